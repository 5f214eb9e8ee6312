/*
 * Tests the scan path from a PDF file to field values, and the text analysers behind it. The first
 * theory creates a scanned set and draws chosen texts into the field boxes of page images. It
 * wraps those images in a PDF written by hand and loads the file through OpenKsiegaPdf with OCR
 * on, then reads the field values back. PageImage and WritePdf serve only that theory, and the
 * remaining theories feed single strings to DataAnalizer and NumberAnalizer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Pit.Types;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitOCR.Analizers;
using Xunit;

namespace PitScan2017.Tests
{
    public class ScanTests
    {
        /// <summary>The sheet scanned straight, and turned half a degree, which brings boxes' printed borders inside the fields.</summary>
        [Theory]
        [InlineData(0f)]
        [InlineData(0.5f)]
        public void ScannedPit37IsReadIntoNewSet(float angle)
        {
            var dialog = new NewZestawDialog();
            // InitSkanuj sets the dialog up for a scan, and the test expects the set it creates to
            // have a PIT-37 as its main form.
            dialog.InitSkanuj();
            dialog.Controls.OfType<Pity.Base.Controls.CreateZestawControl>().Single().Sposob = SposobRozliczenia.MALZONEK;
            Assert.True(dialog.Accept());
            Document pit = dialog.Docs.MainDocument;
            Assert.Equal(DocType.PIT_37, pit.DocType);
            // The keys are the fields to write into, and each page image gets only the fields
            // whose Page.PageIndex matches it.
            var written = new Dictionary<Pity.PageField, string>
            {
                { pit.GetTagField("Podatnik.Nip"), "526-000-12-46" },
                { pit.GetTagField("Malzonek.Nip"), "526-000-12-47" },
                { pit.GetTagField("Podatnik.Surname"), "JAN" },
                { pit.GetTagField("Podatnik.BirdthDate"), "05.03.1980" },
                { pit.GetTagField("Podatnik.PostCode"), "00-950" },
                { pit.GetField("37"), "45 678,90" },
                { pit.GetField("38"), "1 335,00" },
                { pit.GetField("3"), "" }, // an empty box
            };
            string pdf = Path.Combine(Path.GetTempPath(), "skan-pit37-" + Guid.NewGuid().ToString("N") + ".pdf");
            // Two page images are made, for page indexes 0 and 1, each turned by the theory's
            // angle.
            WritePdf(pdf, Enumerable.Range(0, 2).Select(i => PageImage(written.Where(w => w.Key.Page.PageIndex == i), angle)).ToList());
            try
            {
                using (var dlg = new OpenKsiegaPdf { Document = pit })
                {
                    dlg.SetOCRRecognize(true);
                    Assert.True(dlg.LoadFile(pdf));
                }
            }
            finally
            {
                // The temporary PDF is deleted even when loading fails.
                File.Delete(pdf);
            }
            // The taxpayer's NIP is read without hyphens, the spouse's written number is expected
            // back empty, the date's dots become hyphens, and box 39 is 37 less 38: 45678.90 −
            // 1335.00 = 44343.90.
            Assert.Equal("5260001246", pit.GetTagField("Podatnik.Nip").Value);
            Assert.Equal("", pit.GetTagField("Malzonek.Nip").Value);
            Assert.Equal("JAN", pit.GetTagField("Podatnik.Surname").Value);
            Assert.Equal("05-03-1980", pit.GetTagField("Podatnik.BirdthDate").Value);
            Assert.Equal("00-950", pit.GetTagField("Podatnik.PostCode").Value);
            Assert.Equal(45678.90M, pit["37"]);
            Assert.Equal(44343.90M, pit["39"]);
            Assert.Equal("", pit.GetField("3").Value);
        }

        /// <summary>
        /// A page at 144 dpi (the forms' page units) with the texts typed in their fields, each in its
        /// printed box, the sheet turned by angle degrees about its middle.
        /// </summary>
        private static Bitmap PageImage(IEnumerable<KeyValuePair<Pity.PageField, string>> texts, float angle)
        {
            // The bitmap has the forms' page size, so field rectangles map onto it pixel for
            // pixel.
            var page = new Bitmap(Page.PageSize.Width, Page.PageSize.Height);
            using (Graphics g = Graphics.FromImage(page))
            using (var font = new Font(FontFamily.GenericSansSerif, 15, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                // Turning about the middle takes three steps: move the origin to the centre,
                // rotate, then move it back, so points far from the centre shift the most.
                g.TranslateTransform(page.Width / 2, page.Height / 2);
                g.RotateTransform(angle);
                g.TranslateTransform(-page.Width / 2, -page.Height / 2);
                foreach (var t in texts)
                {
                    // The border is drawn 2 pixels outside the field rectangle, and the text is
                    // inset 4 pixels at the left and top, 8 narrower and 6 lower, so without
                    // rotation the border stays clear of the text area.
                    g.DrawRectangle(Pens.Black, t.Key.Rect.X - 2, t.Key.Rect.Y - 2, t.Key.Rect.Width + 4, t.Key.Rect.Height + 4);
                    g.DrawString(t.Value, font, Brushes.Black, new RectangleF(t.Key.Rect.X + 4, t.Key.Rect.Y + 4, t.Key.Rect.Width - 8, t.Key.Rect.Height - 6));
                }
            }
            return page;
        }

        /// <summary>A PDF of A4 pages, each one JPEG image.</summary>
        private static void WritePdf(string file, List<Bitmap> pages)
        {
            var pdf = new MemoryStream();
            var offsets = new List<long>();
            // ASCII writes one byte per character, so stream positions equal file byte offsets for
            // the cross-reference table.
            Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); pdf.Write(b, 0, b.Length); };
            Action<string, byte[]> obj = (dict, stream) =>
            {
                offsets.Add(pdf.Position);
                write(offsets.Count + " 0 obj\n" + dict + "\n");
                if (stream != null)
                {
                    write("stream\n");
                    pdf.Write(stream, 0, stream.Length);
                    write("\nendstream\n");
                }
                write("endobj\n");
            };
            write("%PDF-1.4\n");
            obj("<< /Type /Catalog /Pages 2 0 R >>", null);
            // Page i is object 3 + 3i, because each page writes three objects (page, content
            // stream and image) after the catalog (1) and page tree (2): page 0 uses 3, 4 and 5,
            // page 1 uses 6, 7 and 8.
            obj("<< /Type /Pages /Count " + pages.Count + " /Kids [" + string.Join(" ", pages.Select((p, i) => (3 + 3 * i) + " 0 R")) + "] >>", null);
            foreach (Bitmap page in pages)
            {
                int n = offsets.Count + 1;
                // The content stream draws the image scaled to 595 by 842 points, the A4 MediaBox,
                // whatever the bitmap's pixel size.
                byte[] content = Encoding.ASCII.GetBytes("q 595 0 0 842 0 0 cm /Im Do Q");
                var jpeg = new MemoryStream();
                page.Save(jpeg, ImageFormat.Jpeg);
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents " + (n + 1) + " 0 R /Resources << /XObject << /Im " + (n + 2) + " 0 R >> >> >>", null);
                obj("<< /Length " + content.Length + " >>", content);
                obj("<< /Type /XObject /Subtype /Image /Width " + page.Width + " /Height " + page.Height +
                    " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>", jpeg.ToArray());
            }
            long xref = pdf.Position;
            // Each cross-reference entry is 20 bytes: a 10-digit offset, a generation number and
            // n. Entry 0 is the free head, so Size is the object count plus one.
            write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
            write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllBytes(file, pdf.ToArray());
        }

        [Theory]
        [InlineData("05031980")]
        [InlineData("1980/03/05")]
        public void DateAsWritten(string text)
        {
            // Plain digits and a slash-separated date with the year first both give 5 March 1980,
            // and 31 February yields null.
            Assert.Equal(new DateTime(1980, 3, 5), new DataAnalizer(text).ItemAnalize());
            Assert.Null(new DataAnalizer("31.02.1980").ItemAnalize());
        }

        [Theory]
        [InlineData("1.234,5", "1234.50")]
        [InlineData("1234.56 zł", "1234.56")]
        [InlineData("1234,-", "1234.00")]
        public void AmountAsWritten(string text, string expected)
        {
            // A comma decimal with dot grouping, a trailing zł and a ,- ending for whole amounts
            // all parse, while text with a letter inside yields null.
            Assert.Equal(decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), new NumberAnalizer(text).ItemAnalize());
            Assert.Null(new NumberAnalizer("12a4").ItemAnalize());
        }
    }
}
