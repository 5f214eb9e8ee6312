using System;
using System.Drawing;
using System.Windows.Forms;
using Pity.Base;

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

        public MainForm()
        {
            Text = Variables.PROGRAM_NAME;
            Size = new Size(1200, 850);
            StartPosition = FormStartPosition.CenterScreen;
            m_menu.Items.AddRange(new ToolStripItem[] { m_menuPlik, m_menuNarzedzia });
            var zakoncz = new ToolStripMenuItem("&Zakończ", null, (s, e) => Close());
            m_menuPlik.DropDownItems.Add(zakoncz);
            Controls.Add(m_menu);
            MainMenuStrip = m_menu;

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

        /// <summary>Runs after the window has closed.</summary>
        public void StartUpdate()
        {
        }
    }
}
