/*
 * Builds the PIT-B attachment from one child document. Position 3 is copied as text. Five groups
 * of positions are then copied through AdapterHelper.SetFieldValue, each only when
 * Document.IsAllEntered holds for its leading fields. The closing amounts and radio pairs are
 * filled directly.
 */
using Pity;
using Pit;
using Pity.Base;
using eDeklaracje.Form.Schema.Common;
using Pity.Base.Documents;
using Pit.Types;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_B_Adapter
    {
        public static Zalacznik_PIT_B GetZalacznik_PIT_B(Document doc) {
            var e = new Zalacznik_PIT_B();

            e.Naglowek = new TNaglowek_PIT_B();
            e.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();
            e.Naglowek.WariantFormularza = 15;

            e.PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe();
            // GetField("3").Value is dereferenced directly, so the document must contain field 3.
            e.PozycjeSzczegolowe.P_3 = doc.GetField("3").Value.ToString();
            // A group is written only as a whole: when IsAllEntered(7, 9) holds, positions 7 to 12
            // are copied. Otherwise none of 7 to 12 is set, even fields that were entered; the
            // later groups follow the same rule with their own ranges.
            if(doc.IsAllEntered(7, 9)) {
                for(int i = 7; i <= 12; i++) {
                    AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, false);
                }
            }
            if(doc.IsAllEntered(13, 15)) {
                for(int i = 13; i <= 18; i++) {
                    AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, false);
                }
            }
            if(doc.IsAllEntered(19, 23)) {
                for(int i = 19; i <= 29; i++) {
                    AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, false);
                }
            }
            if(doc.IsAllEntered(30, 34)) {
                for(int i = 30; i <= 40; i++) {
                    AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, false);
                }
            }
            if(doc.IsAllEntered(41, 45)) {
                for(int i = 41; i <= 51; i++) {
                    AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, false);
                }
            }

            // Positions 52 to 55 are always assigned whatever ToDecimal returns for them.
            e.PozycjeSzczegolowe.P_52 = doc.ToDecimal("52");
            e.PozycjeSzczegolowe.P_53 = doc.ToDecimal("53");
            e.PozycjeSzczegolowe.P_54 = doc.ToDecimal("54");
            e.PozycjeSzczegolowe.P_55 = doc.ToDecimal("55");

            // Each pair maps .1 to 1 and .2 to 2. If both are set .1 wins, and if neither is set
            // the position keeps its default.
            if(doc.ToBool("56.1"))
                e.PozycjeSzczegolowe.P_56 = 1;
            else if(doc.ToBool("56.2"))
                e.PozycjeSzczegolowe.P_56 = 2;

            if(doc.ToBool("57.1"))
                e.PozycjeSzczegolowe.P_57 = 1;
            else if(doc.ToBool("57.2"))
                e.PozycjeSzczegolowe.P_57 = 2;

            if(doc.ToBool("58.1"))
                e.PozycjeSzczegolowe.P_58 = 1;
            else if(doc.ToBool("58.2"))
                e.PozycjeSzczegolowe.P_58 = 2;
            
            return e;
        }
    }
}
