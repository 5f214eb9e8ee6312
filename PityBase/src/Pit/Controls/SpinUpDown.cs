using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;

namespace Pit.Controls
{
    /// <summary>
    /// A counter of attachments of one form type, for the taxpayer or the spouse. Value is kept
    /// between MinValue and MaxValue; ValueChangeEvent fires when the user changes it and every
    /// time it is set from code.
    /// </summary>
    public class SpinUpDown : XtraUserControl
    {
        public delegate void ValueChange(object sender, EventArgs e);

        public event ValueChange ValueChangeEvent;

        private readonly System.Windows.Forms.Label m_caption = new System.Windows.Forms.Label();
        private readonly NumericUpDown m_edit = new NumericUpDown();
        private bool m_setting;

        public SpinUpDown(DocType t, bool bPodatnik)
        {
            TypFormularza = t;
            Podatnik = bPodatnik;
            m_caption.Dock = DockStyle.Fill;
            m_caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            m_edit.Dock = DockStyle.Right;
            m_edit.Width = 60;
            m_edit.ValueChanged += (s, e) =>
            {
                if (!m_setting)
                    ValueChangeEvent?.Invoke(this, EventArgs.Empty);
            };
            // A number typed in takes effect at once, not only when the edit loses focus (Mono's
            // NumericUpDown keeps its old Value until then). One out of range shows as the value
            // kept: Mono rewrites the text only when Value changes.
            m_edit.TextChanged += (s, e) =>
            {
                decimal typed;
                if (!m_setting && decimal.TryParse(m_edit.Text, out typed))
                {
                    decimal value = Math.Max(m_edit.Minimum, Math.Min(m_edit.Maximum, typed));
                    m_edit.Value = value;
                    if (value != typed)
                        m_edit.Text = value.ToString();
                }
            };
            Controls.Add(m_caption);
            Controls.Add(m_edit);
        }

        public DocType TypFormularza { get; }

        public bool Podatnik { get; }

        public string Caption
        {
            get { return m_caption.Text; }
            set { m_caption.Text = value; }
        }

        public decimal MinValue
        {
            get { return m_edit.Minimum; }
            set { m_edit.Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return m_edit.Maximum; }
            set { m_edit.Maximum = value; }
        }

        public decimal Value
        {
            get { return m_edit.Value; }
            set
            {
                m_setting = true;
                m_edit.Value = Math.Max(m_edit.Minimum, Math.Min(m_edit.Maximum, value));
                m_setting = false;
                ValueChangeEvent?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
