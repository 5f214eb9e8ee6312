/*
 * Keeps one process-wide OppItem in a static field. Load reads it from opp/opp.xml under
 * Variables.APP_PATH, and the getters and attribute methods see null until Load runs. GetProOpp
 * reads a separate list from the embedded opp_list resource on each call.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

using Pity.Base.Properties;

namespace Pity.Base
{
    public class OppSettings
    {
        private static OppItem opp;
        public static OppItem OppData
        {
            get { return OppSettings.opp; }
        }
        /// <summary>
        /// Each call returns a new list with zero or one element.
        /// </summary>
        public static List<OppItem> OppList
        {
            get {
                if (opp == null)
                    return new List<OppItem>();
                else
                    return new List<OppItem>(new OppItem[] { opp });
            }
        }

        
        public static void Load()
        {
            try
            {
                string path = Path.Combine(Variables.APP_PATH, "opp", "opp.xml");
                // Throwing sends a missing file down the same path as a parse error: opp becomes a
                // default OppItem and the error is shown, logged and mailed.
                if (!File.Exists(path))
                    throw new Exception("Brak pliku " + path);
                string data = File.ReadAllText(path);
                XmlSerializer sr = new XmlSerializer(typeof(OppItem));
                using (StringReader reader = new StringReader(data))
                using (XmlReader xreader = XmlReader.Create(reader))
                {
                    opp = (OppItem)sr.Deserialize(xreader);
                }

            }
            catch (Exception ex)
            {
                opp = new OppItem();
                CommonDialogs.MessageBoxError("Błąd pobierania danych OPP",ex);
            }
        }

        public static OppItemPro GetProOpp()
        {
            try { 
             MemoryStream ms = new MemoryStream(Pity.Base.Properties.Resources.opp_list);
             XmlSerializer serializer = new XmlSerializer(typeof(OppItemPro));
             return (OppItemPro)serializer.Deserialize(ms);
            }
            catch {
                return new OppItemPro();
            }
        }

        /// <summary>
        /// Returns Normal before Load; otherwise ReadOnly unless the target has at least one detail
        /// and is editable. Once opp is set, opp.Target and its CelSzczegolowy must be non-null.
        /// </summary>
        public static Field.FieldAttribute GetOppTargetDetailAttributeOpp()
        {
            if (opp == null)
                return Field.FieldAttribute.Normal;

            Field.FieldAttribute fieldAttribute = Field.FieldAttribute.ReadOnly;
            if (opp.Target.CelSzczegolowy.Length > 0)
            {
                if (opp.Target.Editable == true)
                    fieldAttribute = Field.FieldAttribute.Normal;
            }
            return fieldAttribute;
            
        }

        public static Field.FieldAttribute OppAttribute()
        {
            if(opp==null)
                return Field.FieldAttribute.ReadOnly;

            Field.FieldAttribute fieldAttribute = Field.FieldAttribute.ReadOnly;
            if (opp.Editable)
            {
                fieldAttribute = Field.FieldAttribute.Normal;
            }
            return fieldAttribute;
           
        }
    }
}
