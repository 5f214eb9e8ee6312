using System;
using System.Drawing;
using System.Windows.Forms;
using Pit.Types;
using PitDB.Model;
using Pity.Base.Classes;
using Pity.Base.Controls;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Hosts CreateZestawControl for a new set, a correction of a saved set, attachments added to
    /// the open set, or a set started from scans. OK validates the choices and builds the set's
    /// documents (Documents); the assistant button closes the dialog with DialogResult.Ignore,
    /// which the caller answers with the form wizard.
    /// </summary>
    public class NewZestawDialog : Form
    {
        private readonly CreateZestawControl m_control = new CreateZestawControl();
        private Zestawy m_korekta;
        private Documents.Documents m_dodaj;

        public NewZestawDialog()
        {
            Text = "Nowy zestaw";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.White;
            ClientSize = new Size(m_control.Width, m_control.Height + 44);
            m_control.Dock = DockStyle.Fill;
            m_control.TextChanged += (s, e) => Text = m_control.Text;

            Pit.Controls.Button ok = new Pit.Controls.Button { Name = "okButton", Text = "UTWÓRZ", ForeColor = Color.White, Size = new Size(140, 28) };
            System.Windows.Forms.Button cancel = new System.Windows.Forms.Button { Name = "cancelButton", Text = "Anuluj", DialogResult = DialogResult.Cancel, Size = new Size(100, 28) };
            ok.Click += (s, e) => Accept();
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 44, Padding = new Padding(8) };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(m_control);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The documents of the set built on OK; in the attachments mode, the open set with the new ones added.</summary>
        public Documents.Documents Docs { get; private set; }

        public void InitNewZestaw(DocType typ)
        {
            m_control.InitNewZestaw(typ);
        }

        /// <summary>The choices of the saved set, locked, with "Korekta zeznania" checked.</summary>
        public void InitKorekta(Zestawy zestaw)
        {
            m_korekta = zestaw;
            m_control.CreateKorektaFromZestaw(zestaw);
        }

        /// <summary>Attachments to add to the open set.</summary>
        public void InitAddFormularz(Documents.Documents docs)
        {
            m_dodaj = docs;
            m_control.Sposob = docs.MainDocument.SposobRozliczenia;
            m_control.DoksList = docs;
            m_control.IsAddNewFormularz();
        }

        public void InitSkanuj()
        {
            m_control.SkanujNewZestaw();
        }

        /// <summary>What OK does: checks the choices, builds the documents and closes with OK.</summary>
        public bool Accept()
        {
            if (!m_control.ValidateItems() || !m_control.ValidateData())
                return false;
            Docs = CreateDocuments();
            DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// The main form filed as chosen, then each attachment counted for the taxpayer or the
        /// spouse. A correction takes the saved set's values; added attachments join the open set.
        /// </summary>
        private Documents.Documents CreateDocuments()
        {
            Documents.Documents docs = m_dodaj;
            if (docs == null)
            {
                docs = new Documents.Documents();
                Document main = docs.CreateMainDocument(m_control.MainDocType, new DocumentParameters { SposobRozliczenia = m_control.Sposob, Korekta = m_control.Korekta });
                // PIT-36 and PIT-37: boxes 7 and 8 ask for art. 29 ust. 4 for the taxpayer and the spouse.
                if (m_control.MainDocType == DocType.PIT_36 || m_control.MainDocType == DocType.PIT_37)
                {
                    OpcjaRozliczenia opcja = m_control.Opcja;
                    main.GetField("7")?.SetValue(opcja == OpcjaRozliczenia.OBOJE || opcja == OpcjaRozliczenia.TYLKO_PODATNIK);
                    main.GetField("8")?.SetValue(opcja == OpcjaRozliczenia.OBOJE || opcja == OpcjaRozliczenia.TYLKO_MALZONEK);
                    main.Validate(null);
                }
            }
            foreach (NewDocumentClass zalacznik in m_control.NewZalacznikiList())
                for (int i = 0; i < zalacznik.IloscDok; i++)
                    docs.AddAttachment(zalacznik.TypDokumentu, zalacznik.Podatnik);
            if (m_korekta != null)
            {
                ZestawDB.RestoreValues(docs, m_korekta);
                docs.MainDocument.GetTagField("pit.zlozenie")?.SetValue(false);
                docs.MainDocument.GetTagField("pit.korekta")?.SetValue(true);
                docs.MainDocument.Validate(null);
            }
            return docs;
        }
    }
}
