/*
 * Collects the recipients of the donations on the first PIT/O of the set and checks them against
 * the donation totals. InitLacznaKwota reads the taxpayer's and spouse's totals from that form.
 * ValidateSumy and ValidateDaneItems compare those totals with the grid rows, so InitLacznaKwota
 * must run first or both totals stay zero. Malzonek shows or hides the spouse amount column and
 * should be set before InitLacznaKwota, which uses it to word the total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>Obdarowany z części D PIT/O.</summary>
    public class Obdarowany
    {
        /// <summary>
        /// One grid row as values; ListItem trims the texts and parses the two amounts.
        /// </summary>
        public string PelnaNazwa { get; set; }
        public string Kraj { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public decimal KwotaPodatnik { get; set; }
        public decimal KwotaMalzonek { get; set; }
    }

    /// <summary>
    /// Obdarowani: kto dostał darowizny wpisane na stronie odliczeń od dochodu (poz. 11, 13 i 17
    /// podatnika, 12, 14 i 18 małżonka); kwoty obdarowanych muszą dać łączną kwotę darowizn.
    /// </summary>
    public class ObdarowaniPanel : KreatorPanel
    {
        /// <summary>
        /// Order matters: ListItem reads cells by index, with 8 and 9 the amounts and 9 the column
        /// Malzonek hides.
        /// </summary>
        private static readonly string[] kolumny = { "Pełna nazwa", "Kraj", "Miejscowość", "Ulica", "Nr domu", "Nr lokalu", "Kod pocztowy", "Poczta", "Kwota podatnika", "Kwota małżonka" };
        /// <summary>
        /// Adding rows keeps a blank row at the end of the grid, which ListItem skips.
        /// </summary>
        private readonly DataGridView lista = new DataGridView { Location = new System.Drawing.Point(8, 60), AllowUserToAddRows = true };
        private readonly Label laczna = new Label { Location = new System.Drawing.Point(8, 32), AutoSize = true };
        private decimal lacznaPodatnik, lacznaMalzonek;

        public ObdarowaniPanel()
        {
            Title = "Dane obdarowanych";
            foreach (string k in kolumny)
                lista.Columns.Add(k, k);
            Controls.Add(laczna);
            Controls.Add(lista);
            // The grid fills the panel below the total label: 60 pixels on top plus 8 below gives
            // 68, and 8 on each side gives 16.
            Resize += (s, e) => lista.Size = new System.Drawing.Size(ClientSize.Width - 16, ClientSize.Height - 68);
        }

        public bool Malzonek
        {
            get => lista.Columns[9].Visible;
            set => lista.Columns[9].Visible = value;
        }

        /// <summary>The total donations of the first PIT/O to hand out among the recipients.</summary>
        public void InitLacznaKwota()
        {
            Document pitO = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O).FirstOrDefault();
            // Positions 11, 13 and 17 of 100, 50 and 0 give a total of 150; with no PIT/O both
            // totals are 0.
            lacznaPodatnik = pitO == null ? 0 : pitO["11"] + pitO["13"] + pitO["17"];
            lacznaMalzonek = pitO == null ? 0 : pitO["12"] + pitO["14"] + pitO["18"];
            laczna.Text = string.Format("Łączna kwota darowizn: podatnik {0:N2} zł", lacznaPodatnik) + (Malzonek ? string.Format(", małżonek {0:N2} zł", lacznaMalzonek) : "");
        }

        public List<Obdarowany> ListItem
        {
            get
            {
                // A new list is built from the grid on each read, so it always reflects the
                // current cells.
                return lista.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => new Obdarowany
                {
                    PelnaNazwa = Tekst(r, 0), Kraj = Tekst(r, 1), Miejscowosc = Tekst(r, 2), Ulica = Tekst(r, 3), NrDomu = Tekst(r, 4),
                    NrLokalu = Tekst(r, 5), KodPocztowy = Tekst(r, 6), Poczta = Tekst(r, 7),
                    KwotaPodatnik = Document.ToDecimalValue(Tekst(r, 8)), KwotaMalzonek = Document.ToDecimalValue(Tekst(r, 9)),
                }).ToList();
            }
        }

        /// <summary>
        /// An empty cell gives an empty string rather than null.
        /// </summary>
        private static string Tekst(DataGridViewRow r, int i) => Convert.ToString(r.Cells[i].Value)?.Trim() ?? "";

        /// <summary>The recipients' amounts add up to the total donations of each person.</summary>
        public bool ValidateSumy()
        {
            List<Obdarowany> items = ListItem;
            // Exact decimal equality: rows of 100 and 50 match a total of 150, while 100 and 49.99
            // do not. Both totals are compared whether or not the spouse column is shown.
            return items.Sum(o => o.KwotaPodatnik) == lacznaPodatnik && items.Sum(o => o.KwotaMalzonek) == lacznaMalzonek;
        }

        /// <summary>Each recipient has a name and a town; with donations there is at least one.</summary>
        public bool ValidateDaneItems()
        {
            List<Obdarowany> items = ListItem;
            // An empty list passes only when both totals are 0; every row needs a name and a town.
            return (items.Count > 0 || lacznaPodatnik + lacznaMalzonek == 0) && items.All(o => o.PelnaNazwa.Length > 0 && o.Miejscowosc.Length > 0);
        }
    }
}
