/*
 * Turns a filled-in tax form document into a declaration object tree and serializes it to bytes
 * with PitAdapter.GetBuffer. SerializeDocument fills the header, the taxpayer's identity and
 * address, then the numbered detail positions, and finally one attachment per matching child
 * document. Pit_ZG_Adapter builds those attachments, and Pit38Helper supplies the header and
 * taxpayer parts. Codes such as the tax office and the country are found by matching strings
 * against enum values. An unmatched tax office code or attachment country code throws instead of
 * producing a partial declaration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Pity.Base.Documents;
using Pity.Base;
using Pity;

namespace eDeklaracje.Form.Schema.PIT38
{
    public class Pit_38_Adapter : PitAdapter
    {  
        /// <summary>
        /// Steps run in schema order: header, Podmiot1, positions, Pouczenia, authorization data,
        /// attachments. When sign is true, DaneAutoryzujace stays unset, and kwota is used only
        /// when it is false. Attachments are built only when docCount is above 1.
        /// </summary>
        public override byte[] SerializeDocument(Document doc,int docCount, decimal kwota, bool sign)
        {
            Deklaracja dek = new Deklaracja();
            dek.Naglowek = new TNaglowek();
            dek.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // The purpose code starts as 1 and becomes 2 when the document is a correction.
            dek.Naglowek.CelZlozenia.Value = 1;
            if (doc.IsKorekta()) dek.Naglowek.CelZlozenia.Value = 2;

            Nullable<TKodUS> kodUs = Pit38Helper.GetUsCode(doc);
            // GetUsCode returns null when no TKodUS value converts to the document's USKod, so the
            // declaration is never built without a tax office.
            if (kodUs == null) throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
            dek.Naglowek.KodUrzedu = (TKodUS)kodUs;
            dek.Naglowek.Rok = doc.ToString("4");
            dek.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            // The form variant is a fixed 12, independent of the document.
            dek.Naglowek.WariantFormularza = 12;

            dek.Podmiot1 = new DeklaracjaPodmiot1();
            dek.Podmiot1.OsobaFizyczna = Pit38Helper.GetIdentyfikatorOsobyFizycznej1("Podatnik",doc);
            dek.Podmiot1.AdresZamieszkania = Pit38Helper.GetOsobaFizyczna1AdresZamieszkania("Podatnik",doc);

            dek.PozycjeSzczegolowe = new PozycjeSzczegolowe();

            //P_20
            //P_21
            //P_22
            //P_23
            //P_24
            //P_25
            for (int i = 20; i <= 25; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);

            //P_26
            decimal rok;
            decimal miesiace;

            // Item is a single choice element, so only one of P_26 and P_27 is emitted. It starts
            // as the value of field 26 and is replaced by field 27 when that is positive. For
            // example, 26=1 and 27=4 emits P_27=4 and drops the 1. When 27 is 0, P_26 is emitted
            // even if it is 0 too.
            rok = doc.ToDecimal("26");
            miesiace = doc.ToDecimal("27");
            dek.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_26;
            dek.PozycjeSzczegolowe.Item = rok;
            if (miesiace > 0)
            {
                dek.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_27;
                dek.PozycjeSzczegolowe.Item = miesiace;
            }
            
            //P_28
            //P_29
            //P_30
            //P_31
            //P_32
            //P_33
            //P_34
            //P_35
            //P_36
            //P_37
            //P_38
            for (int i = 28; i <= 38; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);

            //P_39
            //P_40
            //P_41
            //P_42
            //P_43
            //P_44
            //P_45
            //P_46
            //P_47
            //P_48
            //P_49
            //P_50
            for (int i = 39; i <= 50; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);            

            //P_51
            decimal rezerwa;
            rezerwa = doc.ToDecimal("51");
            // P_51 is assigned and marked Specified only for a positive amount, so zero or
            // negative values are left out of the output.
            if (rezerwa > 0)
            {
                dek.PozycjeSzczegolowe.P_51 = doc.ToDecimal("51");
                dek.PozycjeSzczegolowe.P_51Specified = true;
            }

            //P_52
            string nrRezerwy;
            nrRezerwy = doc.ToString("52");
            // Positions 53 to 56 are written only when field 52 has text. Without it, they are
            // skipped even if filled in.
            if (!String.IsNullOrEmpty(nrRezerwy))
            {
                dek.PozycjeSzczegolowe.P_52 = nrRezerwy;

                //P_53
                dek.PozycjeSzczegolowe.P_53 = doc.ToDecimal("53");
                // Inside this branch P_53 is always marked Specified, so a zero amount is still
                // emitted.
                dek.PozycjeSzczegolowe.P_53Specified = true;

                //P_54
                nrRezerwy = doc.ToString("54");
                if (!String.IsNullOrEmpty(nrRezerwy))
                    dek.PozycjeSzczegolowe.P_54 = nrRezerwy;

                //P_55
                if (doc.ToBool("55"))
                {
                    // A checked box becomes 1. An unchecked box leaves P_55 unspecified rather
                    // than writing 0.
                    dek.PozycjeSzczegolowe.P_55 = 1;
                    dek.PozycjeSzczegolowe.P_55Specified = true;
                }

                //P_56
                string us = doc.ToString("56");
                if (!String.IsNullOrEmpty(us))
                    dek.PozycjeSzczegolowe.P_56 = us;

            }

            //P_57
            sbyte sbLiczbaZalacznikow = doc.ToByte("57");
            // Only a positive count is written, as its decimal text, so a count of 0 omits P_57.
            if (sbLiczbaZalacznikow > 0)
                dek.PozycjeSzczegolowe.P_57 = sbLiczbaZalacznikow.ToString();

            // Pouczenia is always set to 1.
            dek.Pouczenia = Decimal.One;

            if (!sign) dek.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);

            if (docCount > 1)
            {
                // The container is created as soon as docCount exceeds 1. If no PIT_ZG children
                // are found, it stays in place with no attachment array.
                dek.Zalaczniki = new DeklaracjaZalaczniki();
                List<Document> childs = doc.GetChildDocuments(Pit.Types.DocType.PIT_ZG);

                List<Zalacznik_PIT_ZG> zals = new List<Zalacznik_PIT_ZG>();
                foreach (Document cDoc in childs)
                {
                    // Each child document becomes one attachment, kept in the order
                    // GetChildDocuments returns.
                    Zalacznik_PIT_ZG zal = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(cDoc);
                    zals.Add(zal);
                }
                if (zals.Count > 0)
                    dek.Zalaczniki.Zalacznik_PIT_ZG = zals.ToArray();
            }

            return PitAdapter.GetBuffer(dek, typeof(Deklaracja));
        }
    }

    public class Pit_ZG_Adapter
    {
        /// <summary>
        /// Builds one attachment with a fixed form variant of 5. P_7 is the country read from field
        /// "6", and positions 8 to 34 are copied through AdapterHelper.SetFieldValue. If the
        /// country cannot be matched, it throws before any position is copied.
        /// </summary>
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            Zalacznik_PIT_ZG zal = new Zalacznik_PIT_ZG();

            //Nagłówek
            zal.Naglowek = new TNaglowek_PIT_ZG();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            zal.Naglowek.WariantFormularza = 5;

            //P7
            zal.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            Nullable<TKodKraju> countryCode = GetCountryCode(doc, "6");
            if (countryCode == null)
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            zal.PozycjeSzczegolowe.P_7 = (TKodKraju)countryCode;

            //P_8
            //P_9
            //P_10
            //P_11
            //P_12
            //P_13
            //P_14
            //P_15
            //P_16
            //P_17
            //P_18
            //P_19
            //P_20
            //P_21
            //P_22
            //P_23
            //P_24
            //P_25
            //P_26
            //P_27
            //P_28
            //P_29
            //P_30
            //P_31
            //P_32
            //P_33
            //P_34
            for (int i = 8; i <= 34; i++)
                AdapterHelper.SetFieldValue(doc, zal.PozycjeSzczegolowe, i, true);            

            return zal;
        }

        /// <summary>
        /// Reads the country field's code and scans every TKodKraju value, returning the first one
        /// whose name equals that code. It returns null when none matches. The cast requires the
        /// named field to be a PageCountryField.
        /// </summary>
        public static Nullable<TKodKraju> GetCountryCode(Document doc, string name)
        {
            string sCode = "";
            // A missing field leaves sCode at its initial value and skips GetCodeNumber.
            PageCountryField pField = (PageCountryField)doc.GetField(name);
            if (pField != null)
                sCode = pField.GetCodeNumber();

            foreach (Object code in Enum.GetValues(typeof(TKodKraju)))
            {
                if (code.ToString() == sCode)
                    return (TKodKraju)code;
            }
            return null;           
        }
    }

    public class Pit38Helper
    {
        /// <summary>
        /// Converts each TKodUS value with AdapterHelper.ConvertToString and returns the first
        /// whose text equals the document's USKod, or null when none does. The comparison is an
        /// exact, case-sensitive string equality.
        /// </summary>
        public static Nullable<TKodUS> GetUsCode(Document doc)
        {
            string usCode = doc.USKod;
            string strUsCode;
            foreach (TKodUS kodUs in Enum.GetValues(typeof(TKodUS)))
            {
                strUsCode = AdapterHelper.ConvertToString(kodUs);
                if (strUsCode == usCode)
                    return kodUs;
            }
            return null;
        }

        /// <summary>
        /// Field "1" decides whether the identifier is tagged as NIP or PESEL. The identifier value
        /// itself always comes from the role's ".Nip" tag with hyphens removed, so "123-456-32-18"
        /// becomes "1234563218". ImiePierwsze is read from the ".Surname" tag and Nazwisko from
        /// ".Name". The birth date text is parsed by AdapterHelper.GetDate.
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            TIdentyfikatorOsobyFizycznej1 osobaFizyczna = new TIdentyfikatorOsobyFizycznej1();
            PageNipPeselField field = (PageNipPeselField)doc.GetField("1");
            if (field.IsNip())
                osobaFizyczna.ItemElementName = ItemChoiceType.NIP;
            else
                osobaFizyczna.ItemElementName = ItemChoiceType.PESEL;
            osobaFizyczna.Item = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-", "");
            osobaFizyczna.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
            osobaFizyczna.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
            osobaFizyczna.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(rola + ".BirdthDate").Value.ToString());
            return osobaFizyczna;
        }

        /// <summary>
        /// A country code of exactly "PL" selects the domestic address, which includes Gmina,
        /// Powiat, Poczta and Wojewodztwo. Any other code, including an empty one, selects the
        /// foreign address with a country code. In both shapes, NrLokalu and Ulica are set only
        /// when their text is non-empty, so empty strings never reach the output.
        /// </summary>
        public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Document doc)
        {
            TOsobaFizyczna1AdresZamieszkania adres = new TOsobaFizyczna1AdresZamieszkania();

            PageCountryField pField = (PageCountryField)doc.GetTagField(rola + ".Country");
            string code = pField.GetCodeNumber();

            string pole;

            if ((!String.IsNullOrEmpty(code)) && (code == "PL"))
            {
                TAdresPolski adresPolski = new TAdresPolski();

                adresPolski.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adresPolski.Gmina = doc.GetTagField(rola + ".Gmina").Value.ToString();
                adresPolski.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adresPolski.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
                pole = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                if (!String.IsNullOrEmpty(pole))
                    adresPolski.NrLokalu = pole;
                adresPolski.Poczta = doc.GetTagField(rola + ".Poczta").Value.ToString();
                adresPolski.Powiat = doc.GetTagField(rola + ".Powiat").Value.ToString();
                pole = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!String.IsNullOrEmpty(pole))
                    adresPolski.Ulica = pole;
                adresPolski.Wojewodztwo = doc.GetTagField(rola + ".Wojewodztwo").Value.ToString();

                adres.Item = adresPolski;
            }
            else
            {
                // The country field found here by tag is looked up again by its Name through
                // GetField inside GetCountryCode.
                TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();

                adresZagraniczny.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adresZagraniczny.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adresZagraniczny.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
                pole = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                if (!String.IsNullOrEmpty(pole))
                    adresZagraniczny.NrLokalu = pole;
                pole = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!String.IsNullOrEmpty(pole))
                    adresZagraniczny.Ulica = pole;
                // PL stays only when no TKodKraju name matches the code.
                adresZagraniczny.KodKraju = Pit_ZG_Adapter.GetCountryCode(doc, pField.Name) ?? TKodKraju.PL;

                adres.Item = adresZagraniczny;
            }
            return adres;
        }
    }
}
