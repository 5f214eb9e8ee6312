/*
 * Builds a Zalacznik_PIT_D object from a Document: the header, a Podmiot1 identity, a Podmiot2
 * identity only when doc.MasterDocument.IsRazem is true, and the detail positions. Each identity
 * number field is cast to PageNipPeselField so that IsNip can choose whether it is written as NIP
 * or PESEL, with dashes stripped. Positions 10 to 16 and 27 to 35 go through
 * AdapterHelper.SetFieldValue. Positions 17 to 26 are written only when field 17 holds text.
 */
using System;

using Pity;
using Pity.Base.Documents;
using O2S.Components.PDFRender4NET;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_D_Adapter
    {
        public static Zalacznik_PIT_D GetZalacznik_PIT_D(Document doc)
        {
            var Pit_D = new Zalacznik_PIT_D();

            Pit_D.Naglowek = new TNaglowek_PIT_D();
            Pit_D.Naglowek.KodFormularza = new TNaglowek_PIT_DKodFormularza();

            Pit_D.Naglowek.WariantFormularza = 26;

            Pit_D.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();


            Zalacznik_PIT_DPodmiot1 zalacznik_PIT_DPodmiot1 = new Zalacznik_PIT_DPodmiot1();

            zalacznik_PIT_DPodmiot1.ImiePierwsze = doc.GetField("5").Value.ToString();
            zalacznik_PIT_DPodmiot1.Nazwisko = doc.GetField("4").Value.ToString();
            zalacznik_PIT_DPodmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.ToString("6"));

            // The cast requires field 1 to be a PageNipPeselField; any other field type throws
            // InvalidCastException here.
            PageNipPeselField nip = (PageNipPeselField)doc.GetField("1");

            if (nip.IsNip())
                zalacznik_PIT_DPodmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                zalacznik_PIT_DPodmiot1.ItemElementName = ItemChoiceType1.PESEL;

            // Dashes are removed from the displayed number, so "12-34" becomes "1234".
            zalacznik_PIT_DPodmiot1.Item = doc.GetField("1").Value.ToString().Replace("-","");

            Pit_D.Podmiot1 = zalacznik_PIT_DPodmiot1;

            // Fields 2, 7, 8 and 9 are read only in this branch, so when IsRazem is false Podmiot2
            // stays unset and those fields are never touched.
            if (doc.MasterDocument.IsRazem)
            {
                Zalacznik_PIT_DPodmiot2 zalacznik_PIT_DPodmiot2 = new Zalacznik_PIT_DPodmiot2();

                zalacznik_PIT_DPodmiot2.ImiePierwsze = doc.GetField("8").Value.ToString();
                zalacznik_PIT_DPodmiot2.Nazwisko = doc.GetField("7").Value.ToString();
                zalacznik_PIT_DPodmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("9").Value.ToString());

                PageNipPeselField nip2 = (PageNipPeselField)doc.GetField("2");

                if (nip2.IsNip())
                    zalacznik_PIT_DPodmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    zalacznik_PIT_DPodmiot2.ItemElementName = ItemChoiceType1.PESEL;


                zalacznik_PIT_DPodmiot2.Item = doc.GetField("2").Value.ToString().Replace("-", "");

                Pit_D.Podmiot2 = zalacznik_PIT_DPodmiot2;
            }

            Pit_D.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();

            for (int i = 10; i <= 16; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_D.PozycjeSzczegolowe, i, true);


            string p_17 = doc.ToString("17");

            // Position 17 gates the block: when it is empty, none of 18 to 26 is written, whatever
            // they contain.
            if (!string.IsNullOrEmpty(p_17))
            {
                Pit_D.PozycjeSzczegolowe.P_17 = p_17;

                decimal val = doc.ToDecimal("18");

                if (val > 0)
                {
                    Pit_D.PozycjeSzczegolowe.P_18 = val;
                    Pit_D.PozycjeSzczegolowe.P_18Specified = true;
                }

                // P_19 follows P_20 rather than its own value: with field 20 at 300, both 20 and
                // 19 are written, the latter even at 0; with 20 at 0, both stay unset.
                val = doc.ToDecimal("20");

                if (val > 0)
                {
                    Pit_D.PozycjeSzczegolowe.P_20 = val;
                    Pit_D.PozycjeSzczegolowe.P_20Specified = true;

                    Pit_D.PozycjeSzczegolowe.P_19 = doc.ToDecimal("19");
                    Pit_D.PozycjeSzczegolowe.P_19Specified = true;
                }

                // Positions 21 to 26 are written with Specified set even when they read as zero,
                // unlike 18 and 20.
                Pit_D.PozycjeSzczegolowe.P_21 = doc.ToDecimal("21");
                Pit_D.PozycjeSzczegolowe.P_21Specified = true;

                Pit_D.PozycjeSzczegolowe.P_22 = doc.ToDecimal("22");
                Pit_D.PozycjeSzczegolowe.P_22Specified = true;

                Pit_D.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                Pit_D.PozycjeSzczegolowe.P_23Specified = true;

                Pit_D.PozycjeSzczegolowe.P_24 = doc.ToDecimal("24");
                Pit_D.PozycjeSzczegolowe.P_24Specified = true;

                Pit_D.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
                Pit_D.PozycjeSzczegolowe.P_25Specified = true;

                Pit_D.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                Pit_D.PozycjeSzczegolowe.P_26Specified = true;
            }

            // Positions 27 to 35 are copied whether or not field 17 was filled.
            for (int i = 27; i <= 35; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_D.PozycjeSzczegolowe, i, true);

            return Pit_D;
        }
    }
}
