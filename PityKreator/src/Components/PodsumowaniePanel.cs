/*
 * Builds a plain-text summary of the current set from KreatorGlobals.Docs and shows it in one
 * label. It lists every form, adds the tax due and the overpayment when the main document has
 * fields tagged for them, and ends with the viewer's error list. The text is a snapshot, so
 * SetDocs has to run again after the documents change.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Pity.Base.Classes;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>Podsumowanie zestawu: formularze, podatek do zapłaty lub nadpłata i lista błędów.</summary>
    public class PodsumowaniePanel : KreatorPanel
    {
        private readonly Label tekst = new Label { AutoSize = true, Location = new Point(8, 32) };

        public PodsumowaniePanel()
        {
            Title = "Podsumowanie";
            Controls.Add(tekst);
        }

        public void SetDocs()
        {
            Documents docs = KreatorGlobals.Docs;
            Document main = docs.MainDocument;
            var sb = new StringBuilder();
            sb.AppendLine("Formularze zestawu:");
            foreach (Document d in docs.DocItems)
                sb.AppendLine("  " + d.Title + (d == main ? "" : d.Podatnik ? " (podatnik)" : " (małżonek)"));
            sb.AppendLine();
            // The fields are found by tag, so a main form without one of these tags simply omits
            // that line.
            Pity.PageField podatek = main.GetTagField("pit.tax"), nadplata = main.GetTagField("pit.nadplata");
            if (podatek != null)
                sb.AppendLine("Podatek do zapłaty: " + main[podatek.Name].ToString("N2") + " zł");
            if (nadplata != null)
                sb.AppendLine("Nadpłata: " + main[nadplata.Name].ToString("N2") + " zł");
            sb.AppendLine();
            // The header depends on whether ListaBledow is empty, and the loop below adds nothing
            // when it is.
            sb.AppendLine(docs.DocsViewer.ListaBledow.Count == 0 ? "Formularze nie zawierają błędów." : "Uwagi i błędy:");
            foreach (ErrorClass blad in docs.DocsViewer.ListaBledow)
                sb.AppendLine("  " + blad.TypDokumentu + ": " + blad.BladMsg);
            // The label is AutoSize, so it grows to fit the whole text.
            tekst.Text = sb.ToString();
        }
    }
}
