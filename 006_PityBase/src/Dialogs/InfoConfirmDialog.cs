using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
    /// <summary>Shows a text under a title and closes with OK.</summary>
    public class InfoConfirmDialog : Form
    {
        public InfoConfirmDialog(string title, string text)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);
            var label = new System.Windows.Forms.Label
            {
                Name = "textLabel",
                Text = text,
                AutoSize = true,
                MaximumSize = new Size(480, 0),
                Location = new Point(12, 12),
            };
            var ok = new System.Windows.Forms.Button { Text = "OK", DialogResult = DialogResult.OK };
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
            panel.Controls.Add(ok);
            Controls.Add(label);
            Controls.Add(panel);
            AcceptButton = CancelButton = ok;
        }
    }
}
