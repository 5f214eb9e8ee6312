/*
 * Builds a Zalacznik_PIT_M object from a Document. It fills the header and a Podmiot1 identity,
 * whose number is written as NIP or PESEL according to PageNipPeselField.IsNip. It then copies
 * detail positions 6 to 53, each passed to AdapterHelper.SetFieldValue with true as its last
 * argument.
 */
using Pity;
using Pity.Base.Documents;
using O2S.Components.PDFRender4NET;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_M_Adapter
    {
        public static Zalacznik_PIT_M GetZalacznik_PIT_M(Document doc)
        {
            var Pit_M = new Zalacznik_PIT_M();

            Pit_M.Naglowek = new TNaglowek_PIT_M();
            Pit_M.Naglowek.KodFormularza = new TNaglowek_PIT_MKodFormularza();

            Pit_M.Naglowek.WariantFormularza = 7;

            Pit_M.Podmiot1 = new Zalacznik_PIT_MPodmiot1();

            PageNipPeselField nip = (PageNipPeselField)doc.GetField("1");

            if (nip.IsNip())
                Pit_M.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                Pit_M.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            // Unlike the PIT-D adapter, the number is taken exactly as the field holds it, with no
            // dashes removed.
            Pit_M.Podmiot1.Item = nip.Value.ToString();
            Pit_M.Podmiot1.Nazwisko = doc.ToString("3");
            Pit_M.Podmiot1.ImiePierwsze = doc.ToString("4");
            Pit_M.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("5").Value.ToString());

            Pit_M.PozycjeSzczegolowe = new Zalacznik_PIT_MPozycjeSzczegolowe();


            // The three loops together cover one contiguous range, 6 through 53, in ascending
            // order.
            for (int i = 6; i <= 27; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_M.PozycjeSzczegolowe, i, true);

            for (int i = 28; i <= 51; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_M.PozycjeSzczegolowe, i, true);

            for (int i = 52; i <= 53; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_M.PozycjeSzczegolowe, i, true);


            return Pit_M;
        }

    }
}
