using System.Drawing;
using System.Drawing.Printing;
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

        /// <summary>
        /// The document shown. Its own print controller is set aside: the preview draws the pages
        /// through its preview controller (Mono's preview would otherwise print through a status
        /// controller it finds on the document, and show nothing).
        /// </summary>
        public new PrintDocument Document
        {
            get { return base.Document; }
            set {
                if (value != null && value.PrintController is PrintControllerWithStatusDialog)
                    value.PrintController = new StandardPrintController();
                base.Document = value;
            }
        }
    }
}
