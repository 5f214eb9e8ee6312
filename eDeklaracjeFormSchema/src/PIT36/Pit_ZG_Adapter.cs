/*
 * Turns a Document into a PIT/ZG attachment object ready for XML serialization. It sets a fixed
 * header with variant 5, puts the country code from field "6" into P_7, then hands each numbered
 * position to AdapterHelper.
 */
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_ZG_Adapter
    {
        /// <summary>
        /// Builds one PIT/ZG attachment: the country of field 6 in P_7 and positions 8 to 34 by number.
        /// </summary>
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            var zal = new Zalacznik_PIT_ZG();
            zal.Naglowek = new TNaglowek_PIT_ZG();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            zal.Naglowek.WariantFormularza = 5;
            zal.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            TKodKraju? kodKraju = Pit36Helper.GetCountryCode(doc, "6");
            // Without a country code the whole attachment fails with an exception, rather than
            // being built with P_7 left at its default value.
            if (!kodKraju.HasValue)
                throw new System.Exception("Błąd pobierania kodu kraju z PIT-ZG");
            zal.PozycjeSzczegolowe.P_7 = kodKraju.Value;
            // The loop bound includes 34.
            for (int i = 8; i <= 34; i++)
                AdapterHelper.SetFieldValue(doc, zal.PozycjeSzczegolowe, i, true);
            return zal;
        }
    }
}
