/*
 * Turns a Document into one PIT/Z attachment: a fixed header with variant 6, the identity data of
 * the person the document belongs to, then the numbered positions, with the 27/28 pair handled
 * apart from the loops.
 */
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_Z_Adapter
    {
        /// <summary>
        /// Builds one PIT/Z attachment of the taxpayer or spouse it belongs to: positions 6 to 35 by
        /// number, amount 28 only with the text of 27.
        /// </summary>
        public static Zalacznik_PIT_Z GetZalacznik_PIT_Z(Document doc)
        {
            var zal = new Zalacznik_PIT_Z();
            zal.Naglowek = new TNaglowek_PIT_Z();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT_ZKodFormularza();
            zal.Naglowek.WariantFormularza = 6;

            // The prefix picks which tag fields are read, e.g. "Malzonek.Nip" when doc.Podatnik is
            // false.
            string osoba = doc.Podatnik ? "Podatnik" : "Malzonek";
            zal.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();
            // Dashes are removed from the NIP text before it is stored.
            zal.Podmiot1.NIP = doc.GetTagField(osoba + ".Nip").Value.ToString().Replace("-", "");
            zal.Podmiot1.ImiePierwsze = doc.GetTagField(osoba + ".Surname").Value.ToString();
            zal.Podmiot1.Nazwisko = doc.GetTagField(osoba + ".Name").Value.ToString();
            zal.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(osoba + ".BirdthDate").Value.ToString());

            zal.PozycjeSzczegolowe = new Zalacznik_PIT_ZPozycjeSzczegolowe();
            for (int i = 6; i <= 26; i++)
                AdapterHelper.SetFieldValue(doc, zal.PozycjeSzczegolowe, i, true);
            // Only a non-empty text in 27 brings amount 28 along. Otherwise P_28Specified stays
            // false, so the serializer leaves P_28 out entirely.
            string s = doc.ToString("27");
            if (!string.IsNullOrEmpty(s)) {
                zal.PozycjeSzczegolowe.P_27 = s;
                zal.PozycjeSzczegolowe.P_28 = doc.ToDecimal("28");
                zal.PozycjeSzczegolowe.P_28Specified = true;
            }
            // Numbering resumes after the 27/28 pair, up to and including 35.
            for (int i = 29; i <= 35; i++)
                AdapterHelper.SetFieldValue(doc, zal.PozycjeSzczegolowe, i, true);
            return zal;
        }
    }
}
