/*
 * Displays a document's pages on screen and turns clicks into edits. Show empties the document
 * panel, derives one scale from its width and stacks a PagePanel for each page. It then adds the
 * buttons whose fields sit on that page. Painting draws the cached PDF page rendered at that
 * scale, then each field's tinted box, number, warning frame and text; the PDF images are cached
 * in a static dictionary shared by all panels. A mouse click first commits the document's open
 * editor, then toggles a checkbox or opens the editor of the field hit, while mouse moves keep the
 * tooltip in step with the field under the pointer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using O2S.Components.PDFRender4NET;
using Pity.Base.Documents;

namespace Pity.Base.Controls
{
    /// <summary>A panel that paints without flicker and scrolls its content.</summary>
    public class DoubleBufferPanel : Panel
    {
        /// <summary>
        /// Selectable lets the panel take focus, which OnMouseDown relies on when it focuses the
        /// parent.
        /// </summary>
        public DoubleBufferPanel()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
        }
    }

    /// <summary>
    /// One page on screen: the form's PDF page as background, the fields' values over it at
    /// ScaleFactor, messages marked at their fields (red: error, orange: information; the text
    /// shows on hover), and the buttons the form put beside fields. A click edits a field.
    /// </summary>
    public class PagePanel : Panel
    {
        /// <summary>
        /// Gap in pixels around the pages and between them.
        /// </summary>
        private const int PAGE_MARGIN = 20;
        /// <summary>
        /// Page.PageSize is A4 at this same dpi, so rendering at PDF_DPI * scale yields an image of
        /// about the panel's size.
        /// </summary>
        private const float PDF_DPI = 144f;
        /// <summary>
        /// Keyed by path, page and scale; a null entry records a page that could not be rendered,
        /// so it is not retried on every paint.
        /// </summary>
        private static readonly Dictionary<string, Image> s_backgrounds = new Dictionary<string, Image>();

        private readonly Page m_page;
        private readonly float m_scale;
        private readonly ToolTip m_tip = new ToolTip();
        private readonly ErrorProvider m_error = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        /// <summary>
        /// Last tooltip text set; compared so SetToolTip runs only when the text changes.
        /// </summary>
        private string m_tipText = "";

        public PagePanel(Page page, float scale)
        {
            m_page = page;
            m_scale = scale;
            DoubleBuffered = true;
            BackColor = Color.White;
            // Size truncates: at scale 0.5 the panel is 595 x 842 (1191 * 0.5 = 595.5).
            Size = new Size((int)(Page.PageSize.Width * scale), (int)(Page.PageSize.Height * scale));
            page.Panel = this;
        }

        public Page Page { get { return m_page; } }
        public float ScaleFactor { get { return m_scale; } }
        public bool IsScrollable { get; set; } = true;

        /// <summary>Shows the document's pages one under another in the panel, scaled to its width.</summary>
        public static void Show(DocumentPanel panel, Document doc)
        {
            panel.SuspendLayout();
            // Iterates a copy, since disposing a child removes it from panel.Controls.
            foreach (Control c in panel.Controls.Cast<Control>().ToList())
            {
                // Drops the page's link to the panel being disposed.
                if (c is PagePanel) ((PagePanel)c).m_page.Panel = null;
                c.Dispose();
            }
            panel.Controls.Clear();
            // Scroll is reset first, so the Locations given below are measured from the top of the
            // content.
            panel.AutoScrollPosition = Point.Empty;
            panel.Document = doc;
            if (doc != null)
            {
                // Example: a client width of 1000 and a 17-pixel scrollbar give (1000 - 40 - 17) /
                // 1191 ≈ 0.79; a width of 300 gives about 0.20, which the clamp raises to 0.3.
                float scale = (panel.ClientSize.Width - 2 * PAGE_MARGIN - SystemInformation.VerticalScrollBarWidth) / (float)Page.PageSize.Width;
                scale = Math.Max(0.3f, Math.Min(1.5f, scale));
                int y = PAGE_MARGIN;
                for (int i = 0; i < doc.Pages.Count; i++)
                {
                    // Tag holds the page's index in doc.Pages.
                    var pp = new PagePanel(doc.Pages[i], scale) { Tag = i, Location = new Point(PAGE_MARGIN, y) };
                    y += pp.Height + PAGE_MARGIN;
                    panel.Controls.Add(pp);
                    pp.AddButtons();
                }
            }
            panel.ResumeLayout();
            panel.Invalidate();
        }

        /// <summary>
        /// Goes through all the document's buttons and keeps those whose field exists and lies on
        /// this page, so a button naming an unknown field is skipped.
        /// </summary>
        private void AddButtons()
        {
            foreach (FieldButton b in m_page.Document.m_buttons)
            {
                PageField f = m_page.Document.GetField(b.FieldName);
                if (f == null || f.Page != m_page)
                    continue;
                Rectangle r = Scaled(f.Rect);
                int w = (int)(b.Width * m_scale);
                var btn = new DevExpress.XtraEditors.SimpleButton { Text = b.Caption, Tag = b.Tag, Name = b.Name ?? "", TabStop = false };
                // The font is half the scaled field height, at least 7 px: a 26-unit field at
                // scale 0.8 is 21 px high, giving 10.5 px.
                btn.Font = new Font("Arial", Math.Max(7f, r.Height * 0.5f), GraphicsUnit.Pixel);
                // Σ and picker buttons sit inside the field's left end (amounts are right-aligned);
                // the forms' own buttons go beside the field, or under it.
                if (!b.Beside)
                    btn.Bounds = new Rectangle(r.Left, r.Bottom + 2, w, r.Height);
                else if (b.Left)
                    btn.Bounds = new Rectangle(r.Left, r.Top, w, r.Height);
                else
                    btn.Bounds = new Rectangle(r.Right + 2, r.Top, w, r.Height);
                // The button runs the FieldButton's own Click handler directly.
                btn.Click += b.Click;
                Controls.Add(btn);
            }
        }

        public Rectangle Scaled(RectangleF r)
        {
            // Converts page units to panel pixels: (300, 500, 250, 26) at scale 0.8 becomes (240,
            // 400, 200, 21).
            return Rectangle.Round(new RectangleF(r.X * m_scale, r.Y * m_scale, r.Width * m_scale, r.Height * m_scale));
        }

        public void InvalidateField(PageField f)
        {
            Rectangle r = Scaled(f.Rect);
            // Inflated by 4 to match the margin OnPaint tests against, so the warning frame drawn
            // 2 px outside the box is repainted too.
            r.Inflate(4, 4);
            Invalidate(r);
        }

        /// <summary>Shows a message at the control (an empty message removes it).</summary>
        public void SetError(Control c, string message)
        {
            if (c == null || c.IsDisposed)
                return;
            // ErrorProvider shows its icon for a non-empty message and clears it for an empty one;
            // the tooltip below appears for 4 seconds only in the first case.
            m_error.SetError(c, message);
            if (!string.IsNullOrEmpty(message))
                m_tip.Show(message, this, c.Left, c.Bottom + 2, 4000);
        }

        /// <summary>The page's PDF rendered at this scale, or null if the PDF cannot be opened.</summary>
        private Image Background()
        {
            // A null PdfName leaves just the application path, which fails to open and caches
            // null.
            string pdf = Path.Combine(Variables.APP_PATH, m_page.Document.PdfName ?? "");
            string key = pdf + "|" + m_page.PageIndex + "|" + m_scale;
            Image img;
            if (!s_backgrounds.TryGetValue(key, out img))
            {
                try
                {
                    // A PageIndex past the PDF's page count leaves img null, and that null is
                    // cached.
                    using (PDFFile file = PDFFile.Open(pdf))
                        if (m_page.PageIndex < file.PageCount)
                            img = file.GetPageImage(m_page.PageIndex, PDF_DPI * m_scale);
                }
                catch (Exception)
                {
                    // Any failure to open or render is cached as null, so the page paints white
                    // with only its fields.
                    img = null;
                }
                s_backgrounds[key] = img;
            }
            return img;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Image bg = Background();
            if (bg != null)
                g.DrawImage(bg, new Rectangle(0, 0, Width, Height));
            g.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);

            Document doc = m_page.Document;
            using (var editable = new SolidBrush(Color.FromArgb(60, 120, 170, 255)))
            using (var readOnly = new SolidBrush(Color.FromArgb(60, 160, 160, 160)))
            using (var error = new Pen(Color.Red, 2))
            using (var info = new Pen(Color.Orange, 2))
            {
                foreach (PageField f in m_page.Fields)
                {
                    Rectangle r = Scaled(f.Rect);
                    // Skips fields outside the area being repainted, with the same 4-pixel margin
                    // InvalidateField uses.
                    if (!e.ClipRectangle.IntersectsWith(Rectangle.Inflate(r, 4, 4)))
                        continue;
                    // Translucent grey marks read-only fields, translucent blue editable ones.
                    g.FillRectangle(f.IsReadOnly ? readOnly : editable, r);
                    if (f.IsChecked)
                        g.DrawRectangle(Pens.DimGray, r);
                    // Only fields with a warning get a frame: red when IsError, orange otherwise.
                    FieldWarning w = doc.GetErrorMessage(f.Name);
                    if (w != null)
                        g.DrawRectangle(w.IsError ? error : info, Rectangle.Inflate(r, 2, 2));
                    // The placeholder page has no printed labels, so each box shows its number.
                    using (var small = new Font("Arial", Math.Max(6f, 12 * m_scale), GraphicsUnit.Pixel))
                        g.DrawString(f.Name, small, Brushes.SteelBlue, r.X - 1, r.Y - small.Height + 1);
                    // While an editor control is open on the field, the value is not drawn beneath
                    // it.
                    if (f.EditControl != null)
                        continue;
                    string text = f.Text;
                    if (text.Length == 0)
                        continue;
                    // The font is 62% of the smaller of the box height and 26 * scale, at least 6
                    // px: at scale 1 a 26-pixel box gives about 16 px.
                    using (var font = new Font("Arial", Math.Max(6f, Math.Min(r.Height, 26 * m_scale) * 0.62f), GraphicsUnit.Pixel))
                    using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                    {
                        // Checkboxes are centred; numeric values other than FieldType.Number align
                        // right; everything else aligns left.
                        sf.Alignment = f.IsChecked ? StringAlignment.Center : f.IsNumeric && f.Type != FieldType.Number ? StringAlignment.Far : StringAlignment.Near;
                        g.DrawString(text, font, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), sf);
                    }
                }
            }
        }

        private PageField FieldAt(Point p)
        {
            // LastOrDefault picks the field created last, which is also painted last, when boxes
            // overlap; the 2-pixel margin widens each target.
            return m_page.Fields.LastOrDefault(f => Rectangle.Inflate(Scaled(f.Rect), 2, 2).Contains(p));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The document view takes the focus, so that the wheel and the keys scroll it.
            Parent?.Focus();
            Document doc = m_page.Document;
            int index;
            // The open editor is committed before anything else. If its UpdateField throws, the
            // message is shown at that editor and the click goes no further.
            if (doc.FindEditField(out index))
            {
                PageField open = doc.GetField(index);
                try
                {
                    open.UpdateField();
                }
                catch (Exception ex)
                {
                    open.Panel?.SetError(open.EditControl, ex.Message);
                    return;
                }
            }
            PageField f = FieldAt(e.Location);
            if (f == null)
                return;
            // A checkbox flips at once and the document is told through FieldEdited; a read-only
            // checkbox ignores the click, while every other field, read-only or not, goes to
            // EditField.
            if (f.IsChecked && !f.IsReadOnly)
            {
                f.SetValue(!(bool)f.Value);
                doc.FieldEdited(f);
            }
            else if (!f.IsChecked)
                f.EditField(m_scale);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PageField f = FieldAt(e.Location);
            FieldWarning w = f == null ? null : m_page.Document.GetErrorMessage(f.Name);
            // E.g. "poz. 12 - description", followed on a new line by the warning text when the
            // field has a warning; empty when no field is under the pointer.
            string text = f == null ? "" : "poz. " + f.Name + (f.Description != null ? " - " + f.Description : "") + (w != null ? "\n" + w.Message : "");
            if (text != m_tipText)
            {
                m_tipText = text;
                m_tip.SetToolTip(this, text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip and error provider are this panel's own, so they are disposed with
                // it.
                m_tip.Dispose();
                m_error.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
