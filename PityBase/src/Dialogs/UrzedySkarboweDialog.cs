/*
 * Lets the user pick a tax office. OnLoad reads all Urzedyskarbowe rows in one session, sorted by
 * Nazwa. On every keystroke, Pokaz rebinds the list to the rows whose name contains the trimmed
 * filter text, ignoring case. A double-click or OK stores the selected row in Urzad and closes
 * with OK. With nothing selected, the dialog stays open. A failed query shows an error and leaves
 * the list empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PitDB.Model;

namespace Pity.Base.Dialogs
{
    /// <summary>Picks a tax office from the Urzedyskarbowe table, filtered by the typed text.</summary>
    public class UrzedySkarboweDialog : Form
    {
        private readonly TextBox m_filtr = new TextBox();
        private readonly ListBox m_lista = new ListBox();
        private List<Urzedyskarbowe> m_urzedy = new List<Urzedyskarbowe>();

        public Urzedyskarbowe Urzad { get; private set; }

        public UrzedySkarboweDialog()
        {
            Text = "Urząd skarbowy";
            ClientSize = new Size(460, 360);
            StartPosition = FormStartPosition.CenterParent;
            m_filtr.SetBounds(10, 10, 440, 24);
            m_filtr.TextChanged += (s, e) => Pokaz();
            m_lista.SetBounds(10, 40, 440, 270);
            m_lista.DisplayMember = "Nazwa";
            m_lista.DoubleClick += (s, e) => Wybierz();
            var ok = new Button { Text = "OK" };
            ok.SetBounds(290, 322, 75, 26);
            ok.Click += (s, e) => Wybierz();
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            anuluj.SetBounds(375, 322, 75, 26);
            Controls.AddRange(new Control[] { m_filtr, m_lista, ok, anuluj });
            CancelButton = anuluj;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                using (var s = PitDB.DBConnector.NewSession())
                    if (s != null)
                        m_urzedy = s.QueryOver<Urzedyskarbowe>().List().OrderBy(u => u.Nazwa).ToList();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Błąd pobierania listy urzędów skarbowych", ex);
            }
            // Runs after a failed query too, so the list is always bound, possibly to nothing.
            Pokaz();
        }

        private void Pokaz()
        {
            string f = m_filtr.Text.Trim();
            // An empty filter keeps every office. A null Nazwa is searched as empty text, so that
            // office shows only while the filter is empty.
            m_lista.DataSource = m_urzedy.Where(u => f.Length == 0 || (u.Nazwa ?? "").IndexOf(f, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
        }

        private void Wybierz()
        {
            Urzad = m_lista.SelectedItem as Urzedyskarbowe;
            if (Urzad != null)
                DialogResult = DialogResult.OK;
        }
    }
}
