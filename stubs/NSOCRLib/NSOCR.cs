// Stand-in for the NSOCR OCR engine (Interop.NSOCRLib.dll), which cannot be had: recognises the
// text of one image region by handing it to Debian's tesseract-ocr with its Polish data.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace NSOCRLib
{
    public class NSOCRClass
    {
        /// <summary>tesseract's language data; "pol" is Debian's tesseract-ocr-pol.</summary>
        private const string Language = "pol";

        /// <summary>
        /// Returns the one line of text inside region of image (pixels), or "" when nothing is
        /// read. The region is cut out, enlarged twice and framed in white before recognition.
        /// </summary>
        public string RecognizeRegion(Image image, Rectangle region)
        {
            region.Intersect(new Rectangle(Point.Empty, image.Size));
            if (region.Width <= 0 || region.Height <= 0)
                return string.Empty;
            string file = Path.Combine(Path.GetTempPath(), "nsocr_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                using (Bitmap bmp = new Bitmap(region.Width * 2 + 40, region.Height * 2 + 40))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.DrawImage(image, new Rectangle(20, 20, region.Width * 2, region.Height * 2), region, GraphicsUnit.Pixel);
                    }
                    bmp.Save(file, ImageFormat.Png);
                }
                ProcessStartInfo psi = new ProcessStartInfo("tesseract", "\"" + file + "\" stdout -l " + Language + " --psm 7")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8,
                };
                psi.EnvironmentVariables["OMP_THREAD_LIMIT"] = "1";
                using (Process p = Process.Start(psi))
                {
                    p.ErrorDataReceived += (s, e) => { };
                    p.BeginErrorReadLine();
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0)
                        throw new InvalidOperationException("tesseract: kod wyjścia " + p.ExitCode);
                    return text.Trim();
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
