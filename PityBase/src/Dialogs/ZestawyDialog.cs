/*
 * Lists the given saved sets in a details ListView, one row per set showing its name, NIP/PESEL
 * and save time, with the Zestawy object kept in the row's Tag. The first row starts selected, so
 * pressing Enter or OK opens it at once. Zestaw reads the selection back from the Tag and is null
 * when the list is empty.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PitDB.Model;

namespace Pity.Base.Dialogs
{
    /// <summary>The saved sets to choose one from: name, NIP/PESEL, date saved.</summary>
    public class ZestawyDialog : Form
    {
        private readonly ListView m_lista = new ListView { Name = "m_lista", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

        public ZestawyDialog(IList<Zestawy> zestawy)
        {
            Text = "Otwórz zestaw";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(640, 400);
            m_lista.Columns.Add("Zestaw", 330);
            m_lista.Columns.Add("NIP / PESEL", 130);
            m_lista.Columns.Add("Zapisano", 150);
            foreach (Zestawy z in zestawy)
            {
                // A null name or PESEL shows as an empty cell, and so does a missing save date; a
                // present date is formatted as yyyy-MM-dd HH:mm.
                ListViewItem item = new ListViewItem(new[] { z.Nazwa ?? "", z.PeselPodatnik ?? "", z.DataZapisu.HasValue ? z.DataZapisu.Value.ToString("yyyy-MM-dd HH:mm") : "" }) { Tag = z };
                m_lista.Items.Add(item);
            }
            if (m_lista.Items.Count > 0)
                m_lista.Items[0].Selected = true;
            // A double-click closes with OK only when a row is selected. The OK button closes with
            // OK even with no selection, and Zestaw is then null.
            m_lista.DoubleClick += (s, e) => { if (Zestaw != null) DialogResult = DialogResult.OK; };

            Button ok = new Button { Text = "Otwórz", DialogResult = DialogResult.OK, Size = new Size(100, 28) };
            Button cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Size = new Size(100, 28) };
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 44, Padding = new Padding(8) };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(m_lista);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The chosen set, or null.</summary>
        public Zestawy Zestaw
        {
            get { return m_lista.SelectedItems.Count > 0 ? (Zestawy)m_lista.SelectedItems[0].Tag : null; }
        }
    }
}
