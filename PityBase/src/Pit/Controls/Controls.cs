using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pit.Controls
{
    /// <summary>A caption in the program's style.</summary>
    public class Label : LabelControl
    {
    }

    /// <summary>A flat button in the program's blue, for white text.</summary>
    public class Button : SimpleButton
    {
        public Button()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = Color.FromArgb(15, 170, 234);
        }
    }

    /// <summary>A line between sections.</summary>
    public class LineSeparator : SeparatorControl
    {
    }
}
