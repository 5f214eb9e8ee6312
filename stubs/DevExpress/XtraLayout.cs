// Stand-in for DevExpress.XtraLayout (LayoutControl, its groups, items and table definitions) and
// DevExpress.XtraLayout.Utils on plain Windows Forms. The designer code already gives every control its absolute
// Location and Size, so the LayoutControl is a Panel that keeps that placement; as in a real layout, controls on its
// far right and bottom edges take the room it gains when it grows. Hiding an item hides its control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public partial class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        /// <summary>
        /// Root and its items are only kept: each control stays at its designer Location and Size,
        /// unlike DevExpress, which places the controls from the item tree.
        /// </summary>
        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }

        /// <summary>Lets the controls that reach the far right or bottom edge grow with the layout.</summary>
        public void EndInit()
        {
            const int edge = 10;
            foreach (Control control in Controls)
            {
                if (control.Dock != DockStyle.None)
                    continue;
                AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Left;
                if (control.Right >= Width - edge)
                    anchor |= AnchorStyles.Right;
                if (control.Bottom >= Height - edge)
                    anchor |= AnchorStyles.Bottom;
                control.Anchor = anchor;
            }
        }
    }

    public partial class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// Item text is never drawn here, whatever TextVisible and TextSize say; DevExpress shows
        /// the item's caption beside its control when TextVisible is true.
        /// </summary>
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        private LayoutVisibility visibility = LayoutVisibility.Always;

        public Control Control { get; set; }
        /// <summary>
        /// These size limits are stored but not enforced on the control here, unlike DevExpress.
        /// </summary>
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;

        /// <summary>Never hides the item's control, Always shows it.</summary>
        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (Control != null)
                    Control.Visible = value != LayoutVisibility.Never && value != LayoutVisibility.OnlyInCustomization;
            }
        }

        /// <summary>Moves the item to the customization list: its control leaves the view.</summary>
        public void HideToCustomization()
        {
            if (Control != null)
                Control.Visible = false;
        }
    }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public partial class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool GroupBordersVisible { get; set; } = true;
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        /// <summary>
        /// A Table or Flow mode and the table definitions change nothing here; DevExpress arranges
        /// the group's items by them.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
    }

    public partial class OptionsTableLayoutGroup
    {
        public List<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();
        public List<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
    }

    public partial class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
    }

    public partial class ColumnDefinition
    {
        public SizeType SizeType { get; set; }
        public double Width { get; set; }
    }

    public partial class RowDefinition
    {
        public SizeType SizeType { get; set; }
        public double Height { get; set; }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode { Regular, Flow, Table }

    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public partial struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
