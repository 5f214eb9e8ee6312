/*
 * A clickable tile drawn by hand: it is filled in the accent blue with white text when checked,
 * and has a grey border and black or greyed text otherwise. Tiles in the same Parent sharing a
 * RadioIndex behave like a radio group, but only through ItemChecked set to true, which unchecks
 * the others. A click raises ValueChangeEvent and then checks the tile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Pit.Types;

namespace Pit.Controls
{
    /// <summary>
    /// A form tile: shows the form's title; a click checks it and unchecks its siblings with the
    /// same RadioIndex. ValueChangeEvent fires on the click before the check flips, so a handler
    /// still sees the old state.
    /// </summary>
    public class FormItem : XtraUserControl
    {
        public delegate void ValueChange(object sender, EventArgs e);

        public event ValueChange ValueChangeEvent;

        private bool m_checked;
        private string m_title = "";

        public FormItem()
        {
            // ResizeRedraw repaints on resize so the centred title and border follow the new size.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance = new AppearanceObject(this);
            BackColor = Color.White;
        }

        public AppearanceObject Appearance { get; }

        public DocType TypFormularza { get; set; }

        public int RadioIndex { get; set; }

        public string Title
        {
            get { return m_title; }
            // Null becomes an empty string, so painting always has text to draw.
            set { m_title = value ?? ""; Invalidate(); }
        }

        /// <summary>Set from code it raises no event; set to true it unchecks the siblings.</summary>
        public bool ItemChecked
        {
            get { return m_checked; }
            set
            {
                m_checked = value;
                // Only checking reaches the siblings, so a group can end up with none checked;
                // unchecking a sibling sets false, so it does not recurse further. Tiles with the
                // same RadioIndex in another container are not affected.
                if (value && Parent != null)
                {
                    foreach (Control control in Parent.Controls)
                    {
                        FormItem other = control as FormItem;
                        if (other != null && other != this && other.RadioIndex == RadioIndex)
                            other.ItemChecked = false;
                    }
                }
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A disabled tile neither raises the event nor checks itself.
            if (!Enabled)
                return;
            ValueChangeEvent?.Invoke(this, e);
            // Clicking a tile that is already checked still raises the event and re-runs the
            // sibling pass.
            ItemChecked = true;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Repaints so the text turns grey or black.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color accent = Color.FromArgb(15, 170, 234);
            // One pixel short of the size, so the border stays inside the control.
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (m_checked)
            {
                using (Brush brush = new SolidBrush(accent))
                    e.Graphics.FillRectangle(brush, r);
            }
            using (Pen pen = new Pen(m_checked ? accent : Color.LightGray, 2))
                e.Graphics.DrawRectangle(pen, r);
            // A checked tile keeps white text even when disabled.
            Color text = m_checked ? Color.White : !Enabled ? Color.Gray : Color.Black;
            TextRenderer.DrawText(e.Graphics, m_title, Font, r, text, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
