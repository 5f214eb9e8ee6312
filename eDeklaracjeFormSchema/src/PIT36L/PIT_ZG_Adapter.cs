/*
 * Builds a PIT-ZG attachment for one child document. The country from field 6 becomes P_7, then
 * positions 8 to 34 are copied through AdapterHelper.SetFieldValue. Pit_36L_Adapter calls this
 * once for each PIT-ZG child.
 */
using Pity;
using Pit;
using Pity.Base;
using eDeklaracje.Form.Schema.Common;
using Pity.Base.Documents;
using Pit.Types;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_ZG_Adapter
    {
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc) {
            var e = new Zalacznik_PIT_ZG();

            e.Naglowek = new TNaglowek_PIT_ZG();
            e.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            e.Naglowek.WariantFormularza = 5;
            
            e.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            // A missing or unmatched country throws and ends serialization of the whole
            // declaration.
            var country_code = GetCountryCode(doc, "6");
            if(country_code.HasValue)
                e.PozycjeSzczegolowe.P_7 = country_code.Value;
            else
                throw new System.Exception("Błąd pobierania kodu kraju z PIT-ZG");
            for(int i = 8; i <= 34; i++)
                AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, true);

            return e;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the field is not a PageCountryField, and a
        /// null field leaves s empty. Unlike Pit36LHelper.KodKraju, the match on enum names is
        /// case-sensitive and has no PL fallback, so no match returns null.
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, string name) {
            string s = "";
            var cfield = (Pity.PageCountryField)doc.GetField(name);
            if(cfield != null)
                s = cfield.GetCodeNumber();

            foreach(var kraj in System.Enum.GetValues(typeof(TKodKraju))) {
                if(kraj.ToString() == s)
                    return (TKodKraju)kraj;
            }

            return null;
        }
    }
}
