using System.Drawing;
using System.Windows.Forms;
using Pit.Types;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Podstawa paneli kreatora: tytuł u góry, potem wiersze „opis – pola” jeden pod drugim
    /// (pola w kolumnach, np. podatnik i małżonek).
    /// </summary>
    public class KreatorPanel : UserControl
    {
        protected const int KolumnaPola = 270, SzerokoscPola = 130;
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
    }
}
