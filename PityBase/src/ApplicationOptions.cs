/*
 * Keeps the program's OptionsData and stores it as XML in appData.xml inside
 * Variables.AppDataFolder. The constructor creates that folder and fixes the file path. Load and
 * Save then read or replace the whole Data object through XmlSerializer, and report failures
 * through CommonDialogs.MessageBoxError instead of throwing.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Pity.Base
{
    public class ApplicationOptions
    {
        private OptionsData m_Data = new OptionsData();
        public OptionsData Data
        {
            get { return m_Data; }
            set { m_Data = value; }
        }

        /// <summary>
        /// Full path of appData.xml once the constructor has run; Load and Save both rely on it.
        /// </summary>
        private string app_path = string.Empty;
        public ApplicationOptions()
        {
            app_path = Variables.AppDataFolder;
            if (!Directory.Exists(app_path))
                Directory.CreateDirectory(app_path);

            app_path = Path.Combine(app_path, "appData.xml");
        }

        public void Load()
        {
            try
            {
                // A missing file is not an error: Data keeps the defaults of a new OptionsData, or
                // whatever was assigned to it.
                if (File.Exists(app_path))
                {
                    string data = File.ReadAllText(app_path);
                    XmlSerializer sr = new XmlSerializer(typeof(OptionsData));
                    using (StringReader reader = new StringReader(data))
                    using (XmlReader xreader = XmlReader.Create(reader))
                    {
                        m_Data = (OptionsData)sr.Deserialize(xreader);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read or parse failure falls back to defaults, so Data is never left null
                // after Load.
                m_Data = new OptionsData();
                CommonDialogs.MessageBoxError(ex);
            }

        }

        public void Save()
        {
            try
            {
                FileStream fs = new FileStream(app_path, FileMode.Create);

                XmlSerializer xmlSer = new XmlSerializer(typeof(OptionsData));
                xmlSer.Serialize(fs, m_Data);
                fs.Close();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

        }
    }
}
