using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.Common
{
    /// <summary>
    /// Fills schema objects from a document's fields: position P_n takes the value of field "n".
    /// </summary>
    public class AdapterHelper
    {
        static readonly string[] DateFormats = { "yyyy-MM-dd", "dd-MM-yyyy", "dd.MM.yyyy", "yyyy.MM.dd", "dd/MM/yyyy" };

        /// <summary>
        /// Sets P_nr of target from field nr, converted to the property's type, and marks it Specified.
        /// A target or document without that position is left alone; with skipEmpty a zero or empty
        /// value is not written.
        /// </summary>
        public static void SetFieldValue(Document doc, object target, int nr, bool skipEmpty)
        {
            string name = nr.ToString();
            PropertyInfo property = target.GetType().GetProperty("P_" + name);
            if (property == null || doc.GetField(name) == null)
                return;

            object value;
            Type type = property.PropertyType;
            if (type == typeof(decimal)) {
                decimal d = doc.ToDecimal(name);
                if (skipEmpty && d == 0) return;
                value = d;
            } else if (type == typeof(sbyte)) {
                sbyte b = doc.GetField(name).Value is bool ? (sbyte)(doc.ToBool(name) ? 1 : 0) : doc.ToByte(name);
                if (skipEmpty && b == 0) return;
                value = b;
            } else if (type == typeof(DateTime)) {
                DateTime d = GetDate(doc.ToString(name));
                if (skipEmpty && d == DateTime.MinValue) return;
                value = d;
            } else if (type == typeof(string)) {
                // Integer positions are held as text in the schema classes.
                bool integer = property.GetCustomAttributes(typeof(XmlElementAttribute), false).Cast<XmlElementAttribute>()
                    .Any(a => a.DataType != null && a.DataType.EndsWith("nteger"));
                string s = integer ? decimal.Truncate(doc.ToDecimal(name)).ToString(CultureInfo.InvariantCulture) : doc.ToString(name);
                if (skipEmpty && (string.IsNullOrEmpty(s) || (integer && s == "0"))) return;
                value = s;
            } else
                return;

            property.SetValue(target, value, null);
            target.GetType().GetProperty(property.Name + "Specified")?.SetValue(target, true, null);
        }

        /// <summary>The date in the text, or DateTime.MinValue when it is empty or not a date.</summary>
        public static DateTime GetDate(string s)
        {
            DateTime date;
            if (string.IsNullOrWhiteSpace(s))
                return DateTime.MinValue;
            if (DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(s, CultureInfo.GetCultureInfo("pl-PL"), DateTimeStyles.None, out date))
                return date.Date;
            return DateTime.MinValue;
        }

        /// <summary>The text a schema enum value is written as (its XmlEnum name), e.g. TKodUS.Item1471 → "1471".</summary>
        public static string ConvertToString(Enum e)
        {
            FieldInfo field = e.GetType().GetField(e.ToString());
            XmlEnumAttribute attribute = (XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute));
            return attribute != null ? attribute.Name : e.ToString();
        }
    }
}
