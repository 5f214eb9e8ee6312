using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using O2S.Components.PDFRender4NET;
using Pity.Base.Documents;
using PitOCR;
using PitOCR.Analizers;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Opens a scanned PDF and shows its pages. With the document's OcrRecognize on it reads the
    /// document's fields from the page images: each field's rectangle on its page, scaled to the
    /// scan, is recognised by the OCR engine and its text interpreted by the analyzer for the
    /// field's kind; what fits goes into the field. OK keeps the values read.
    /// </summary>
    public class LoadPdf : Form
    {
        /// <summary>Resolution the scan's pages are rendered at.</summary>
        private const float DPI = 200;

        protected Document m_document;
        private readonly List<Bitmap> m_images = new List<Bitmap>();
        private readonly Panel m_pagesPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DarkGray };
        private readonly Label m_status = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public LoadPdf()
        {
            Text = "Skanowanie formularza";
            Size = new Size(800, 900);
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            bottom.Controls.AddRange(new Control[] { m_status, ok, anuluj });
            Controls.Add(m_pagesPanel);
            Controls.Add(bottom);
            AcceptButton = ok;
            CancelButton = anuluj;
            m_pagesPanel.Resize += (s, e) => LayoutPages();
        }

        /// <summary>The form whose fields are read from the scan.</summary>
        public Document Document
        {
            get { return m_document; }
            set { m_document = value; }
        }

        /// <summary>How many fields took a value read from the scan.</summary>
        public int RecognizedCount { get; private set; }

        /// <summary>Asks for the scanned PDF and loads it; false when none is loaded.</summary>
        public bool OpenFile()
        {
            using (var dlg = new OpenFileDialog { Filter = "Pliki PDF (*.pdf)|*.pdf", Title = "Wybierz zeskanowany formularz" })
                return dlg.ShowDialog() == DialogResult.OK && LoadFile(dlg.FileName);
        }

        /// <summary>Renders the PDF's pages and, with OcrRecognize on, reads the fields; false on error.</summary>
        public bool LoadFile(string fileName)
        {
            try
            {
                WaitCursor.Show();
                using (PDFFile pdf = PDFFile.Open(fileName))
                {
                    for (int i = 0; i < pdf.PageCount; i++)
                    {
                        Bitmap image = pdf.GetPageImage(i, DPI);
                        m_images.Add(image);
                        m_pagesPanel.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom });
                    }
                }
                LayoutPages();
                if (m_document != null && m_document.OcrRecognize)
                {
                    Recognize();
                    m_status.Text = "Odczytano pól: " + RecognizedCount + ". Sprawdź je w formularzu.";
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
                return false;
            }
        }

        private void LayoutPages()
        {
            int y = 10, w = Math.Max(100, m_pagesPanel.ClientSize.Width - 20 - SystemInformation.VerticalScrollBarWidth);
            foreach (PictureBox pb in m_pagesPanel.Controls)
            {
                int h = w * pb.Image.Height / pb.Image.Width;
                pb.Bounds = new Rectangle(10, y + m_pagesPanel.AutoScrollPosition.Y, w, h);
                y += h + 10;
            }
        }

        private void Recognize()
        {
            var ocr = new NSOCRLib.NSOCRClass();
            for (int i = 0; i < m_images.Count && i < m_document.Pages.Count; i++)
            {
                Bitmap image = m_images[i];
                float scale = (float)image.Width / Page.PageSize.Width;
                byte[] ink = Ink(image);
                foreach (PageField f in m_document.Pages[i].Fields)
                {
                    if (f.IsReadOnly || f.IsChecked)
                        continue;
                    Rectangle r = Rectangle.Round(new RectangleF(f.Rect.X * scale, f.Rect.Y * scale, f.Rect.Width * scale, f.Rect.Height * scale));
                    // Most boxes of a form are left empty; only those with writing go to the engine.
                    if (!HasInk(ink, image.Width, image.Height, r))
                        continue;
                    object value = Analize(f, ocr.RecognizeRegion(image, r));
                    if (value != null)
                    {
                        f.SetValue(value);
                        RecognizedCount++;
                    }
                }
            }
            m_document.Validate(null);
        }

        /// <summary>The text read in a field interpreted for its kind; null when it does not fit.</summary>
        private static object Analize(PageField f, string text)
        {
            if (f.Type == FieldType.NipPesel)
                return Analizer.Create(ItemType.NIP, text).ItemAnalize() ?? Analizer.Create(ItemType.PESEL, text).ItemAnalize();
            return Analizer.Create(GetItemType(f), text).ItemAnalize();
        }

        /// <summary>The kind of a field's text, from its type, category and tag ("Podatnik.PostCode").</summary>
        private static ItemType GetItemType(PageField f)
        {
            if (f.IsNumeric)
                return ItemType.Number;
            switch (f.Type)
            {
                case FieldType.Nip: return ItemType.NIP;
                case FieldType.Date: return ItemType.Data;
                case FieldType.Country: return ItemType.Kraj;
            }
            if (f.KategoriaPola == Field.Kategoria.Imie)
                return ItemType.Imie;
            string tag = f.Tag as string ?? "";
            switch (tag.Substring(tag.IndexOf('.') + 1))
            {
                case "Wojewodztwo": return ItemType.Wojewodztwo;
                case "Powiat": return ItemType.Powiat;
                case "Gmina": return ItemType.Gmina;
                case "City":
                case "Poczta": return ItemType.Miejscowosc;
                case "PostCode": return ItemType.KodPocztowy;
            }
            return ItemType.Text;
        }

        /// <summary>One byte per pixel: 1 where the scan is dark.</summary>
        private static byte[] Ink(Bitmap image)
        {
            BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] bgra = new byte[data.Stride * image.Height];
            Marshal.Copy(data.Scan0, bgra, 0, bgra.Length);
            image.UnlockBits(data);
            byte[] ink = new byte[image.Width * image.Height];
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                {
                    int p = y * data.Stride + x * 4;
                    ink[y * image.Width + x] = (byte)(bgra[p] + bgra[p + 1] + bgra[p + 2] < 3 * 128 ? 1 : 0);
                }
            return ink;
        }

        /// <summary>Whether the inside of the rectangle (its border left out) holds some writing.</summary>
        private static bool HasInk(byte[] ink, int width, int height, Rectangle r)
        {
            r.Inflate(-3, -3);
            r.Intersect(new Rectangle(0, 0, width, height));
            int count = 0;
            for (int y = r.Top; y < r.Bottom; y++)
                for (int x = r.Left; x < r.Right; x++)
                    count += ink[y * width + x];
            return count > 10;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Bitmap b in m_images)
                    b.Dispose();
            base.Dispose(disposing);
        }
    }
}
