using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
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

        /// <summary>
        /// Where no printer is installed, Mono's preview cannot lay out a page; the document's pages
        /// are then drawn here on A4 sheets (96 dpi), one under another, below the dialog's tool bar.
        /// Its preview control is disposed, so closing the dialog does not try to print through it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Document == null || PrinterSettings.InstalledPrinters.Count > 0)
                return;
            var strony = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            var kartka = new Rectangle(0, 0, 827, 1169);
            PrintPageEventArgs strona;
            do {
                var obraz = new Bitmap(kartka.Width, kartka.Height);
                using (Graphics g = Graphics.FromImage(obraz)) {
                    g.Clear(Color.White);
                    strona = new PrintPageEventArgs(g, Rectangle.Inflate(kartka, -100, -100), kartka, new PageSettings());
                    typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Document, new object[] { strona });
                }
                strony.Controls.Add(new PictureBox { Image = obraz, SizeMode = PictureBoxSizeMode.AutoSize });
            } while (strona.HasMorePages && !strona.Cancel);
            PrintPreviewControl.Dispose();
            Controls.Add(strony);
            strony.BringToFront();
        }
    }
}
