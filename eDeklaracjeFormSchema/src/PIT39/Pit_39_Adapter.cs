/*
 * Turns a filled-in document into a serialized XML declaration. Pit_39_Adapter.SerializeDocument
 * builds the Deklaracja tree: header, taxpayer, numbered positions, optional authorization data
 * and optional attachments. It then hands the tree to PitAdapter.GetBuffer. Pit39Helper resolves
 * the tax office code and reads the person and address from tagged fields, and Pit_ZG_Adapter
 * turns each PIT_ZG child document into one attachment. A missing tax office code or attachment
 * country code throws instead of producing a partial declaration.
 */
namespace eDeklaracje.Form.Schema.PIT39
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Reflection;
    
    using Pity;
    using Pity.Base;
    using Pity.Base.Documents;
    using Pit.Types;

    public class Pit_39_Adapter:PitAdapter
    {
        
        public override byte[] SerializeDocument(Pity.Base.Documents.Document doc, int docCount, decimal kwota, bool sign)
        {
            Deklaracja Dekl = new Deklaracja();
            Dekl.Naglowek = new TNaglowek();
            Dekl.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // CelZlozenia is 1 for an ordinary filing and is overwritten with 2 when the document
            // is a correction.
            Dekl.Naglowek.CelZlozenia.Value = 1;
            if (doc.IsKorekta()) 
                Dekl.Naglowek.CelZlozenia.Value = 2;

            // A null here means no TKodUS value's XmlEnum name equals doc.USKod. Throwing keeps
            // the header from silently carrying the enum's default office.
            TKodUS? UsCode = Pit39Helper.GetUsCode(doc);
            if (UsCode.HasValue)
                Dekl.Naglowek.KodUrzedu = (TKodUS)UsCode;
            else
                throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");

            Dekl.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            Dekl.Naglowek.WariantFormularza = 8;
            // Rok is the raw text of field "4", with no check against the gYear format.
            Dekl.Naglowek.Rok = doc.ToString("4");

            Dekl.Podmiot1 = new DeklaracjaPodmiot1();
            Dekl.Podmiot1.OsobaFizyczna = Pit39Helper.GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);
            Dekl.Podmiot1.AdresZamieszkania = Pit39Helper.GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc);

            Dekl.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            string wartosc;
            // skipEmpty leaves zero decimals, empty strings and integer positions that truncate to
            // "0" unwritten, and their Specified flag stays false. For example, 12.7 in field "26"
            // becomes P_26 "12" (truncated, not rounded). Decimals without a Specified pair, such
            // as P_20, stay 0 and are still serialized.
            for (int i=20; i<=46; i++)
                AdapterHelper.SetFieldValue(doc, Dekl.PozycjeSzczegolowe, i, true);
            // Unlike positions 20–46, P_47 is always written and marked Specified, even when it is
            // zero.
            Dekl.PozycjeSzczegolowe.P_47 = doc.ToDecimal("47");
            Dekl.PozycjeSzczegolowe.P_47Specified = true;

            // Positions 49–52 are filled only when field 48 has text. All spaces are stripped from
            // 48, so "12 34" becomes "1234".
            wartosc = doc.ToString("48");
            if (!String.IsNullOrEmpty(wartosc))
            {
                Dekl.PozycjeSzczegolowe.P_48 = wartosc.Replace(" ", "");
                Dekl.PozycjeSzczegolowe.P_49 = doc.ToDecimal("49");
                Dekl.PozycjeSzczegolowe.P_49Specified = true;
                wartosc = doc.ToString("50");
                if (!String.IsNullOrEmpty(wartosc))
                    Dekl.PozycjeSzczegolowe.P_50 = wartosc;
                // P_51 is written only as 1 when the field is true. Otherwise it stays unspecified
                // rather than being written as 0.
                if (doc.ToBool("51"))
                {
                    Dekl.PozycjeSzczegolowe.P_51 = 1;
                    Dekl.PozycjeSzczegolowe.P_51Specified = true;
                }
                wartosc = doc.ToString("52");
                if (!String.IsNullOrEmpty(wartosc))
                    Dekl.PozycjeSzczegolowe.P_52 = wartosc;
            }
            // P_53 is copied as text without the integer truncation that SetFieldValue would
            // apply.
            string strP_53 = doc.ToString("53");
            if (!String.IsNullOrEmpty(strP_53))
                Dekl.PozycjeSzczegolowe.P_53 = strP_53;
            Dekl.Pouczenia = Decimal.One;
            // Authorization data is attached only when sign is false. With sign true,
            // DaneAutoryzujace stays null.
            if (!sign)
            {
                Dekl.DaneAutoryzujace = PitAdapter.GetDaneAutoryzujace(doc, kwota);
            }

            // Attachments are considered only when docCount > 1. Zalaczniki is created even if
            // there are no PIT_ZG children, in which case its array stays null.
            if (docCount > 1)
            {
                Dekl.Zalaczniki = new DeklaracjaZalaczniki();
                List<Pity.Base.Documents.Document> ChildDocs = doc.GetChildDocuments(DocType.PIT_ZG);
                List<Zalacznik_PIT_ZG> newChilds = new List<Zalacznik_PIT_ZG>();
                foreach (Pity.Base.Documents.Document child in ChildDocs)
                {
                    Zalacznik_PIT_ZG zalacznik = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(child);
                    newChilds.Add(zalacznik);
                }
                if (newChilds.Count > 0)
                    Dekl.Zalaczniki.Zalacznik_PIT_ZG = newChilds.ToArray();
            }

            return PitAdapter.GetBuffer(Dekl, typeof(Deklaracja));
        }
        
    }

    public class Pit_ZG_Adapter
    {
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT_ZG zal = new Zalacznik_PIT_ZG();
            zal.Naglowek = new TNaglowek_PIT_ZG();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            zal.Naglowek.WariantFormularza = 5;
            zal.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            // Field "6" must resolve to a TKodKraju member, or the whole attachment fails.
            TKodKraju? kodKraju = GetCountryCode(doc, "6");
            if (!kodKraju.HasValue)
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            zal.PozycjeSzczegolowe.P_7 = (TKodKraju)kodKraju;
            // Positions 8–34 go through SetFieldValue. Any position without a P_n property on
            // Zalacznik_PIT_ZGPozycjeSzczegolowe is skipped without error.
            for (int i= 8; i<=34; i++)
                AdapterHelper.SetFieldValue(doc, zal.PozycjeSzczegolowe, i, true);
            return zal;
        }
        /// <summary>
        /// Matches the enum member name against the field's code. A missing field leaves code "",
        /// which matches nothing and returns null. A field of another type makes the cast throw.
        /// </summary>
        public static TKodKraju? GetCountryCode(Pity.Base.Documents.Document doc, string name)
        {
            string code = "";
            PageCountryField countryField = (PageCountryField)doc.GetField(name);
            if (countryField != null)
                code = countryField.GetCodeNumber();
            foreach (TKodKraju tKodKraju in Enum.GetValues(typeof(TKodKraju)))
            {
                if (tKodKraju.ToString() == code)
                    return tKodKraju;
            }
            return null;
        }
    }
    public class Pit39Helper
    {
        /// <summary>
        /// Linear scan comparing each member's XmlEnum name with doc.USKod, e.g. "1471" matches
        /// Item1471. Returns null when nothing matches.
        /// </summary>
        public static TKodUS? GetUsCode(Pity.Base.Documents.Document doc)
        {
            string code = doc.USKod;
            string strCode;
            foreach(TKodUS kodUs in Enum.GetValues(typeof(TKodUS))) 
            {
                strCode = AdapterHelper.ConvertToString(kodUs);
                if(strCode == code) 
                    return kodUs;
            }
            return null;
        }

        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Pity.Base.Documents.Document doc)
        {
            TIdentyfikatorOsobyFizycznej1 osoba = new TIdentyfikatorOsobyFizycznej1();

            // Defaults to NIP. After dashes are removed, an 11-character value switches to PESEL,
            // while "123-456-78-90" gives "1234567890" (10 characters) and stays NIP.
            osoba.ItemElementName = ItemChoiceType.NIP;
            osoba.Item = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-","");
            if (osoba.Item.Length == 11)
                osoba.ItemElementName = ItemChoiceType.PESEL;
            osoba.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
            osoba.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
            // An unparsable or empty birth date becomes DateTime.MinValue, not an error.
            osoba.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(rola + ".BirdthDate").Value.ToString());
            return osoba;
        }

        public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Pity.Base.Documents.Document doc)
        {
            TOsobaFizyczna1AdresZamieszkania adres = new TOsobaFizyczna1AdresZamieszkania();
            PageCountryField country = (PageCountryField)doc.GetTagField(rola + ".Country");
            string strCountry = country.GetCodeNumber();
            // Only the exact code "PL" selects the Polish address shape. Any other code, including
            // an empty one, produces a foreign address.
            if (!String.IsNullOrEmpty(strCountry) && strCountry == "PL")
            {
                TAdresPolski adresPolski = new TAdresPolski();

                adresPolski.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adresPolski.Gmina = doc.GetTagField(rola + ".Gmina").Value.ToString();
                adresPolski.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adresPolski.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
                string nrLokalu = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                // Empty flat number or street leaves the property null instead of an empty string.
                if (!String.IsNullOrEmpty(nrLokalu))
                    adresPolski.NrLokalu = nrLokalu;
                adresPolski.Poczta = doc.GetTagField(rola + ".Poczta").Value.ToString();
                adresPolski.Powiat = doc.GetTagField(rola + ".Powiat").Value.ToString();
                string ulica = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!String.IsNullOrEmpty(ulica))
                    adresPolski.Ulica = ulica;
                adresPolski.Wojewodztwo = doc.GetTagField(rola + ".Wojewodztwo").Value.ToString();
                adres.Item = adresPolski;
            }
            else
            {
                TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();
                adresZagraniczny.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adresZagraniczny.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adresZagraniczny.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
                string nrLokalu = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                if (!String.IsNullOrEmpty(nrLokalu))
                    adresZagraniczny.NrLokalu = nrLokalu;
                string ulica = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!String.IsNullOrEmpty(ulica))
                    adresZagraniczny.Ulica = ulica;
                // KodKraju starts as PL and is replaced only by a member whose name equals the
                // field's code. A code with no matching member therefore ends up as PL.
                adresZagraniczny.KodKraju = TKodKraju.PL;
                foreach (TKodKraju tKodKraju in Enum.GetValues(typeof(TKodKraju)))
                {
                    if (tKodKraju.ToString() == strCountry)
                        adresZagraniczny.KodKraju = tKodKraju;
                }
                adres.Item = adresZagraniczny;
            }

            return adres;
        }
    }
}
