/*
 * Builds the PIT/2K attachment object from one attachment document. It fills a header with a fixed
 * variant of 8, then the taxpayer's identity. A second person's identity is added only when the
 * parent declaration is a joint one. It ends with the detailed positions. Pit_36_Adapter calls it
 * for the first PIT_2K child only. Nothing is serialized here; the caller places the returned
 * object into the declaration's attachments.
 */
using Pit.Types;
using Pity.Base.Documents;
using Pity.Base;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_2K_Adapter
    {

        public static Zalacznik_PIT2K GetZalacznik_PIT_2K(Document doc)
        {
            Zalacznik_PIT2K zal = new Zalacznik_PIT2K();
            zal.Naglowek = new TNaglowek_PIT2K();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT2KKodFormularza();
            zal.Naglowek.WariantFormularza = 8;

            zal.Podmiot1 = new Zalacznik_PIT2KPodmiot1();
            // Birth date comes from the tagged field's text through AdapterHelper.GetDate, while
            // the names come from numbered fields 4 and 3.
            zal.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField("Podatnik.BirdthDate").Value.ToString());
            zal.Podmiot1.ImiePierwsze = doc.ToString("4");
            zal.Podmiot1.Nazwisko = doc.ToString("3");
            // The explicit cast throws InvalidCastException if the tagged field is not a
            // PageNipPeselField. The same text goes into Item whether it is marked as NIP or
            // PESEL.
            Pity.PageNipPeselField nip = (Pity.PageNipPeselField)doc.GetTagField("Podatnik.Nip");
            if (nip.IsNip())
            {
                zal.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            }
            else
            {
                zal.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            }
            zal.Podmiot1.Item = nip.Value.ToString();

           
            // The check reads IsRazem from MasterDocument, the parent PIT-36 document, not from
            // this attachment.
            if (doc.MasterDocument.IsRazem)
            {
                zal.Podmiot2 = new Zalacznik_PIT2KPodmiot2();
                zal.Podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField("Malzonek.BirdthDate").Value.ToString());
                zal.Podmiot2.ImiePierwsze = doc.ToString("7");
                zal.Podmiot2.Nazwisko = doc.ToString("6");
                Pity.PageNipPeselField nip2 = (Pity.PageNipPeselField)doc.GetTagField("Malzonek.Nip");
                if (nip2.IsNip())
                {
                    zal.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                }
                else
                {
                    zal.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;
                }
                zal.Podmiot2.Item = nip2.Value.ToString();
            }

            zal.PozycjeSzczegolowe = new Zalacznik_PIT2KPozycjeSzczegolowe();
            

            // The four checkboxes are tested in order and the first ticked one wins. If none is
            // ticked, P_9 keeps its default.
            if (doc.ToBool("9.1"))
                zal.PozycjeSzczegolowe.P_9 = 1;
            else if (doc.ToBool("9.2"))
                zal.PozycjeSzczegolowe.P_9 = 2;
            else if (doc.ToBool("9.3"))
                zal.PozycjeSzczegolowe.P_9 = 3;
            else if (doc.ToBool("9.4"))
                zal.PozycjeSzczegolowe.P_9 = 4;

            zal.PozycjeSzczegolowe.P_10 = doc.ToDecimal("10");
            zal.PozycjeSzczegolowe.P_11 = doc.ToDecimal("11");
            
            var p_12 = doc.ToString("12");
            // Positions 12 and 13 are assigned only when they have text, so an empty field leaves
            // the property unset. Position 14 is assigned even when empty.
            if (!string.IsNullOrEmpty(p_12))
                zal.PozycjeSzczegolowe.P_12 = p_12;

            var p_13 = doc.ToString("13");
            if (!string.IsNullOrEmpty(p_13))
                zal.PozycjeSzczegolowe.P_13 = p_13;

            zal.PozycjeSzczegolowe.P_14 = doc.ToString("14");

            zal.PozycjeSzczegolowe.P_15 = doc.ToDecimal("15");



            return zal;
        }
    }
}
