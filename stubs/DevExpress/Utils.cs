// Stand-in for DevExpress.Utils (DefaultBoolean, HorzAlignment, AppearanceObject, ToolTipController) and
// DevExpress.Utils.Animation (TransitionManager) on plain Windows Forms: an appearance really sets the font and
// colours of its control, the tooltip controller shows real tooltips, a transition holds the control's layout.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public partial class AppearanceOptions
    {
        private bool useFont, useForeColor, useBackColor, useTextOptions;
        internal event EventHandler Changed;

        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Font and colours of a control; a value counts once its Options.UseX is set, as in DevExpress.</summary>
    public partial class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty, backColor = Color.Empty;

        public AppearanceObject() { Options.Changed += (s, e) => OnChanged(); }

        /// <summary>Applies the appearance to a control whenever it changes.</summary>
        public AppearanceObject(Control owner) : this() { Changed += (s, e) => ApplyTo(owner); }

        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void ApplyTo(Control control)
        {
            if (Options.UseFont && font != null) control.Font = font;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
        }
    }

    public partial class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController() { }

        public ToolTipController(IContainer container) { container?.Add(this); }

        public void SetToolTip(Control control, string text) { toolTip.SetToolTip(control, text); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Animation
{
    /// <summary>Holds the control's layout while it changes and lets it lay out once at the end.</summary>
    public partial class TransitionManager : Component
    {
        private Control control;

        public TransitionManager() { }

        public TransitionManager(IContainer container) { container?.Add(this); }

        public void StartTransition(Control control)
        {
            EndTransition();
            this.control = control;
            control.SuspendLayout();
        }

        public void EndTransition()
        {
            if (control == null) return;
            control.ResumeLayout(true);
            control = null;
        }
    }
}
