using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Pit.Types;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema
{
    /// <summary>
    /// Turns a set, through its main form, into the e-Deklaracje XML of that form.
    /// </summary>
    public abstract class PitAdapter
    {
        /// <summary>
        /// The declaration of doc with the attachments of its set (docCount counts the whole set);
        /// an unsigned one carries the authorisation data with kwota, last year's income.
        /// </summary>
        public abstract byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign);

        /// <summary>The adapter of the set's main form; forms without one are refused.</summary>
        public static PitAdapter Construct(Document doc)
        {
            switch (doc.DocType) {
                case DocType.PIT_36: return new PIT36.Pit_36_Adapter();
                case DocType.PIT_36L: return new PIT36L.Pit_36L_Adapter();
                case DocType.PIT_38: return new PIT38.Pit_38_Adapter();
                case DocType.PIT_39: return new PIT39.Pit_39_Adapter();
            }
            throw new Exception("Formularza " + doc.Title + " nie można wysłać do systemu e-Deklaracje.");
        }

        /// <summary>
        /// The data that authorise an unsigned declaration: the taxpayer's identifier, name, date of
        /// birth and the income of the year before.
        /// </summary>
        public static DaneAutoryzujace GetDaneAutoryzujace(Document doc, decimal kwota)
        {
            DaneAutoryzujace dane = new DaneAutoryzujace();
            dane.Item = doc.GetTagField("Podatnik.Nip").Value.ToString().Replace("-", "");
            dane.ItemElementName = dane.Item.Length == 11 ? DaneAutoryzujaceItemChoiceType.PESEL : DaneAutoryzujaceItemChoiceType.NIP;
            dane.ImiePierwsze = doc.GetTagField("Podatnik.Surname").Value.ToString();
            dane.Nazwisko = doc.GetTagField("Podatnik.Name").Value.ToString();
            dane.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField("Podatnik.BirdthDate").Value.ToString());
            dane.Kwota = kwota;
            return dane;
        }

        /// <summary>obj serialised as type, UTF-8 XML.</summary>
        public static byte[] GetBuffer(object obj, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (MemoryStream stream = new MemoryStream()) {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    serializer.Serialize(writer, obj);
                return stream.ToArray();
            }
        }
    }

    /// <summary>AdapterHelper as the adapters of every form name it.</summary>
    public class AdapterHelper : Common.AdapterHelper
    {
    }
}
