using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Podstawa paneli kreatora: tytuł u góry, potem wiersze „opis – pola” jeden pod drugim
    /// (pola w kolumnach, np. podatnik i małżonek).
    /// </summary>
    public class KreatorPanel : UserControl
    {
        protected const int KolumnaPola = 240, SzerokoscPola = 130;
        private readonly Label tytul = new Label { Location = new Point(6, 6), AutoSize = true };
        private int wiersz = 32;

        public KreatorPanel()
        {
            AutoScroll = true;
            tytul.Font = new Font(Font.FontFamily, 10F, FontStyle.Bold);
            Controls.Add(tytul);
        }

        public string Title
        {
            get => tytul.Text;
            set => tytul.Text = value;
        }

        public DocType TypDokumentu { get; set; }

        /// <summary>Podpis i pola jednego wiersza; pole null zostawia pustą kolumnę.</summary>
        protected Label Wiersz(string opis, params Control[] pola)
        {
            var l = new Label { Text = opis, Location = new Point(8, wiersz + 3), Size = new Size(KolumnaPola - 12, 30) };
            Controls.Add(l);
            for (int i = 0; i < pola.Length; i++)
            {
                if (pola[i] == null)
                    continue;
                pola[i].Location = new Point(KolumnaPola + i * (SzerokoscPola + 10), wiersz);
                pola[i].Width = SzerokoscPola;
                Controls.Add(pola[i]);
            }
            wiersz += 32;
            return l;
        }

        /// <summary>Pole wyboru na całą szerokość wiersza.</summary>
        protected CheckBox Check(string opis)
        {
            var c = new CheckBox { Text = opis, Location = new Point(8, wiersz), Size = new Size(KolumnaPola + 2 * SzerokoscPola, 26) };
            Controls.Add(c);
            wiersz += 28;
            return c;
        }

        protected static KwotaEdit Kwota(string numerPola = null) => new KwotaEdit { NumerPola = numerPola };

        /// <summary>What an input holds as a form value: an amount, a tick or a text.</summary>
        protected static object Wartosc(Control c)
        {
            if (c is KwotaEdit)
                return ((KwotaEdit)c).Wartosc;
            if (c is CheckBox)
                return ((CheckBox)c).Checked;
            if (c is RadioButton)
                return ((RadioButton)c).Checked;
            return c.Text.Trim();
        }

        /// <summary>Puts the inputs (by field name) into a form, which then recomputes.</summary>
        protected static void Zapisz(Document doc, Dictionary<string, Control> pola)
        {
            foreach (var p in pola)
                doc.GetField(p.Key)?.SetValue(Wartosc(p.Value));
            doc.Validate(null);
        }

        /// <summary>A panel of inputs by field name, one per tab or attachment copy.</summary>
        protected class Pola : KreatorPanel
        {
            public readonly Dictionary<string, Control> Wszystkie = new Dictionary<string, Control>();

            public T Dodaj<T>(string opis, string numerPola, T pole) where T : Control
            {
                Wiersz(opis, pole);
                pole.Name = numerPola;
                Wszystkie[numerPola] = pole;
                return pole;
            }

            /// <summary>Amounts of the fields from..to, in rows of columns.</summary>
            public void Kwoty(int from, int to, int kolumny)
            {
                for (int n = from; n <= to; n += kolumny)
                {
                    var wiersz = new List<Control>();
                    for (int k = n; k < n + kolumny && k <= to; k++)
                        wiersz.Add(Wszystkie[k.ToString()] = new KwotaEdit { NumerPola = k.ToString(), Name = k.ToString() });
                    Wiersz(wiersz.Count == 1 ? "Kwota (poz. " + n + ")" : "Poz. " + n + " - " + (n + wiersz.Count - 1), wiersz.ToArray());
                }
            }

            public bool Puste() => Wszystkie.Values.All(c => c is CheckBox || c is RadioButton || (c is KwotaEdit ? ((KwotaEdit)c).Wartosc == 0 : c.Text.Trim().Length == 0));
        }
    }
}
