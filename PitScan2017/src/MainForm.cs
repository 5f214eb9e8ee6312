using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PitDB;
using Pity.Base;
using Pity.Base.Dialogs;

namespace PitScan2017
{
    /// <summary>
    /// The main window: a menu over the document area. Each part of the program adds its
    /// commands in its own partial file.
    /// </summary>
    public partial class MainForm : Form
    {
        protected readonly MenuStrip m_menu = new MenuStrip();
        protected readonly ToolStripMenuItem m_menuPlik = new ToolStripMenuItem("&Plik");
        protected readonly ToolStripMenuItem m_menuNarzedzia = new ToolStripMenuItem("&Narzędzia");
        /// <summary>The options loaded at start (appData.xml); the options dialog edits and saves them.</summary>
        protected readonly ApplicationOptions m_options = new ApplicationOptions();

        public MainForm()
        {
            m_options.Load();
            try
            {
                OpenDatabase(m_options.Data.DatabaseFolder);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

            Text = Variables.PROGRAM_NAME;
            Size = new Size(1200, 850);
            StartPosition = FormStartPosition.CenterScreen;
            m_menu.Items.AddRange(new ToolStripItem[] { m_menuPlik, m_menuNarzedzia });
            m_menuPlik.DropDownItems.Add(new ToolStripMenuItem("&Zakończ", null, (s, e) => Close()));
            Controls.Add(m_menu);
            MainMenuStrip = m_menu;
            Shown += (s, e) => ShowOppInfo();

            // Each part of the program adds its commands in its own partial file.
            InitOptions();
            InitDocuments();
            InitZestaw();
            InitKreator();
            InitEdek();
            InitScan();
        }

        partial void InitOptions();
        partial void InitDocuments();
        partial void InitZestaw();
        partial void InitKreator();
        partial void InitEdek();
        partial void InitScan();

        /// <summary>
        /// Opens BazaPit.db in the folder; at first start the file is made from BazaPit.sql beside
        /// the program, since DBConnector.Init refuses a missing file.
        /// </summary>
        private static void OpenDatabase(string folder)
        {
            string db_path = Path.Combine(folder, "BazaPit.db");
            if (!DBConnector.DbExist(db_path))
            {
                Directory.CreateDirectory(folder);
                using (var sql = new SqlHelper(folder, false))
                {
                    if (sql.Connect())
                        sql.ExecNonQuery(File.ReadAllText(Path.Combine(Variables.APP_PATH, "BazaPit.sql")));
                }
            }
            DBConnector.Init(db_path);
        }

        private void ShowOppInfo()
        {
            OppItem opp = OppSettings.OppData;
            if (m_options.Data.ShowOppInfo && opp != null && opp.ShowInfo)
                CommonDialogs.MessageBoxInfo(opp.OppName + "\nKRS: " + opp.KRS + "\n" + opp.Ulica + "\n" + opp.KodPocztowy + " " + opp.Miejscowosc);
        }

        /// <summary>
        /// Runs after the window has closed: with automatic updates on, fetches the installer and
        /// starts it.
        /// </summary>
        public void StartUpdate()
        {
            if (!m_options.Data.AutomaticUpdates)
                return;
            string file_name = "PitScanProSetup.exe";
            string dest_file = Path.Combine(Variables.AppDataFolder, file_name);
            Form upDateForm = new UpdateProgressDialog(Variables.Updates_URL_PRO + file_name, dest_file);
            upDateForm.TopMost = true;
            if (upDateForm.ShowDialog() == DialogResult.OK)
                new OcrWrapper().StartInstall(dest_file);
        }
    }
}
