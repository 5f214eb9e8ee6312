/*
 * Builds one PIT/DS attachment object from an attachment document; Pit_36_Adapter calls it once
 * per PIT_DS child. Personal data comes from the taxpayer or the spouse fields, chosen by the
 * document's Podatnik flag. Sections B and C each allow up to three rows. A row is skipped when
 * its first field is empty, and its division code is resolved through GetNrDzialu, throwing when
 * no code matches. Closing positions 25–31 follow, with 27/28 as a choice element and 29–31 filled
 * from paired checkboxes.
 */
using Pit.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using Pity.Base.Documents;
using Pity.Base;
using Pity;

//PIT-DS
namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_DS_Adapter
    {

        public static Zalacznik_PIT_DS GetZalacznik_PIT_DS(Document doc)
        {
            Zalacznik_PIT_DS zal = new Zalacznik_PIT_DS();
            zal.Naglowek = new TNaglowek_PIT_DS();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT_DSKodFormularza();
            zal.Naglowek.WariantFormularza = 2;



            string prefix = "Podatnik";
            // All four identity lookups below share this prefix, so a false Podatnik reads every
            // value from the Malzonek fields.
            if (doc.Podatnik == false) prefix = "Malzonek";
            zal.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();
            zal.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(prefix + ".BirdthDate").Value.ToString());
            zal.Podmiot1.ImiePierwsze = doc.GetTagField(prefix + ".Surname").Value.ToString();
            zal.Podmiot1.Nazwisko = doc.GetTagField(prefix + ".Name").Value.ToString();
            zal.Podmiot1.NIP = doc.GetTagField(prefix + ".Nip").Value.ToString();

            zal.PozycjeSzczegolowe = new Zalacznik_PIT_DSPozycjeSzczegolowe();
            List<PozycjeSzczegoloweP_B> p_b = new List<PozycjeSzczegoloweP_B>();
            // Field names are built from the row index, so row 2 reads "B2.7" through "B2.13".
            // Rows with an empty B.7 are skipped without leaving a gap: if only rows 1 and 3 are
            // filled, the array has two entries.
            for (int i = 1; i <= 3; i++)
            {
                var p = new PozycjeSzczegoloweP_B();
                var b_7 = doc.ToString($"B{i}.7");
                if (string.IsNullOrEmpty(b_7))
                {
                    continue;
                }
                p.P_B7 = b_7;
                p.P_B8 = doc.ToString($"B{i}.8");

                // An unmatched division code aborts the whole attachment, so a row with text in
                // B.7 must have a valid code in B.9.
                var nrDzialu = GetNrDzialu(doc, $"B{i}.9");
                if (nrDzialu != null)
                    p.P_B9 = nrDzialu.Value;
                else
                    throw new Exception("Błąd pobierania numeru działu PIT-DS");

                p.P_B10 = doc.ToString($"B{i}.10");

                // The lifted comparison is false for null as well as for zero or negative amounts.
                // In all those cases the amount is left out. B.13 is assigned unconditionally.
                decimal? val = doc.ToDecimal($"B{i}.11");
                if (val > 0)
                {
                    p.P_B11 = val.Value; p.P_B11Specified = true;
                }
                val = doc.ToDecimal($"B{i}.12");
                if (val > 0)
                {
                    p.P_B12 = val.Value; p.P_B12Specified = true;
                }
                p.P_B13 = doc.ToDecimal($"B{i}.13");
                p_b.Add(p);
            }
            if (p_b.Count > 0)
                zal.PozycjeSzczegolowe.P_B = p_b.ToArray();
            List<PozycjeSzczegoloweP_C> p_c = new List<PozycjeSzczegoloweP_C>();


            // Section C follows the same row pattern: field C.14 decides whether a row exists, and
            // C.16 must hold a known division code.
            for (int i = 1; i <= 3; i++)
            {
                var p = new PozycjeSzczegoloweP_C();
                var c_14 = doc.ToString($"C{i}.14");
                if (string.IsNullOrEmpty(c_14))
                {
                    continue;
                }
                p.P_C14 = c_14;
                p.P_C15 = doc.ToString($"C{i}.15");

                var nrDzialu = GetNrDzialu(doc, $"C{i}.16");
                if (nrDzialu != null)
                    p.P_C16 = nrDzialu.Value;
                else
                    throw new Exception("Błąd pobierania działu sekcja C PIT-DS");
                               
                p.P_C17 = doc.ToString($"C{i}.17");

                p.P_C18 = doc.ToDecimal($"C{i}.18");
                decimal? val = doc.ToDecimal($"C{i}.19");
                if (val > 0)
                {
                    p.P_C19 = val.Value; p.P_C19Specified = true;
                }
                val = doc.ToDecimal($"C{i}.20");
                if (val > 0)
                {
                    p.P_C20 = val.Value; p.P_C20Specified = true;
                }
                val = doc.ToDecimal($"C{i}.21");
                if (val > 0)
                {
                    p.P_C21 = val.Value; p.P_C21Specified = true;
                }
                val = doc.ToDecimal($"C{i}.22");
                if (val > 0)
                {
                    p.P_C22 = val.Value; p.P_C22Specified = true;
                }
                p.P_C23 = doc.ToDecimal($"C{i}.23");
                p.P_C24 = doc.ToDecimal($"C{i}.24");
                p_c.Add(p);
            }
            if (p_c.Count > 0)
                zal.PozycjeSzczegolowe.P_C = p_c.ToArray();



            zal.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
            zal.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
            // As in the main declaration, a positive 27 is written under P_27. Otherwise 28 is
            // written, even when zero.
            decimal dlug = doc.ToDecimal("27");
            if (dlug > 0)
            {
                zal.PozycjeSzczegolowe.ItemElementName = ItemChoiceType2.P_27;
                zal.PozycjeSzczegolowe.Item = dlug;
            }
            else
            {
                zal.PozycjeSzczegolowe.ItemElementName = ItemChoiceType2.P_28;
                zal.PozycjeSzczegolowe.Item = doc.ToDecimal("28");
            }
           

            // Within each pair the first ticked box wins. If neither is ticked, the position keeps
            // its default.
            if (doc.ToBool("29.1"))
                zal.PozycjeSzczegolowe.P_29 = 1;
            else if (doc.ToBool("29.2"))
                zal.PozycjeSzczegolowe.P_29 = 2;

            if (doc.ToBool("30.1"))
                zal.PozycjeSzczegolowe.P_30 = 1;
            else if (doc.ToBool("30.2"))
                zal.PozycjeSzczegolowe.P_30 = 2;

            if (doc.ToBool("31.1"))
                zal.PozycjeSzczegolowe.P_31 = 1;
            else if (doc.ToBool("31.2"))
                zal.PozycjeSzczegolowe.P_31 = 2;

            return zal;
        }

        /// <summary>
        /// Scans every TNrDzialu value in declaration order, converts each with
        /// AdapterHelper.ConvertToString and compares it to the field text exactly. The first match
        /// is returned. Null comes back when nothing matches, which includes an empty field unless
        /// some code converts to empty text; callers treat null as an error.
        /// </summary>
        public static TNrDzialu? GetNrDzialu(Document doc, string field_name)
        {
            var nr = doc.ToString(field_name);
            string kod;
            foreach (TNrDzialu dzial in Enum.GetValues(typeof(TNrDzialu)))
            {
                kod = AdapterHelper.ConvertToString(dzial);
                if (kod == nr)
                {
                    return dzial;
                }
            }
            return null;
        }
    }
}
