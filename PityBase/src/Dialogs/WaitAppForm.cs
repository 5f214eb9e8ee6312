/*
 * Adds its own caption and description labels to the DevExpress wait form. Caption and description
 * updates sent to the form arrive through SetCaption and SetDescription, which write them into
 * these labels.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace Pity.Base.Dialogs
{
    /// <summary>The program's wait form: a caption over a description, shown by SplashScreenManager.</summary>
    public class WaitAppForm : WaitForm
    {
        private readonly Label captionLabel = new Label { Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold), Location = new Point(12, 12), Size = new Size(276, 22) };
        private readonly Label descriptionLabel = new Label { Location = new Point(12, 40), Size = new Size(276, 36) };

        public WaitAppForm()
        {
            ClientSize = new Size(300, 88);
            captionLabel.Text = "Proszę czekać...";
            Controls.Add(captionLabel);
            Controls.Add(descriptionLabel);
        }

        public override void SetCaption(string caption)
        {
            // Only the caption is also handed to the base class; the description is written to its
            // label alone.
            base.SetCaption(caption);
            captionLabel.Text = caption;
        }

        public override void SetDescription(string description)
        {
            descriptionLabel.Text = description;
        }
    }
}
