/*
 * Lets the user split a field's amount into described items and writes their total back. On load,
 * a nonzero value of Document[FieldName] becomes a single starting row. Each finished cell edit
 * refreshes the total label from Suma. OK commits any pending edit, stores Suma in the field and
 * validates that field. Document and FieldName must be set before the form loads for an existing
 * value to appear.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Sums amounts into one field: the user lists the amounts (with a description each) and OK
    /// writes their total to Document[FieldName] and lets the form recompute.
    /// </summary>
    public class KosztyUzyskaniaDialog : Form
    {
        private readonly DataGridView m_grid = new DataGridView();
        private readonly Label m_suma = new Label();

        public string FieldName { get; set; }
        public Document Document { get; set; }

        public KosztyUzyskaniaDialog()
        {
            Text = "Koszty uzyskania przychodu";
            ClientSize = new Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;

            m_grid.SetBounds(10, 10, 400, 230);
            m_grid.AllowUserToAddRows = true;
            m_grid.RowHeadersVisible = false;
            m_grid.Columns.Add("Opis", "Opis");
            m_grid.Columns.Add("Kwota", "Kwota");
            m_grid.Columns[0].Width = 260;
            m_grid.Columns[1].Width = 120;
            m_grid.CellEndEdit += (s, e) => PokazSume();
            m_suma.SetBounds(10, 250, 400, 20);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(250, 282, 75, 26);
            ok.Click += (s, e) => Zapisz();
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            anuluj.SetBounds(335, 282, 75, 26);
            Controls.AddRange(new Control[] { m_grid, m_suma, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A zero value leaves the grid empty. The amount is shown with a comma decimal
            // separator, so 1234.5 appears as "1234,50".
            if (Document != null && Document[FieldName] != 0)
                m_grid.Rows.Add("Pozycja " + FieldName, Document[FieldName].ToString("0.00", CultureInfo.GetCultureInfo("pl-PL")));
            PokazSume();
        }

        /// <summary>Total of the listed amounts; rows whose amount is not a number count as 0.</summary>
        public decimal Suma
        {
            get
            {
                decimal suma = 0;
                foreach (DataGridViewRow row in m_grid.Rows)
                    suma += Document.ToDecimalValue(row.Cells[1].Value as string);
                return suma;
            }
        }

        private void PokazSume()
        {
            m_suma.Text = "Razem: " + Suma.ToString("N2", CultureInfo.GetCultureInfo("pl-PL"));
        }

        private void Zapisz()
        {
            // EndEdit commits the cell still being edited, so an amount typed without leaving the
            // cell is counted in the total.
            m_grid.EndEdit();
            PageField f = Document?.GetField(FieldName);
            // With no document, or no field of that name, nothing is written, yet the dialog still
            // closes with OK.
            if (f == null)
                return;
            f.SetValue(Suma);
            // The value is stored first, so validation works on the new total.
            Document.Validate(f);
        }
    }
}
