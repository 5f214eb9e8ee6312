/*
 * Prints or previews the receipt (UPO) stored as XML on a declaration, which must be assigned to
 * Deklaracja first. Print and PodgladUpo both call GetPrintData first, and any exception from it
 * is shown as a message and stops the call. GetPrintData copies elements of the XML into the
 * string fields. The PrintPage handler then draws the first page of a PDF template as the
 * background and writes those fields at fixed positions, plus the current time. HasMorePages is
 * never set, so every job has one page.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using O2S.Components.PDFRender4NET;

using Pity.Base.Dialogs;
using Pity.Base.Controls;

using PitDB;
using PitDB.Model;

namespace eDeklaracje.Form
{
    public class PrintUpo {
        private PrintDocument document;
        /// <summary>
        /// These fields hold the values from the last GetPrintData call; on a new instance they are
        /// empty, so missing data prints as blank.
        /// </summary>
        private string NazwaPodmiotu = string.Empty;
        private string NumerReferencyjny = string.Empty;
        private string SkrotDokumentu = string.Empty;
        private string SkrotZlozonejStruktury = string.Empty;
        private string NazwaStrukturyLogicznej = string.Empty;
        private string DataWplyniecia = string.Empty;
        private string UrzadSkarbowy = string.Empty;
        private string StempelCzasu = string.Empty;
        /// <summary>
        /// Nip1 and Nip2 hold a labelled identifier such as "NIP   " followed by the number, not
        /// the bare number.
        /// </summary>
        private string Nip1 = string.Empty;
        private string Nip2 = string.Empty;

        public Deklaracje Deklaracja { get; set; }

        public void Print() {
            try {
                GetPrintData();
            } catch (Exception ex) { 
                Pity.Base.CommonDialogs.MessageBoxInfo(ex.Message);
                return;
            }
            Pity.Base.WaitCursor.Show();              

            document = new PrintDocument();
            document.PrintController = new Pity.Base.Controls.PrintControllerWithStatus();
            document.DocumentName = "Potwierdzenie UPO";
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);       

            PrintDialog print = new PrintDialog();
            print.Document = document;
            // The job is printed only when the user confirms the dialog with OK.
            if (print.ShowDialog() == DialogResult.OK) {
                print.Document.Print();
            }            
        }

        public void PodgladUpo() {
            try {
                GetPrintData();
            } catch (Exception ex) {
                Pity.Base.CommonDialogs.MessageBoxInfo(ex.Message);
                return;
            }
            Pity.Base.WaitCursor.Show();
            
            document = new PrintDocument();
            document.PrintController = new Pity.Base.Controls.PrintControllerWithStatus();
            document.DocumentName = "Potwierdzenie UPO";
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);
            
            MyPrintPreviewDialog printpre = new MyPrintPreviewDialog();
            printpre.Text = "Podgląd UPO";
            printpre.Document = document;
            printpre.ShowDialog();  
        }

		private void GetPrintData() {
			// With no declaration set, this returns without an error, and the page is drawn with
			// whatever the fields already hold.
			if (Deklaracja == null)
				return;

			Pity.Base.WaitCursor.Show();

			// A missing or empty receipt throws here, and the caller shows the message instead of
			// printing.
			if (string.IsNullOrEmpty(Deklaracja.Upo))
				throw new Exception("Nie ma UPO dla tej deklaracji");
			XmlDocument xml = new XmlDocument();
			// With a null resolver, LoadXml does not resolve external resources such as a DTD
			// while parsing.
			xml.XmlResolver = null;
			xml.LoadXml(Deklaracja.Upo);

			XmlNodeList nodeList = xml.GetElementsByTagName("Potwierdzenie");
			// If the XML holds several Potwierdzenie elements, the last one wins. A missing
			// required child gives a null node, so InnerText throws, and the caller reports that
			// as a message.
			foreach (XmlNode node in nodeList) {
				this.NumerReferencyjny = node["NumerReferencyjny"].InnerText;
				this.SkrotDokumentu = node["SkrotDokumentu"].InnerText;
				this.SkrotZlozonejStruktury = node["SkrotZlozonejStruktury"].InnerText;
				this.NazwaStrukturyLogicznej = node["NazwaStrukturyLogicznej"].InnerText;
				this.DataWplyniecia = node["DataWplyniecia"].InnerText;
				this.UrzadSkarbowy = node["KodUrzedu"].InnerText;
				this.StempelCzasu = node["StempelCzasu"].InnerText;
				// PESEL is checked after NIP, so it wins when both exist: a node with NIP1 and
				// PESEL1 gives Nip1 = "PESEL   " plus the PESEL1 text.
				if (node["NIP1"] != null)
					this.Nip1 = "NIP   " + node["NIP1"].InnerText;
				if (node["PESEL1"] != null)
					this.Nip1 = "PESEL   " + node["PESEL1"].InnerText;
				if (node["NIP2"] != null)
					this.Nip2 = "NIP   " + node["NIP2"].InnerText;
				if (node["PESEL2"] != null)
					this.Nip2 = "PESEL   " + node["PESEL2"].InnerText;
			}
		}

        void document_PrintPage(object sender, PrintPageEventArgs e) {
            // The template is opened again for every page event from pdf/upo.pdf under the
            // application path, and it is disposed at the end of the handler.
            PDFFile pdfFile = PDFFile.Open(Path.Combine(Pity.Base.Variables.APP_PATH, "pdf", "upo.pdf"));
            pdfFile.SerialNumber = "YOUR-PDFRENDER-SERIAL-NUMBER";
            
            // The first page (index 0) is rendered to an image and drawn at the top-left corner as
            // the background.
            Image image = pdfFile.GetPageImage(0, 200);

            // The font size is given in pixels, and every text position below is a fixed
            // coordinate matched to the template layout, so a changed template moves out of line
            // with the text.
            Font drawFont = new Font("Arial", 12, GraphicsUnit.Pixel);

            // background image
            e.Graphics.DrawImage(image, new Point(0, 0));
            // Numer referencyjny
            e.Graphics.DrawString(NumerReferencyjny, drawFont, Brushes.Black, new PointF(90, 294));
            // Data wpłynięcia
            e.Graphics.DrawString(DataWplyniecia, drawFont, Brushes.Black, new PointF(435, 294));
            // Skrót dokumentu
            e.Graphics.DrawString(SkrotDokumentu, drawFont, Brushes.Black, new PointF(90, 329));
            // Skrót złożonej struktury
            e.Graphics.DrawString(SkrotZlozonejStruktury, drawFont, Brushes.Black, new PointF(90, 367));
            // Nazwa struktury logicznej
            e.Graphics.DrawString(NazwaStrukturyLogicznej, drawFont, Brushes.Black, new PointF(90, 405));
            // NIP 1
            e.Graphics.DrawString(Nip1, drawFont, Brushes.Black, new PointF(90, 442));
            // NIP 2
            e.Graphics.DrawString(Nip2, drawFont, Brushes.Black, new PointF(425, 442)); 
            // Urząd skarbowy
            e.Graphics.DrawString(UrzadSkarbowy, drawFont, Brushes.Black, new PointF(90, 480));
            // Data i czas
            e.Graphics.DrawString(StempelCzasu, drawFont, Brushes.Black, new PointF(90, 516));
            // Data wydruku
            e.Graphics.DrawString(DateTime.Now.ToString(), drawFont, Brushes.Black, new PointF(237, 743));   
            // The font, image and PDF are created on each call, so they are disposed on each call
            // as well.
            drawFont.Dispose();
            image.Dispose();
            pdfFile.Dispose();
        }
    }
}
