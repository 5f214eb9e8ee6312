// TEMPORARY until the zestaw branch's XtraLayout stand-in is merged: the layout members KreatorPit36 uses.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public partial class LayoutControl : Panel
    {
        public LayoutControlGroup Root { get; set; }
    }

    public partial class BaseLayoutItem { }

    public partial class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }
}
