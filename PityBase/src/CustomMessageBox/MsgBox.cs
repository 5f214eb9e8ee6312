/*
 * Builds a modal message dialog in code and returns the DialogResult of the button pressed. The
 * constructor lays out an icon, a wrapped label and one or two buttons, and sizes the window from
 * the measured text. The static Show creates one instance, shows it modally and disposes it. With
 * FadeIn the form starts fully transparent, and a timer owned by the form raises its opacity once
 * the form is shown; the form disposes that timer with itself.
 */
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

        /// <summary>
        /// Ticks every 20 ms, so ten steps of 0.1 bring a fade-in to full opacity in about 200 ms.
        /// </summary>
        private readonly Timer fadeTimer = new Timer { Interval = 20 };

        private MsgBox(string text, string caption, Buttons buttons, IconEnum icon, AnimateStyle style)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;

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
            // Sized from the text here: Mono lays out auto-sized forms with docked panels wrongly.
            Size textSize = label.GetPreferredSize(new Size(520, 0));
            // The buttons sit 16 px below the lower of the text (which starts at y 14) and the 44
            // px icon area. For example, text 30 px high gives max(44, 44) + 16 = 60.
            int buttonsTop = Math.Max(textSize.Height + 14, 44) + 16;
            // The window is at least 260 px wide. The extra 72 px covers the label's 60 px left
            // offset and a 12 px right margin, and the height leaves 40 px for the button row.
            ClientSize = new Size(Math.Max(textSize.Width + 72, 260), buttonsTop + 40);
            var buttonList = buttons == Buttons.YesNo
                ? new[] { new Button { Text = "Tak", DialogResult = DialogResult.Yes }, new Button { Text = "Nie", DialogResult = DialogResult.No } }
                : new[] { new Button { Text = "OK", DialogResult = DialogResult.OK } };
            for (int i = 0; i < buttonList.Length; i++)
                buttonList[i].Location = new Point(ClientSize.Width - 12 - (buttonList.Length - i) * 81, buttonsTop);
            // Enter picks the first button and Esc the last, so a single OK answers both and
            // Yes/No answers Esc with No.
            AcceptButton = buttonList[0];
            CancelButton = buttonList[buttonList.Length - 1];
            Controls.Add(picture);
            Controls.Add(label);
            Controls.AddRange(buttonList);

            if (style == AnimateStyle.FadeIn)
            {
                Opacity = 0;
                fadeTimer.Tick += (s, e) =>
                {
                    Opacity = Math.Min(1, Opacity + 0.1);
                    if (Opacity >= 1)
                        fadeTimer.Stop();
                };
                // Starting the timer on Shown, not in the constructor, lets the fade run while the
                // window is actually on screen.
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
            // The timer is not in Controls, so the form does not dispose it with its child
            // controls; it is released here.
            if (disposing)
                fadeTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
