using System;
using System.Drawing;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base;
using Pity.Base.Documents;

namespace PitScan2017
{
    /// <summary>The document view: the open set's forms, one shown at a time, with its messages.</summary>
    public partial class MainForm
    {
        private DocumentPanel m_panelView;
        private ListBox m_listaDokumentow;
        private ListBox m_listaBledow;
        private Documents m_documents;

        public Documents CurrentDocuments { get { return m_documents; } }

        partial void InitDocuments()
        {
            m_panelView = new DocumentPanel { Name = "m_panelView", Dock = DockStyle.Fill, BackColor = Color.DarkGray };
            m_listaDokumentow = new ListBox { Dock = DockStyle.Left, Width = 170, IntegralHeight = false };
            m_listaDokumentow.SelectedIndexChanged += (s, e) => PokazDokument(m_listaDokumentow.SelectedItem as Document);
            m_listaBledow = new ListBox { Dock = DockStyle.Bottom, Height = 110, IntegralHeight = false };
            m_listaBledow.DoubleClick += (s, e) => PokazBlad();
            Controls.Add(m_panelView);
            Controls.Add(m_listaBledow);
            Controls.Add(m_listaDokumentow);
            m_panelView.BringToFront();
            m_menu.SendToBack();
        }

        /// <summary>Shows the set: its forms on the left, the main form in the view, the messages below.</summary>
        public void ShowDocuments(Documents docs)
        {
            if (m_documents != null)
                m_documents.Changed -= Documents_Changed;
            m_documents = docs;
            m_listaDokumentow.Items.Clear();
            m_listaDokumentow.DisplayMember = "Title";
            if (docs != null)
            {
                docs.Changed += Documents_Changed;
                foreach (Document d in docs.DocItems)
                    m_listaDokumentow.Items.Add(d);
            }
            if (m_listaDokumentow.Items.Count > 0)
                m_listaDokumentow.SelectedIndex = 0;
            else
                PokazDokument(null);
            Documents_Changed(this, EventArgs.Empty);
        }

        private void PokazDokument(Document doc)
        {
            if (doc == null)
                Pity.Base.Controls.PagePanel.Show(m_panelView, null);
            else if (m_panelView.Document != doc)
                doc.ShowDocument(m_panelView);
        }

        private void Documents_Changed(object sender, EventArgs e)
        {
            m_listaBledow.Items.Clear();
            if (m_documents == null)
                return;
            foreach (var blad in m_documents.DocsViewer.ListaBledow)
                m_listaBledow.Items.Add(blad);
        }

        /// <summary>Opens the form of the chosen message at its field.</summary>
        private void PokazBlad()
        {
            var blad = m_listaBledow.SelectedItem as Pity.Base.Classes.ErrorClass;
            if (blad == null)
                return;
            m_listaDokumentow.SelectedItem = blad.Document;
            Pity.PageField f = blad.Document.GetField(blad.FieldName);
            if (f != null && f.Panel != null)
                f.EditField(f.Panel.ScaleFactor);
        }
    }
}
