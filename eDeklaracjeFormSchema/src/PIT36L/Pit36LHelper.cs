/*
 * Shared lookups for the PIT-36L adapters: the tax office code from the document, the person
 * identifier built from tagged fields, and a country code with a PL fallback.
 */
using Pit.Types;
using Pity.Base.Documents;
using eDeklaracje.Form.Schema.Common;

namespace eDeklaracje.Form.Schema.PIT36L {

    public class Pit36LHelper {

        /// <summary>
        /// Scans TKodUS for the value whose AdapterHelper.ConvertToString text equals doc.USKod
        /// exactly. It returns null when none matches, and SerializeDocument turns that null into
        /// an exception.
        /// </summary>
        public static TKodUS? GetUsCode(Document doc) {
            string s_value = doc.USKod;
            foreach(TKodUS kod in System.Enum.GetValues(typeof(TKodUS))) {
                string s = AdapterHelper.ConvertToString(kod);
                if(s == s_value)
                    return kod;
            }

            return null;
        }

        public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej2(string rola, Document doc) {
            var id = new TIdentyfikatorOsobyFizycznej2();
            // Each tag read here must exist in doc. Hyphens are stripped from the number, so
            // 123-456-32-18 becomes 1234563218.
            id.NIP = doc.GetTagField(rola+".Nip").Value.ToString().Replace("-", "");
            id.ImiePierwsze = doc.GetTagField(rola+".Surname").Value.ToString();
            id.Nazwisko = doc.GetTagField(rola+".Name").Value.ToString();
            id.DataUrodzenia = eDeklaracje.Form.Schema.Common.AdapterHelper.GetDate(doc.GetTagField(rola+".BirdthDate").Value.ToString());

            return id;
        }

        /// <summary>
        /// Returns PL both when the field is null and when no TKodKraju name matches. The
        /// comparison upper-cases both sides, so a lower-case code still matches its enum name.
        /// </summary>
        public static TKodKraju KodKraju(string field_nr, Pity.Base.Documents.Document doc) {
            var cf = (Pity.PageCountryField)doc.GetField(field_nr);
            if(cf == null)
                return TKodKraju.PL;
            else {
                string country_code = cf.GetCodeNumber();
                foreach(var kraj in System.Enum.GetValues(typeof(TKodKraju))) {
                    if(kraj.ToString().ToUpper() == country_code.ToUpper())
                        return (TKodKraju)kraj;
                }
                return TKodKraju.PL;
            }
        }
    }
}
