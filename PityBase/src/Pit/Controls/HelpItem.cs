/*
 * Paints a round help icon, an accent circle with a bold question mark, and forwards clicks to
 * ItemClickEvent. HelpText2 holds the help as separate lines and HelpText joins them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Pit.Controls
{
    /// <summary>
    /// A small help icon: a question mark over its picture; a click raises ItemClickEvent, and
    /// HelpText gives the lines of HelpText2 as one text.
    /// </summary>
    public class HelpItem : XtraUserControl
    {
        public delegate void ItemClick(object sender, EventArgs e);

        public event ItemClick ItemClickEvent;

        public HelpItem()
        {
            // The control allows a transparent BackColor, and ResizeRedraw keeps the circle fitted
            // when resized.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject(this);
            Cursor = Cursors.Hand;
        }

        public AppearanceObject Appearance { get; }

        public string[] HelpText2 { get; set; } = new string[0];

        public string HelpText
        {
            // Joins the lines with the system newline and trims trailing whitespace; a null array
            // gives an empty string, and {"a", "b", ""} gives "a", a newline, then "b".
            get { return string.Join(Environment.NewLine, HelpText2 ?? new string[0]).TrimEnd(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ItemClickEvent?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color accent = Color.FromArgb(15, 170, 234);
            // Inset by 1 and narrowed by 3 so the 1.5-pixel pen stays inside the control.
            Rectangle r = new Rectangle(1, 1, Width - 3, Height - 3);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(accent, 1.5f))
                e.Graphics.DrawEllipse(pen, r);
            // The mark is half the control's height: 24 px high gives 12 px.
            using (Font font = new Font(FontFamily.GenericSansSerif, Height / 2f, FontStyle.Bold, GraphicsUnit.Pixel))
                TextRenderer.DrawText(e.Graphics, "?", font, r, accent, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
