/*
 * Builds the PIT-DS attachment. It collects up to three section B rows and three section C rows,
 * each row present only when its first text field is filled. After the rows come single amounts, a
 * choice between positions 27 and 28, and three radio pairs. GetNrDzialu turns a field's text into
 * a TNrDzialu by scanning the enum. A row whose value matches no enum value throws, and since
 * nothing here catches it, the exception leaves Pit_36L_Adapter.SerializeDocument.
 */
using System.Collections.Generic;
using Pity.Base;
using eDeklaracje.Form.Schema.Common;
using Pity.Base.Documents;
using Pit.Types;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_DS_Adapter
    {
        public static Zalacznik_PIT_DS GetZalacznik_PIT_DS(Document doc) {
            var e = new Zalacznik_PIT_DS();

            e.Naglowek = new TNaglowek_PIT_DS();
            e.Naglowek.KodFormularza = new TNaglowek_PIT_DSKodFormularza();
            e.Naglowek.WariantFormularza = 2;

            e.PozycjeSzczegolowe = new Zalacznik_PIT_DSPozycjeSzczegolowe();

            var plist = new List<PozycjeSzczegoloweP_B>();

            // Row B{i} exists only when B{i}.7 is non-empty. B{i}.8 and B{i}.10 are then copied
            // even if empty.
            for(int i = 1; i <= 3; i++) {
                var p_b = new PozycjeSzczegoloweP_B();
                string s = doc.ToString(string.Format("B{0}.7", i));
                if(string.IsNullOrEmpty(s))
                    continue;
                p_b.P_B7 = s;
                p_b.P_B8 = doc.ToString(string.Format("B{0}.8", i));
                // A section number that matches nothing throws instead of skipping the row, ending
                // serialization of the whole declaration.
                var dzial_ds = GetNrDzialu(doc, string.Format("B{0}.9", i));
                if(dzial_ds.HasValue)
                    p_b.P_B9 = dzial_ds.Value;
                else
                    throw new System.Exception("Błąd pobierania numeru działu PIT-DS");
                p_b.P_B10 = doc.ToString(string.Format("B{0}.10", i));
                // B11 and B12 are optional and written only when positive, while B13 is always
                // assigned.
                decimal d = doc.ToDecimal(string.Format("B{0}.11", i));
                if(d > 0) {
                    p_b.P_B11 = d;
                    p_b.P_B11Specified = true;
                }
                d = doc.ToDecimal(string.Format("B{0}.12", i));
                if(d > 0) {
                    p_b.P_B12 = d;
                    p_b.P_B12Specified = true;
                }
                p_b.P_B13 = doc.ToDecimal(string.Format("B{0}.13", i));

                plist.Add(p_b);
            }
            // With no filled rows P_B stays null rather than becoming an empty array; P_C below
            // works the same way.
            if(plist.Count > 0)
                e.PozycjeSzczegolowe.P_B = plist.ToArray();


            var clist = new List<PozycjeSzczegoloweP_C>();

            for(int i = 1; i <= 3; i++) {
                var p_c = new PozycjeSzczegoloweP_C();
                // Section C rows follow the same scheme, keyed on C{i}.14. C16 is resolved through
                // GetNrDzialu, C19 to C22 are optional, and C18, C23 and C24 are always assigned.
                string s = doc.ToString(string.Format("C{0}.14", i));
                if(string.IsNullOrEmpty(s))
                    continue;
                p_c.P_C14 = s;
                p_c.P_C15 = doc.ToString(string.Format("C{0}.15", i));
                
                var dzial_ds = GetNrDzialu(doc, string.Format("C{0}.16", i));
                if(dzial_ds.HasValue)
                    p_c.P_C16 = dzial_ds.Value;
                else
                    throw new System.Exception("Błąd pobierania działu sekcja C PIT-DS");

                p_c.P_C17 = doc.ToString(string.Format("C{0}.17", i));
                p_c.P_C18 = doc.ToDecimal(string.Format("C{0}.18", i));
                decimal d = doc.ToDecimal(string.Format("C{0}.19", i));
                if(d > 0) {
                    p_c.P_C19 = d;
                    p_c.P_C19Specified = true;
                }
                d = doc.ToDecimal(string.Format("C{0}.20", i));
                if(d > 0) {
                    p_c.P_C20 = d;
                    p_c.P_C20Specified = true;
                }
                d = doc.ToDecimal(string.Format("C{0}.21", i));
                if(d > 0) {
                    p_c.P_C21 = d;
                    p_c.P_C21Specified = true;
                }
                d = doc.ToDecimal(string.Format("C{0}.22", i));
                if(d > 0) {
                    p_c.P_C22 = d;
                    p_c.P_C22Specified = true;
                }
                p_c.P_C23 = doc.ToDecimal(string.Format("C{0}.23", i));
                p_c.P_C24 = doc.ToDecimal(string.Format("C{0}.24", i));

                clist.Add(p_c);
            }
            if(clist.Count > 0)
                e.PozycjeSzczegolowe.P_C = clist.ToArray();

            e.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
            e.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");

            // Only one of P_27 or P_28 is sent, through the Item choice. A positive 27 wins;
            // otherwise 28 is sent even when zero. For example, 27 = 0 and 28 = 400 gives P_28 =
            // 400.
            decimal d1 = doc.ToDecimal("27");
            if(d1 > 0) {
                e.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_27;
                e.PozycjeSzczegolowe.Item = d1;
            } else {
                e.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_28;
                e.PozycjeSzczegolowe.Item = doc.ToDecimal("28");
            }

            // Each pair maps .1 to 1 and .2 to 2. The .1 box wins when both are set, and the
            // position keeps its default when neither is set.
            if(doc.ToBool("29.1")) {
                e.PozycjeSzczegolowe.P_29 = 1;
            } else if(doc.ToBool("29.2")) {
                e.PozycjeSzczegolowe.P_29 = 2;
            }

            if(doc.ToBool("30.1"))
                e.PozycjeSzczegolowe.P_30 = 1;
            else if(doc.ToBool("30.2"))
                e.PozycjeSzczegolowe.P_30 = 2;

            if(doc.ToBool("31.1"))
                e.PozycjeSzczegolowe.P_31 = 1;
            else if(doc.ToBool("31.2"))
                e.PozycjeSzczegolowe.P_31 = 2;

            return e;
        }

        /// <summary>
        /// Scans every TNrDzialu value and compares AdapterHelper.ConvertToString of each with the
        /// field text by exact, case-sensitive equality. It returns the first match, or null when
        /// nothing matches.
        /// </summary>
        public static TNrDzialu? GetNrDzialu(Document doc, string field_name) {
            string s_value = doc.ToString(field_name);
            foreach(TNrDzialu nrdzialu in System.Enum.GetValues(typeof(TNrDzialu))) {
                string s = AdapterHelper.ConvertToString(nrdzialu);
                if(s == s_value)
                    return nrdzialu;
            }

            return null;
        }
    }
}
