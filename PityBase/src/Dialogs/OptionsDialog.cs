/*
 * Presents the program options in a fixed-size dialog: two folder paths, each with a browse
 * button, and three check boxes. The constructor fills every control from the OptionsData it is
 * given. Only OK's click handler copies the edited values back into that same object, so Cancel,
 * Esc or closing the window leaves it unchanged. The dialog writes its results nowhere else.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
    /// <summary>Edits the program options; OK writes the changes back into the OptionsData.</summary>
    public class OptionsDialog : Form
    {
        private readonly TextBox dataFolderEdit = new TextBox { Name = "dataFolderEdit" };
        private readonly TextBox databaseFolderEdit = new TextBox { Name = "databaseFolderEdit" };
        /// <summary>
        /// The three check boxes stand 26 px apart, below the two folder rows, which start at y 12
        /// and y 64.
        /// </summary>
        private readonly CheckBox automaticUpdatesEdit = new CheckBox { Name = "automaticUpdatesEdit", Text = "Automatyczne aktualizacje programu", Location = new Point(12, 118), AutoSize = true };
        private readonly CheckBox showOppInfoEdit = new CheckBox { Name = "showOppInfoEdit", Text = "Pokazuj informacje o OPP przy starcie", Location = new Point(12, 144), AutoSize = true };
        private readonly CheckBox showAdEdit = new CheckBox { Name = "showAdEdit", Text = "Pokazuj reklamy", Location = new Point(12, 170), AutoSize = true };

        /// <summary>
        /// data must not be null: it is read at once here and kept by the OK handler for writing
        /// back.
        /// </summary>
        public OptionsDialog(OptionsData data)
        {
            Text = "Opcje";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(480, 240);
            AddFolder("Folder danych:", dataFolderEdit, 12);
            AddFolder("Folder bazy danych:", databaseFolderEdit, 64);
            var ok = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(312, 204) };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(393, 204) };
            Controls.AddRange(new Control[] { automaticUpdatesEdit, showOppInfoEdit, showAdEdit, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;

            dataFolderEdit.Text = data.DataFolder;
            databaseFolderEdit.Text = data.DatabaseFolder;
            automaticUpdatesEdit.Checked = data.AutomaticUpdates;
            showOppInfoEdit.Checked = data.ShowOppInfo;
            showAdEdit.Checked = data.ShowAd;
            // The Click handler runs before the form closes with DialogResult.OK, and Enter also
            // reaches it through AcceptButton. The OptionsData therefore holds the new values by
            // the time ShowDialog returns.
            ok.Click += (s, e) =>
            {
                data.DataFolder = dataFolderEdit.Text;
                data.DatabaseFolder = databaseFolderEdit.Text;
                data.AutomaticUpdates = automaticUpdatesEdit.Checked;
                data.ShowOppInfo = showOppInfoEdit.Checked;
                data.ShowAd = showAdEdit.Checked;
            };
        }

        /// <summary>
        /// Lays out one folder row: the caption at y, the text box 20 px lower, and the 25 px
        /// browse button 1 px above the 23 px box so the two line up. For example, y 64 puts the
        /// caption at 64, the box at 84 and the button at 83.
        /// </summary>
        private void AddFolder(string caption, TextBox edit, int y)
        {
            edit.Location = new Point(12, y + 20);
            edit.Size = new Size(420, 23);
            var browse = new Button { Text = "...", Location = new Point(440, y + 19), Size = new Size(28, 25) };
            browse.Click += (s, e) =>
            {
                // The browser opens at the path already typed, and only an OK choice replaces it,
                // so cancelling the browser keeps the text as it was.
                using (var dlg = new FolderBrowserDialog { SelectedPath = edit.Text })
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        edit.Text = dlg.SelectedPath;
                }
            };
            Controls.AddRange(new Control[] { new Label { Text = caption, Location = new Point(12, y), AutoSize = true }, edit, browse });
        }
    }
}
