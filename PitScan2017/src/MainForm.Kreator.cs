using System;
using System.Drawing;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Interfaces;
using Pity.Kreator;

namespace PitScan2017
{
    /// <summary>The form wizards: a command that runs the wizard of the open set's main form.</summary>
    public partial class MainForm
    {
        partial void InitKreator()
        {
            m_menuNarzedzia.DropDownItems.Add(new ToolStripMenuItem("Kreator formularza", null, (s, e) => UruchomKreator()));
        }

        /// <summary>Runs the wizard on the open set; the view then shows what it wrote.</summary>
        partial void UruchomKreator()
        {
            Documents docs = CurrentDocuments;
            if (docs == null || docs.MainDocument == null)
            {
                CommonDialogs.MessageBoxInfo("Najpierw utwórz lub otwórz zestaw.");
                return;
            }
            using (var form = new KreatorForm(docs, ZapiszZestaw))
            {
                if (form.Kreator == null)
                {
                    CommonDialogs.MessageBoxInfo("Kreator jest dostępny dla formularzy PIT-28 i PIT-36.");
                    return;
                }
                form.ShowDialog(this);
            }
            ShowDocuments(docs);
        }

        /// <summary>Saves the set for the wizard: "OK", or the reason it could not be saved.</summary>
        public static string ZapiszZestaw(Documents docs)
        {
            try
            {
                ZestawDB.Save(docs);
                return "OK";
            }
            catch (Exception ex)
            {
                return "Nie udało się zapisać zestawu: " + ex.Message;
            }
        }
    }

    /// <summary>
    /// The window a form wizard runs in: KreatorPit28 for a PIT-28 set, KreatorPit36 for PIT-36
    /// (with the spouse's pages when filed jointly); it holds the set and saves it.
    /// </summary>
    public class KreatorForm : Form, IFormZestaw
    {
        private readonly Func<Documents, string> zapisz;

        public KreatorForm(Documents docs, Func<Documents, string> zapisz)
        {
            Docs = docs;
            this.zapisz = zapisz;
            Text = "Kreator formularza " + docs.MainDocument.Title;
            ClientSize = new Size(1175, 693);
            StartPosition = FormStartPosition.CenterParent;
            if (docs.MainDocument.DocType == DocType.PIT_28)
                Kreator = new Pity.Kreator.KreatorPit28.KreatorPit28(this);
            else if (docs.MainDocument.DocType == DocType.PIT_36)
                Kreator = new Pity.Kreator.KreatorPit36.KreatorPit36(docs.MainDocument.IsRazem, this);
            if (Kreator == null)
                return;
            Kreator.Dock = DockStyle.Fill;
            Controls.Add(Kreator);
            Kreator.InitKreator();
        }

        public KreatorComponent Kreator { get; private set; }
        public Documents Docs { get; private set; }

        public string SaveZestaw()
        {
            return zapisz(Docs);
        }
    }
}
