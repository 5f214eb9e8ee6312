using System.Windows.Forms;
using Pity.Base.Dialogs;

namespace PitScan2017
{
    public partial class MainForm
    {
        partial void InitOptions()
        {
            m_menuNarzedzia.DropDownItems.Add(new ToolStripMenuItem("&Opcje...", null, (s, e) => ShowOptions()));
        }

        /// <summary>Edits the options and saves them; a changed database folder is used from the next start.</summary>
        private void ShowOptions()
        {
            using (var dlg = new OptionsDialog(m_options.Data))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    m_options.Save();
            }
        }
    }
}
