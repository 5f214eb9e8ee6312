/*
 * Edits the 1% request held in the main form's 1% table and writes each change straight back into
 * it. SetKreator fills the organisation list and loads the table, while the wczytywanie flag keeps
 * the change handlers quiet. After that, every edit of KRS, goal, consent or information goes
 * through Zapisz. SetOppData recomputes the form and shows the amount the form put in the table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Wniosek o przekazanie 1% podatku: organizacja (KRS), cel szczegółowy, zgoda i informacje;
    /// wpisane trafiają od razu do tabeli 1% formularza głównego. Po zapisaniu zestawu
    /// (SetOppData) panel pokazuje, komu trafi 1%.
    /// </summary>
    public class DaneOppPanel : KreatorPanel
    {
        private readonly ComboBox organizacje = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox krs = new TextBox(), cel = new TextBox(), informacje = new TextBox();
        private readonly CheckBox zgoda;
        private readonly Label podsumowanie = new Label { AutoSize = false, Height = 60 };
        private Document main;
        /// <summary>
        /// True while SetKreator fills the controls; Zapisz and the selection handler then do
        /// nothing, so loading never writes back into the form.
        /// </summary>
        private bool wczytywanie;

        public DaneOppPanel()
        {
            Title = "Przekazanie 1% podatku organizacji pożytku publicznego";
            Wiersz("Organizacja", organizacje).Width = KolumnaPola - 12;
            // 2 * 130 + 10 = 270 pixels, so the list reaches from the first field column at 240 to
            // the end of the second at 510.
            organizacje.Width = 2 * SzerokoscPola + 10;
            Wiersz("Numer KRS", krs);
            Wiersz("Cel szczegółowy", cel);
            cel.Width = 2 * SzerokoscPola + 10;
            Wiersz("Informacje uzupełniające", informacje);
            informacje.Width = 2 * SzerokoscPola + 10;
            zgoda = Check("Wyrażam zgodę na przekazanie organizacji moich danych");
            Wiersz("", podsumowanie);
            podsumowanie.Width = 2 * SzerokoscPola + 10;
            organizacje.DisplayMember = "OppName";
            organizacje.SelectedIndexChanged += (s, e) =>
            {
                var opp = organizacje.SelectedItem as OppItem;
                if (opp != null && !wczytywanie)
                {
                    krs.Text = opp.KRS;
                    cel.Text = opp.Target?.CelSzczegolowy?.FirstOrDefault() ?? "";
                }
            };
            // A CheckBox raises TextChanged only for its caption, so the tick itself is caught by
            // CheckedChanged below.
            foreach (Control c in new Control[] { krs, cel, informacje, zgoda })
                c.TextChanged += (s, e) => Zapisz();
            zgoda.CheckedChanged += (s, e) => Zapisz();
        }

        /// <summary>Binds the panel to the main form of the set and shows what its 1% table holds.</summary>
        public void SetKreator()
        {
            main = KreatorGlobals.Docs.MainDocument;
            wczytywanie = true;
            var lista = new List<OppItem>(OppSettings.OppList);
            // Built-in organisations are added first, so for a KRS that also appears among the
            // GetProOpp items the grouping keeps the built-in entry.
            lista.AddRange(OppSettings.GetProOpp().Items ?? new List<OppItem>());
            organizacje.DataSource = lista.Where(o => !string.IsNullOrEmpty(o.KRS)).GroupBy(o => o.KRS).Select(g => g.First()).ToList();
            // Binding a data source selects its first item; clearing it leaves no organisation
            // picked.
            organizacje.SelectedIndex = -1;
            // Fields count from OppFirstField n: n is the KRS, n+1 the computed amount, n+2 the
            // goal, n+3 the consent, n+4 the information. With n = 300 the goal is field "302".
            string nr = main.OppFirstField;
            if (nr != null)
            {
                int n = int.Parse(nr);
                krs.Text = main.ToString(nr);
                cel.Text = main.ToString((n + 2).ToString());
                zgoda.Checked = main.ToBool((n + 3).ToString());
                informacje.Text = main.ToString((n + 4).ToString());
            }
            wczytywanie = false;
        }

        private void Zapisz()
        {
            if (wczytywanie || main?.OppFirstField == null)
                return;
            int n = int.Parse(main.OppFirstField);
            // Field n+1 is left alone here; it is the amount the form computes and SetOppData
            // reads.
            main.GetField(n.ToString()).SetValue(krs.Text.Trim());
            main.GetField((n + 2).ToString()).SetValue(cel.Text.Trim());
            main.GetField((n + 3).ToString()).SetValue(zgoda.Checked);
            main.GetField((n + 4).ToString()).SetValue(informacje.Text.Trim());
        }

        /// <summary>After the set is saved: who gets the 1%, with the amount the form computed.</summary>
        public void SetOppData()
        {
            if (main?.OppFirstField == null || krs.Text.Trim().Length == 0)
            {
                podsumowanie.Text = "Nie wskazano organizacji.";
                return;
            }
            // Recomputes the form so field n+1 holds the current amount before it is shown.
            main.Validate(null);
            int n = int.Parse(main.OppFirstField);
            // A KRS typed by hand that is not in the list finds no name, and the text says
            // "organizacja".
            var opp = (organizacje.DataSource as List<OppItem>)?.FirstOrDefault(o => o.KRS == krs.Text.Trim());
            podsumowanie.Text = string.Format("1% podatku ({0:N2} zł) otrzyma: {1} (KRS {2})", main[(n + 1).ToString()],
                opp != null ? opp.OppName : "organizacja", krs.Text.Trim());
        }
    }
}
