using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.CustomMessageBox
{
    /// <summary>
    /// The program's own message box: text, caption, OK or Yes/No buttons, an icon, and a fade-in.
    /// </summary>
    public class MsgBox : Form
    {
        public enum Buttons { OK, YesNo }
        public enum IconEnum { Error, Info, Question }
        public enum AnimateStyle { FadeIn }

        private readonly Timer fadeTimer = new Timer { Interval = 20 };

        private MsgBox(string text, string caption, Buttons buttons, IconEnum icon, AnimateStyle style)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            var picture = new PictureBox
            {
                Image = (icon == IconEnum.Error ? SystemIcons.Error : icon == IconEnum.Question ? SystemIcons.Question : SystemIcons.Information).ToBitmap(),
                SizeMode = PictureBoxSizeMode.AutoSize,
                Location = new Point(12, 12),
            };
            var label = new Label
            {
                Name = "messageLabel",
                Text = text,
                AutoSize = true,
                MaximumSize = new Size(520, 0),
                Location = new Point(60, 14),
            };
            var panel = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                Dock = DockStyle.Bottom,
            };
            if (buttons == Buttons.YesNo)
            {
                panel.Controls.Add(new Button { Text = "Nie", DialogResult = DialogResult.No });
                panel.Controls.Add(new Button { Text = "Tak", DialogResult = DialogResult.Yes });
                AcceptButton = (IButtonControl)panel.Controls[1];
                CancelButton = (IButtonControl)panel.Controls[0];
            }
            else
            {
                panel.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
                AcceptButton = CancelButton = (IButtonControl)panel.Controls[0];
            }
            Controls.Add(picture);
            Controls.Add(label);
            Controls.Add(panel);

            if (style == AnimateStyle.FadeIn)
            {
                Opacity = 0;
                fadeTimer.Tick += (s, e) =>
                {
                    Opacity = Math.Min(1, Opacity + 0.1);
                    if (Opacity >= 1)
                        fadeTimer.Stop();
                };
                Shown += (s, e) => fadeTimer.Start();
            }
        }

        public static DialogResult Show(string text, string caption, Buttons buttons, IconEnum icon, AnimateStyle style)
        {
            using (var box = new MsgBox(text, caption, buttons, icon, style))
            {
                return box.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                fadeTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
