// Stand-in for DevExpress.XtraLayout item visibility (LayoutControlItem.Visibility, LayoutVisibility):
// an item set to Never really hides its control.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    public partial class LayoutControlItem
    {
        private LayoutVisibility visibility = LayoutVisibility.Always;

        public LayoutVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                if (Control != null)
                    Control.Visible = value != LayoutVisibility.Never && value != LayoutVisibility.OnlyInCustomization;
            }
        }
    }
}
