// Stand-in for DevExpress.XtraEditors (XtraUserControl, CheckEdit, PanelControl, LabelControl, SeparatorControl,
// SimpleButton's appearance members) on plain Windows Forms: a CheckEdit with a RadioGroupIndex really unchecks its
// siblings of the same index, ReadOnly really keeps the user from toggling it, the separator draws its line.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>What provides the look of an editor (LayoutControl is one).</summary>
    public interface IStyleController
    {
    }

    public enum Alignment { Default, Near, Center, Far }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class XtraUserControl : UserControl
    {
    }

    public partial class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoCheck = false;
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        /// <summary>Keeps the user from toggling the box; code still can.</summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// The style controller is only stored here; DevExpress takes the editor's look from it.
        /// </summary>
        public IStyleController StyleController { get; set; }

        protected override void OnClick(EventArgs e)
        {
            // A radio item is not unchecked by a click on itself.
            if (!ReadOnly && !(Checked && Properties.RadioGroupIndex >= 0))
                Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Siblings of the same radio group are unchecked before this one reports its change.
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckEdit other = control as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        /// <summary>
        /// Any value but NoBorder gives a plain single line here, whereas DevExpress draws Flat,
        /// Style3D, Office2003 and the other styles each in its own way.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// Both do nothing here, unlike DevExpress, where changes made between them are held back
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        private bool fitting;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        public IStyleController StyleController { get; set; }

        /// <summary>Default and Horizontal size the label to its text; Vertical keeps the width and wraps.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }

        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || fitting)
                return;
            fitting = true;
            Height = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
            fitting = false;
        }
    }

    public partial class SimpleButton
    {
        private Color normalForeColor = Color.Empty;
        private AppearanceObject appearance;

        public AppearanceObject Appearance => appearance ?? (appearance = new AppearanceObject(this));

        /// <summary>Used while the button is held down.</summary>
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        public DefaultBoolean ShowFocusRectangle { get; set; } = DefaultBoolean.Default;

        public IStyleController StyleController { get; set; }

        protected override bool ShowFocusCues => ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (AppearancePressed.Options.UseForeColor)
            {
                normalForeColor = ForeColor;
                ForeColor = AppearancePressed.ForeColor;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!normalForeColor.IsEmpty)
            {
                ForeColor = normalForeColor;
                normalForeColor = Color.Empty;
            }
            base.OnMouseUp(e);
        }
    }

    /// <summary>A horizontal line across the control, placed by LineAlignment inside the padding.</summary>
    public partial class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        public Alignment LineAlignment { get; set; } = Alignment.Center;
        public Color LineColor { get; set; } = Color.Gray;
        public DashStyle LineStyle { get; set; } = DashStyle.Solid;
        public int LineThickness { get; set; } = 1;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            int half = LineThickness / 2;
            int y = LineAlignment == Alignment.Near ? r.Top + half
                : LineAlignment == Alignment.Far ? r.Bottom - LineThickness + half
                : r.Top + r.Height / 2;
            using (Pen pen = new Pen(LineColor, LineThickness) { DashStyle = LineStyle })
                e.Graphics.DrawLine(pen, r.Left, y, r.Right, y);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a CheckEdit; Caption is its text, Appearance its font.</summary>
    public partial class RepositoryItemCheckEdit : ISupportInitialize
    {
        private readonly CheckEdit owner;

        public RepositoryItemCheckEdit(CheckEdit owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }
        public string Caption { get { return owner.Text; } set { owner.Text = value; } }
        public CheckStyles CheckStyle { get; set; }

        /// <summary>-1: a plain check box; otherwise the radio group it belongs to among its siblings.</summary>
        public int RadioGroupIndex { get; set; } = -1;

        public bool AutoHeight { get; set; } = true;
        public Image PictureChecked { get; set; }
        public Image PictureGrayed { get; set; }
        public Image PictureUnchecked { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
