/*
 * Builds the PIT-Z attachment. Positions 6 to 26 and 29 to 35 go through
 * AdapterHelper.SetFieldValue, while 27 and 28 are handled as a pair.
 */
using Pity;
using eDeklaracje.Form.Schema.Common;
using Pity.Base.Documents;
using Pit.Types;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_Z_Adapter
    {
        public static Zalacznik_PIT_Z GetZalacznik_PIT_Z(Document doc) {
            var e = new Zalacznik_PIT_Z();

            e.Naglowek = new TNaglowek_PIT_Z();
            e.Naglowek.KodFormularza = new TNaglowek_PIT_ZKodFormularza();
            e.Naglowek.WariantFormularza = 6;

            e.PozycjeSzczegolowe = new Zalacznik_PIT_ZPozycjeSzczegolowe();

            for(int i = 6; i <= 26; i++)
                AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, true);

            string s = doc.ToString("27");

            // P_28 and its Specified flag are set only together with a non-empty 27, so an amount
            // in 28 without text in 27 is not sent.
            if(!string.IsNullOrEmpty(s)) {
                e.PozycjeSzczegolowe.P_27 = s;
                e.PozycjeSzczegolowe.P_28 = doc.ToDecimal("28");
                e.PozycjeSzczegolowe.P_28Specified = true;
            }

            for(int i = 29; i <= 35; i++)
                AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, true);

            return e;
        }
    }
}
