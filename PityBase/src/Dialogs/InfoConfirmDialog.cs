using System;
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
            // The text is wrapped at 480 px and the window sized to it (an auto-sized label does not wrap on every platform).
            var label = new System.Windows.Forms.Label
            {
                Name = "textLabel",
                Text = text,
                Location = new Point(12, 12),
            };
            label.Size = TextRenderer.MeasureText(text, label.Font, new Size(480, int.MaxValue), TextFormatFlags.WordBreak);
            var ok = new System.Windows.Forms.Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.Location = new Point(Math.Max(label.Right, 12 + ok.Width) - ok.Width, label.Bottom + 12);
            ClientSize = new Size(ok.Right + 12, ok.Bottom + 12);
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = CancelButton = ok;
        }
    }
}
