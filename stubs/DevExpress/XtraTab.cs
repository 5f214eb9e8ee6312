// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage) on plain Windows Forms tabs.
// PageVisible = false really takes the tab out of its control; true puts it back in its place.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl
    {
    }

    public partial class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private XtraTabControl owner;
        private int index;

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                if (!value && Parent is XtraTabControl tabs)
                {
                    owner = tabs;
                    index = tabs.TabPages.IndexOf(this);
                    tabs.TabPages.Remove(this);
                }
                else if (value && owner != null)
                {
                    owner.TabPages.Insert(System.Math.Min(index, owner.TabPages.Count), this);
                }
            }
        }
    }
}
