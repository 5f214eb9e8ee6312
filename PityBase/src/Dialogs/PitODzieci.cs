/*
 * Edits up to six children for the child relief and computes the taxpayer's total relief. SetData
 * reads table E's rows E1 to E6 into the grid, and Licz recomputes the child count and total after
 * every edit or deleted row. When the dialog closes with OK, all six table rows are rewritten,
 * unused ones cleared, and the PIT/O is validated. Dochod should be set before SetData, because
 * the one-child income limit and the summary line both read it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Child relief (ulga na dzieci) for the taxpayer: the children of table E of the PIT/O with
    /// the months of care; on OK the table takes them and each child's relief (E.7).
    /// A month costs 92,67 zł for the first and second child, 166,67 zł for the third and 225 zł
    /// for each further one; with one child only while the income is at most 112 000 zł.
    /// </summary>
    public class PitODzieci : Form
    {
        /// <summary>
        /// Table E has six child rows, E1 to E6; Dzieci ignores any grid rows beyond the sixth.
        /// </summary>
        private const int MAX_DZIECI = 6;
        private readonly Document m_pitO;
        private readonly DataGridView m_dzieci = new DataGridView();
        private readonly Label m_podsumowanie = new Label();

        public PitODzieci(Document pitO, Pity.Base.Documents.Documents docs)
        {
            m_pitO = pitO;
            Text = "Ulga na dzieci";
            ClientSize = new Size(560, 330);
            StartPosition = FormStartPosition.CenterParent;
            m_dzieci.SetBounds(10, 10, 540, 230);
            m_dzieci.Columns.Add("nazwisko", "Nazwisko");
            m_dzieci.Columns.Add("imie", "Imię");
            m_dzieci.Columns.Add("pesel", "PESEL");
            m_dzieci.Columns.Add("miesiace", "Miesiące opieki");
            m_dzieci.CellEndEdit += (s, e) => Licz();
            m_dzieci.UserDeletedRow += (s, e) => Licz();
            m_podsumowanie.SetBounds(10, 250, 540, 36);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(390, 294, 75, 26);
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            anuluj.SetBounds(475, 294, 75, 26);
            Controls.AddRange(new Control[] { m_dzieci, m_podsumowanie, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        /// <summary>The income the one-child limit is checked against.</summary>
        public decimal Dochod { get; set; }
        public int LiczbaDzieci { get; private set; }
        public decimal UlgaPodatnikCalosc { get; private set; }

        /// <summary>Loads the children already in table E and computes the relief.</summary>
        public void SetData()
        {
            m_dzieci.Rows.Clear();
            for (int i = 1; i <= MAX_DZIECI; i++)
            {
                string e = "E" + i + ".";
                // A table row is loaded only when its surname (E.n.1) or first name (E.n.2) is
                // filled in.
                if (m_pitO.GetField(e + "1").IsEmpty() && m_pitO.GetField(e + "2").IsEmpty())
                    continue;
                // A ticked E.n.5 means the whole year. Otherwise the months are counted from the
                // ticked boxes E.n.5.1 to E.n.5.12, so ticks for January to April give 4.
                int miesiace = m_pitO.ToBool(e + "5") ? 12 : Enumerable.Range(1, 12).Count(m => m_pitO.ToBool(e + "5." + m));
                m_dzieci.Rows.Add(m_pitO.ToString(e + "1"), m_pitO.ToString(e + "2"), m_pitO.ToString(e + "3"), miesiace);
            }
            Licz();
        }

        private List<DataGridViewRow> Dzieci()
        {
            return m_dzieci.Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow && (Convert.ToString(r.Cells[0].Value) != "" || Convert.ToString(r.Cells[1].Value) != ""))
                .Take(MAX_DZIECI).ToList();
        }

        private static int Miesiace(DataGridViewRow r)
        {
            int m;
            // An empty or non-numeric entry parses as 0, and the result is clamped to 0–12, so
            // "15" counts as 12.
            int.TryParse(Convert.ToString(r.Cells[3].Value), out m);
            return Math.Max(0, Math.Min(12, m));
        }

        private decimal Ulga(int kolejnosc, int liczba, int miesiace)
        {
            // The income limit applies only when exactly one child is listed. With two or more
            // children, every child gets relief regardless of Dochod.
            if (liczba == 1 && Dochod > 112000M)
                return 0M;
            // kolejnosc is zero-based, so positions 0 and 1 take 92.67, position 2 takes 166.67
            // and later ones 225. For example, the third child with 6 months gives 166.67 × 6 =
            // 1000.02.
            decimal stawka = kolejnosc < 2 ? 92.67M : kolejnosc == 2 ? 166.67M : 225.00M;
            return stawka * miesiace;
        }

        private void Licz()
        {
            List<DataGridViewRow> dzieci = Dzieci();
            LiczbaDzieci = dzieci.Count;
            // Each child's rate follows its row position. For example, two children with 12 months
            // each give 92.67 × 12 × 2 = 2224.08.
            UlgaPodatnikCalosc = dzieci.Select((r, i) => Ulga(i, dzieci.Count, Miesiace(r))).Sum();
            m_podsumowanie.Text = string.Format("Dochód: {0:N2} zł   Liczba dzieci: {1}   Ulga: {2:N2} zł", Dochod, LiczbaDzieci, UlgaPodatnikCalosc);
        }

        /// <summary>On OK table E takes the children, their months and reliefs.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK)
                return;
            // Recomputing here makes LiczbaDzieci and UlgaPodatnikCalosc match the grid exactly as
            // it stands when the dialog closes.
            Licz();
            List<DataGridViewRow> dzieci = Dzieci();
            // All six table rows are written. Those past the child count get empty texts, unticked
            // months and a relief of 0, so a removed child leaves nothing behind in table E.
            for (int i = 0; i < MAX_DZIECI; i++)
            {
                string p = "E" + (i + 1) + ".";
                DataGridViewRow r = i < dzieci.Count ? dzieci[i] : null;
                int miesiace = r == null ? 0 : Miesiace(r);
                m_pitO.GetField(p + "1").SetValue(r == null ? "" : Convert.ToString(r.Cells[0].Value));
                m_pitO.GetField(p + "2").SetValue(r == null ? "" : Convert.ToString(r.Cells[1].Value));
                m_pitO.GetField(p + "3").SetValue(r == null ? "" : Convert.ToString(r.Cells[2].Value));
                m_pitO.GetField(p + "5").SetValue(miesiace == 12);
                for (int m = 1; m <= 12; m++)
                    m_pitO.GetField(p + "5." + m).SetValue(miesiace < 12 && m <= miesiace);
                m_pitO[p + "7"] = r == null ? 0M : Ulga(i, dzieci.Count, miesiace);
            }
            // Validation runs once, after every field of table E has been written.
            m_pitO.Validate(null);
        }
    }
}
