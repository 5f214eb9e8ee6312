// Stand-in for DevExpress.XtraEditors.SimpleButton: a plain Windows Forms button.
// Declared partial so other stand-in files can add the members their callers use.
namespace DevExpress.XtraEditors
{
    public partial class SimpleButton : System.Windows.Forms.Button
    {
    }
}
