using System;
using System.Windows.Forms;
using Pit.Types;
using PitDB.Model;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;

namespace PitScan2017
{
    /// <summary>Sets: a new one, opening, saving, a correction of the open one, attachments added to it.</summary>
    public partial class MainForm
    {
        partial void InitZestaw()
        {
            // The constructor added "Zakończ" first, so these fixed indexes put the set commands
            // above it. InitScan later inserts at 1 and shifts the rest down.
            m_menuPlik.DropDownItems.Insert(0, new ToolStripMenuItem("&Nowy zestaw...", null, (s, e) => NowyZestaw()) { ShortcutKeys = Keys.Control | Keys.N });
            m_menuPlik.DropDownItems.Insert(1, new ToolStripMenuItem("&Otwórz zestaw...", null, (s, e) => OtworzZestaw()) { ShortcutKeys = Keys.Control | Keys.O });
            m_menuPlik.DropDownItems.Insert(2, new ToolStripMenuItem("&Zapisz zestaw", null, (s, e) => ZapiszZestaw()) { ShortcutKeys = Keys.Control | Keys.S });
            m_menuPlik.DropDownItems.Insert(3, new ToolStripMenuItem("&Korekta zestawu...", null, (s, e) => KorektaZestawu()));
            m_menuPlik.DropDownItems.Insert(4, new ToolStripMenuItem("&Dodaj załącznik...", null, (s, e) => DodajZalacznik()));
            m_menuPlik.DropDownItems.Insert(5, new ToolStripSeparator());
        }

        /// <summary>Runs the form wizard when the new-set dialog's assistant button closed it.</summary>
        partial void UruchomKreator();

        /// <summary>Shows the dialog; on OK shows the set it built, on Ignore starts the wizard.</summary>
        private void PokazDialogZestawu(NewZestawDialog dialog)
        {
            // Only OK and Ignore are acted on; Cancel closes with no effect.
            DialogResult result = dialog.ShowDialog(this);
            if (result == DialogResult.OK)
                ShowDocuments(dialog.Docs);
            else if (result == DialogResult.Ignore && dialog.Accept())
            {
                // The wizard fills the set of the choices made so far.
                ShowDocuments(dialog.Docs);
                // The assistant button left the wait cursor on; the set is built, the wizard opens.
                Cursor.Current = null;
                // Must follow ShowDocuments, because UruchomKreator works on CurrentDocuments, not
                // on dialog.Docs, and refuses when no set is open.
                UruchomKreator();
            }
        }

        private void NowyZestaw()
        {
            try
            {
                using (NewZestawDialog dialog = new NewZestawDialog())
                {
                    // A new set starts with the PIT-37 tile selected.
                    dialog.InitNewZestaw(DocType.PIT_37);
                    PokazDialogZestawu(dialog);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void OtworzZestaw()
        {
            try
            {
                using (ZestawyDialog dialog = new ZestawyDialog(ZestawDB.GetZestawy()))
                {
                    // A null Zestaw after OK means nothing was picked, and it is ignored.
                    if (dialog.ShowDialog(this) == DialogResult.OK && dialog.Zestaw != null)
                        ShowDocuments(ZestawDB.Open(dialog.Zestaw));
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void ZapiszZestaw()
        {
            if (CurrentDocuments == null)
            {
                CommonDialogs.MessageBoxInfo("Brak otwartego zestawu.");
                return;
            }
            try
            {
                ZestawDB.Save(CurrentDocuments);
                // The window title changes only after a save that did not throw.
                Text = Variables.PROGRAM_NAME + " - " + CurrentDocuments.Title;
                CommonDialogs.MessageBoxDone();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void KorektaZestawu()
        {
            // A correction is rebuilt from the stored record by IdZestaw, so the set must have
            // been saved.
            if (CurrentDocuments == null || CurrentDocuments.Zestaw == null)
            {
                CommonDialogs.MessageBoxInfo("Otwórz zapisany zestaw, aby przygotować jego korektę.");
                return;
            }
            try
            {
                // Read back from the database, so unsaved edits in the open set do not reach the
                // correction.
                Zestawy zestaw = ZestawDB.GetZestaw(CurrentDocuments.Zestaw.IdZestaw);
                using (NewZestawDialog dialog = new NewZestawDialog())
                {
                    dialog.InitKorekta(zestaw);
                    PokazDialogZestawu(dialog);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void DodajZalacznik()
        {
            if (CurrentDocuments == null)
            {
                CommonDialogs.MessageBoxInfo("Brak otwartego zestawu.");
                return;
            }
            try
            {
                using (NewZestawDialog dialog = new NewZestawDialog())
                {
                    dialog.InitAddFormularz(CurrentDocuments);
                    PokazDialogZestawu(dialog);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
