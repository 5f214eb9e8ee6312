using System;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Dialogs;

namespace PitScan2017
{
    /// <summary>Scanning: a new PIT-36 or PIT-37 set whose main form is read from a scanned PDF.</summary>
    public partial class MainForm
    {
        partial void InitScan()
        {
            m_menuPlik.DropDownItems.Insert(1, new ToolStripMenuItem("Nowy zestaw ze &skanu...", null, (s, e) => Skanuj()));
        }

        /// <summary>
        /// Without the OCR engine offers its download. Otherwise the new-set dialog in scan mode,
        /// then the scan, whose values land in the new set's main form for the user to check.
        /// </summary>
        private void Skanuj()
        {
            if (!OcrWrapper.OCRInstall())
            {
                if (CommonDialogs.MessageBoxYesNo(this, "Brak modułu rozpoznawania tekstu (OCR).\nCzy pobrać i zainstalować go teraz?") == DialogResult.Yes)
                    new OcrWrapper().DownloadOCRInstall(this);
                return;
            }
            try
            {
                using (NewZestawDialog dialog = new NewZestawDialog())
                {
                    dialog.InitSkanuj();
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    using (OpenKsiegaPdf pdf = new OpenKsiegaPdf { Document = dialog.Docs.MainDocument })
                    {
                        pdf.SetOCRRecognize(true);
                        if (pdf.OpenFile() && pdf.ShowDialog(this) == DialogResult.OK)
                            ShowDocuments(dialog.Docs);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
