using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
    /// <summary>The program's print preview: a page-sized window opened in the middle of the screen.</summary>
    public class MyPrintPreviewDialog : PrintPreviewDialog
    {
        public MyPrintPreviewDialog()
        {
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(800, 1000);
            UseAntiAlias = true;
            ShowIcon = false;
        }
    }
}
