/*
 * Holds the settings that ApplicationOptions stores in appData.xml. XmlSerializer builds it with
 * the parameterless constructor and assigns only the elements present in the file, so the field
 * initializers act as defaults. The data folder defaults to a folder named after
 * Variables.PROGRAM_NAME in the user's documents, the database folder to Variables.AppDataFolder,
 * and updates, OPP info and ads start switched on.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;


namespace Pity.Base
{
    [Serializable]
    public class OptionsData
    {
        private string m_DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Variables.PROGRAM_NAME);
        public string DataFolder
        {
            get {
                return m_DataFolder;
            }
            set { 
                m_DataFolder=value;
            }
        }
        private bool m_bAutomaticUpdates = true;
        public bool AutomaticUpdates
        {
            get { return m_bAutomaticUpdates; }
            set { m_bAutomaticUpdates = value; }
        }

        private string database_folder=Variables.AppDataFolder;
        public string DatabaseFolder
        {
            get
            {
                return database_folder;
            }
            set{
                database_folder = value;
            }
        }

        private bool show_opp_info = true;
        public bool ShowOppInfo {
            get {
                return show_opp_info;
            }
            set {
                show_opp_info = value;
            }
        }

        private bool show_ad = true;
        public bool ShowAd {
            get
            {
                return show_ad;
            }
            set {
                show_ad = value;
            }
        }
    }
}
