/*
 * Builds the PIT-BR attachment object from a form document in a single static pass. Header fields
 * are set first, then the detail positions. Radio pairs become 1 or 2, and amounts are copied
 * either always or only when positive, together with their Specified flag. Up to three share rows
 * are gathered into the P_D array. Country codes for those rows come from Pit36LHelper.KodKraju,
 * and Pit_36L_Adapter calls this method for its first PIT-BR child document.
 */
using System.Collections.Generic;
using Pity;
using Pit;
using Pity.Base;
using eDeklaracje.Form.Schema.Common;
using Pity.Base.Documents;
using Pit.Types;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_BR_Adapter
    {
        /// <summary>
        /// Returns a new object on each call. The values are whatever Document's ToBool, ToDecimal
        /// and ToString give for each key, so unchecked radio pairs leave P_7, P_23 and P_24 at
        /// their default.
        /// </summary>
        public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc) {
            var e = new Zalacznik_PIT_BR();

            e.Naglowek = new TNaglowek_PIT_BR();
            e.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();
            e.Naglowek.WariantFormularza = 2;

            e.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();
            decimal d;
            // Radio pair: 7.1 gives 1, otherwise 7.2 gives 2. If both are checked 7.1 wins, and if
            // neither is checked P_7 keeps its default.
            if(doc.ToBool("7.1"))
                e.PozycjeSzczegolowe.P_7 = 1;
            else if(doc.ToBool("7.2"))
                e.PozycjeSzczegolowe.P_7 = 2;
            // Positions 8, 14, 17 and 20 are assigned unconditionally, zero included. The optional
            // amounts between them are sent only when greater than zero.
            e.PozycjeSzczegolowe.P_8 = doc.ToDecimal("8");
            d = doc.ToDecimal("9");
            // A zero or negative value leaves P_9 unset and P_9Specified false, so the optional
            // element is not serialized. For example, 0 omits it and 150.00 sends it; the same
            // pattern repeats for the amounts below.
            if(d > 0) {
                e.PozycjeSzczegolowe.P_9 = d;
                e.PozycjeSzczegolowe.P_9Specified = true;
            }
            d = doc.ToDecimal("10");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_10 = d;
                e.PozycjeSzczegolowe.P_10Specified = true;
            }
            d = doc.ToDecimal("11");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_11 = d;
                e.PozycjeSzczegolowe.P_11Specified = true;
            }
            d = doc.ToDecimal("12");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_12 = d;
                e.PozycjeSzczegolowe.P_12Specified = true;
            }
            d = doc.ToDecimal("13");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_13 = d;
            }
            e.PozycjeSzczegolowe.P_14 = doc.ToDecimal("14");
            d = doc.ToDecimal("15");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_15 = d;
                e.PozycjeSzczegolowe.P_15Specified = true;
            }
            d = doc.ToDecimal("16");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_16 = d;
                e.PozycjeSzczegolowe.P_16Specified = true;
            }
            e.PozycjeSzczegolowe.P_17 = doc.ToDecimal("17");
            d = doc.ToDecimal("18");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_18 = d;
            }
            d = doc.ToDecimal("19");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_19 = d;
                e.PozycjeSzczegolowe.P_19Specified = true;
            }
            e.PozycjeSzczegolowe.P_20 = doc.ToDecimal("20");
            d = doc.ToDecimal("21");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_21 = d;
                e.PozycjeSzczegolowe.P_21Specified = true;
            }
            d = doc.ToDecimal("22");
            if(d > 0) {
                e.PozycjeSzczegolowe.P_22 = d;
                e.PozycjeSzczegolowe.P_22Specified = true;
            }

            if(doc.ToBool("23.1"))
                e.PozycjeSzczegolowe.P_23 = 1;
            else if(doc.ToBool("23.2"))
                e.PozycjeSzczegolowe.P_23 = 2;

            if(doc.ToBool("24.1"))
                e.PozycjeSzczegolowe.P_24 = 1;
            else if(doc.ToBool("24.2"))
                e.PozycjeSzczegolowe.P_24 = 2;

            // Three independent checks rather than an else chain, so when several boxes are
            // checked the last one wins. For example, 25.1 and 25.3 both checked gives P_25 = 3.
            if(doc.ToBool("25.1")) {
                e.PozycjeSzczegolowe.P_25 = 1;
                e.PozycjeSzczegolowe.P_25Specified = true;
            }
            if(doc.ToBool("25.2")) {
                e.PozycjeSzczegolowe.P_25 = 2;
                e.PozycjeSzczegolowe.P_25Specified = true;
            }
            if(doc.ToBool("25.3")) {
                e.PozycjeSzczegolowe.P_25 = 3;
                e.PozycjeSzczegolowe.P_25Specified = true;
            }

            // oddzielne przychody z tytułu udziału w działalności
            var list = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_D>();

            // Up to three share rows, D1 to D3; a row with an empty field 28 is skipped entirely.
            for(int i = 1; i <= 3; i++) {
                // Field D{i}.28 decides whether row i exists. Rows keep their order and skipped
                // rows leave no gap: with only D1 and D3 filled, the array holds two entries, D1
                // then D3.
                string s = doc.ToString(string.Format("D{0}.28", i));
                if(string.IsNullOrEmpty(s))
                    continue;

                var p_d = new Zalacznik_PIT_BRPozycjeSzczegoloweP_D();
                p_d.P_D28 = s;
                // KodKraju itself falls back to PL when the D{i}.29 field is missing or its code
                // matches no TKodKraju name.
                TKodKraju? country_code = Pit36LHelper.KodKraju(string.Format("D{0}.29", i), doc);
                if(country_code.HasValue)
                    p_d.P_D29A = country_code.Value;
                else
                    throw new System.Exception("Błąd pobierania kodu kraju PIT-BR");
                // Text fields 30 to 38 are copied only when non-empty, so empty ones stay null.
                s = doc.ToString(string.Format("D{0}.30", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D30 = s;
                s = doc.ToString(string.Format("D{0}.31", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D31 = s;
                s = doc.ToString(string.Format("D{0}.32", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D32 = s;
                s = doc.ToString(string.Format("D{0}.33", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D33 = s;
                s = doc.ToString(string.Format("D{0}.34", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D34 = s;
                s = doc.ToString(string.Format("D{0}.35", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D35 = s;
                s = doc.ToString(string.Format("D{0}.36", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D36 = s;
                s = doc.ToString(string.Format("D{0}.37", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D37 = s;
                s = doc.ToString(string.Format("D{0}.38", i));
                if(!string.IsNullOrEmpty(s))
                    p_d.P_D38 = s;

                list.Add(p_d);
            }
            // With no filled rows P_D stays null instead of becoming an empty array.
            if(list.Count > 0)
                e.PozycjeSzczegolowe.P_D = list.ToArray();


            if(doc.ToBool("23.1"))
                e.PozycjeSzczegolowe.P_23 = 1;
            else if(doc.ToBool("23.2"))
                e.PozycjeSzczegolowe.P_23 = 2;

            if(doc.ToBool("24.1"))
                e.PozycjeSzczegolowe.P_24 = 1;
            else if(doc.ToBool("24.2"))
                e.PozycjeSzczegolowe.P_24 = 2;

            // Field 25 read as a single flag: when it is checked, P_25 becomes 1 and replaces
            // whatever 25.1 to 25.3 set above. When it is unchecked, that earlier choice stays in
            // place.
            if(doc.ToBool("25")) {
                e.PozycjeSzczegolowe.P_25 = 1;
                e.PozycjeSzczegolowe.P_25Specified = true;
            }
            // Fields 26 and 27 are single checkboxes: a checked box sends 1 with its Specified
            // flag, and an unchecked one leaves the element unspecified.
            if(doc.ToBool("26")) {
                e.PozycjeSzczegolowe.P_26 = 1;
                e.PozycjeSzczegolowe.P_26Specified = true;
            }
            if(doc.ToBool("27")) {
                e.PozycjeSzczegolowe.P_27 = 1;
                e.PozycjeSzczegolowe.P_27Specified = true;
            }

            return e;
        }
    }
}
