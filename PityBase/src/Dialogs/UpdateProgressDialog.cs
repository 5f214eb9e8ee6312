/*
 * Downloads one file asynchronously with WebClient while showing its progress. The constructor
 * wires the client's progress and completion events. OnShown creates the target folder and starts
 * the download. Completed sets DialogResult, which closes the modal dialog. The Cancel button only
 * asks the client to cancel, and the dialog closes when the completion event reports it. A
 * cancelled or failed download has its partial file deleted, and any error from that delete is
 * ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Downloads one URL to a file with a progress bar; closes with OK when the file is complete,
    /// with Abort after an error, and with Cancel when the user stops it.
    /// </summary>
    public class UpdateProgressDialog : Form
    {
        private readonly string url;
        private readonly string destFile;
        private readonly WebClient client = new WebClient();
        private readonly ProgressBar progress = new ProgressBar { Location = new Point(12, 40), Size = new Size(360, 22) };
        private readonly Label status = new Label { Location = new Point(12, 12), Size = new Size(360, 22) };

        public UpdateProgressDialog(string url, string destFile)
        {
            this.url = url;
            this.destFile = destFile;
            Text = "Pobieranie aktualizacji";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(384, 110);
            status.Text = "Pobieranie " + url;
            var cancel = new Button { Text = "Anuluj", Location = new Point(297, 74) };
            cancel.Click += (s, e) => client.CancelAsync();
            Controls.AddRange(new Control[] { status, progress, cancel });

            // ProgressPercentage is clamped to 0–100 because ProgressBar.Value throws outside its
            // Minimum and Maximum, which default to 0 and 100.
            client.DownloadProgressChanged += (s, e) => progress.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            client.DownloadFileCompleted += Completed;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            string folder = System.IO.Path.GetDirectoryName(destFile);
            if (!string.IsNullOrEmpty(folder))
                System.IO.Directory.CreateDirectory(folder);
            // The download starts only once the form is shown. WebClient captures the UI thread's
            // synchronization context here, so the progress and completion handlers can touch the
            // controls.
            client.DownloadFileAsync(new Uri(url), destFile);
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Cancelled is checked before Error, so a cancelled download closes with Cancel and
            // never shows the error box.
            if (e.Cancelled)
                DialogResult = DialogResult.Cancel;
            else if (e.Error != null)
            {
                DialogResult = DialogResult.Abort;
                CommonDialogs.MessageBoxError("Nie udało się pobrać pliku " + url + "\n" + e.Error.Message);
            }
            else
                DialogResult = DialogResult.OK;
            if (e.Error != null || e.Cancelled)
                try { System.IO.File.Delete(destFile); } catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                client.Dispose();
            base.Dispose(disposing);
        }
    }
}
