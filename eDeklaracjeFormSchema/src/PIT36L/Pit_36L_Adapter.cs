/*
 * Serializes a PIT-36L declaration and its attachments into bytes. SerializeDocument fills the
 * header, taxpayer data and detail positions from the main document. It adds authorization data
 * only when sign is false. When docCount exceeds one, it converts child documents through the
 * PIT-ZG, PIT-B, PIT-Z, PIT-BR and PIT-DS adapters, then hands the finished object to GetBuffer. A
 * failed lookup of the tax office, a country or a section number throws and aborts the whole call.
 */
using System.Collections.Generic;
using Pity;
using Pit;
using Pity.Base;
using eDeklaracje.Form.Schema.Common;
using Pit.Types;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_36L_Adapter : PitAdapter
    {
        /// <summary>
        /// docCount only decides whether attachments are looked up at all; which attachments are
        /// sent depends on GetChildDocuments. kwota is used only when passed on to
        /// GetDaneAutoryzujace.
        /// </summary>
        public override byte[] SerializeDocument(Pity.Base.Documents.Document doc, int docCount, decimal kwota, bool sign) {
            var e = new Deklaracja();

            e.Naglowek = new TNaglowek();
            e.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // The purpose starts at 1 and becomes 2 when doc.IsKorekta() is true.
            e.Naglowek.CelZlozenia.Value = 1;
            if(doc.IsKorekta())
                e.Naglowek.CelZlozenia.Value = 2;
            e.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            e.Naglowek.WariantFormularza = 14;
            var us_code = Pit36LHelper.GetUsCode(doc);
            if(us_code.HasValue)
                e.Naglowek.KodUrzedu = us_code.Value;
            else
                throw new System.Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
            // The year is the text of field 4, taken as is.
            e.Naglowek.Rok = doc.GetField("4").Value.ToString();

            e.Podmiot1 = new DeklaracjaPodmiot1();
            e.Podmiot1.OsobaFizyczna = Pit36LHelper.GetIdentyfikatorOsobyFizycznej2("Podatnik", doc);

            e.PozycjeSzczegolowe = new PozycjeSzczegolowe();

            if(doc.ToBool("10")) {
                e.PozycjeSzczegolowe.P_10 = 1;
                e.PozycjeSzczegolowe.P_10Specified = true;
            }
            // Field 12 is read only when checkbox 11 is set; with 11 unchecked, 12 is ignored even
            // if it is filled.
            if(doc.ToBool("11")) {
                e.PozycjeSzczegolowe.P_11 = 1;
                e.PozycjeSzczegolowe.P_11Specified = true;
                var s = doc.GetField("12").Value.ToString();
                if (!string.IsNullOrEmpty(s))
                    e.PozycjeSzczegolowe.P_12 = s;
            }

            // przychody
            for (int i = 13; i <= 22; i++)
                AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, true);

            // straty
            decimal d = doc.ToDecimal("23");
            // The loss amount is sent together with P_23A, the text of the field named "Straty z
            // lat ubiegłych". When 23 is zero or less, neither is set.
            if (d > 0) {
                e.PozycjeSzczegolowe.P_23A = doc.GetField("Straty z lat ubiegłych").Value.ToString();
                e.PozycjeSzczegolowe.P_23 = d;
                e.PozycjeSzczegolowe.P_23Specified = true;
            }

            // podstawa obliczenia   
            for (int i = 24; i <= 48; i++)
                AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, true);

            // dochod lub strata
            decimal d1 = System.Convert.ToDecimal(doc.GetField("49").Value);
            // Convert.ToDecimal turns a null Value into 0 and throws on text that is not a number.
            // Income and loss share one choice element and are checked in turn, so if both are
            // positive the loss in 50 overwrites the income. If neither is positive,
            // ItemElementName and Item keep their defaults. For example, 49 = 1200 and 50 = 0
            // gives P_49 = 1200.
            decimal d2 = System.Convert.ToDecimal(doc.GetField("50").Value);
            if (d1 > 0) {
                e.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_49;
                e.PozycjeSzczegolowe.Item = d1;
            }
            if (d2 > 0) {
                e.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_50;
                e.PozycjeSzczegolowe.Item = d2;
            }

            // podstawa obliczenia   
            for (int i = 51; i <= 55; i++)
                AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, true);

            // podatek
            d1 = System.Convert.ToDecimal(doc.GetField("56").Value);
            // P_56 is always set first and is replaced by P_57 only when 57 is positive. For
            // example, 56 = 300 and 57 = 0 sends P_56 = 300, while 57 = 50 sends P_57 = 50
            // whatever 56 holds.
            d2 = System.Convert.ToDecimal(doc.GetField("57").Value);
            e.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_56;
            e.PozycjeSzczegolowe.Item1 = d1;
            if (d2 > 0) {
                e.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_57;
                e.PozycjeSzczegolowe.Item1 = d2;
            }

            for (int i = 58; i <= 93; i++)
                AdapterHelper.SetFieldValue(doc, e.PozycjeSzczegolowe, i, true);

            // pole 94, 96
            d1 = System.Convert.ToDecimal(doc.GetField("94").Value);
            // P_94 is optional and sent only when positive.
            if (d1 > 0) {
                e.PozycjeSzczegolowe.P_94 = d1;
                e.PozycjeSzczegolowe.P_94Specified = true;
            }

            string s1 = doc.ToString("95");
            // Fields 96 to 99 are read only when 95 is non-empty, and then P_96 is always marked
            // specified, zero included.
            if (!string.IsNullOrEmpty(s1)) {
                e.PozycjeSzczegolowe.P_95 = s1;
                e.PozycjeSzczegolowe.P_96 = doc.ToDecimal("96");
                e.PozycjeSzczegolowe.P_96Specified = true;
                s1 = doc.ToString("97");
                if (!string.IsNullOrEmpty(s1))
                    e.PozycjeSzczegolowe.P_97 = s1;
                if (doc.ToBool("98")) {
                    e.PozycjeSzczegolowe.P_98 = 1;
                    e.PozycjeSzczegolowe.P_98Specified = true;
                }
                s1 = doc.ToString("99");
                if (!string.IsNullOrEmpty(s1))
                    e.PozycjeSzczegolowe.P_99 = s1;
            }

            // państwo i datki
            e.PozycjeSzczegolowe.P_102 = doc.GetField("102").Value.ToString();
            // Convert.ToSByte throws when field 103 holds text that is not a number or a value
            // outside -128 to 127.
            sbyte sb = System.Convert.ToSByte(doc.GetField("103").Value);
            if (sb > 0) {
                e.PozycjeSzczegolowe.P_103 = sb;
                e.PozycjeSzczegolowe.P_103Specified = true;
            }

            // bank i account
            e.PozycjeSzczegolowe.P_100 = doc.GetField("100").Value.ToString();
            // sb is reused for fields 101 to 104, and each value counts only when it is greater
            // than zero.
            sb = doc.ToByte("101");
            if (sb > 0) {
                e.PozycjeSzczegolowe.P_101 = sb;
                e.PozycjeSzczegolowe.P_101Specified = true;
            }
          
            // dane z punktu 102 - państwo
            sb = doc.ToByte("102");
            if (sb > 0)
                e.PozycjeSzczegolowe.P_102 = sb.ToString();     // skoro to char to nie ma Specified

            // państwo i datki
            sb = doc.ToByte("103");
            // Field 103 is evaluated a second time, through ToByte. When that value is positive it
            // is assigned to P_103 again, so it is the one sent.
            if (sb > 0) {
                e.PozycjeSzczegolowe.P_103 = sb;
                e.PozycjeSzczegolowe.P_103Specified = true;
            }

            // bank i account
            sb = doc.ToByte("104");
            if (sb > 0) {
                e.PozycjeSzczegolowe.P_104 = sb;
                e.PozycjeSzczegolowe.P_104Specified = true;
            }
            if (!sign)
                e.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);

            e.Pouczenia = 1;

            // zalączniki
            if(docCount > 1) {

                e.Zalaczniki = new DeklaracjaZalaczniki();

                // PIT-ZG
                var list = doc.GetChildDocuments(Pit.Types.DocType.PIT_ZG);
                List<Zalacznik_PIT_ZG> zgc_list = new List<Zalacznik_PIT_ZG>();
                // Each PIT-ZG child becomes its own array entry, in the order GetChildDocuments
                // returns them. A single failed country lookup aborts the whole call.
                foreach(Pity.Base.Documents.Document child_doc in list) {
                    var zgc = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(child_doc);
                    zgc_list.Add(zgc);
                }
                if(zgc_list.Count > 0)
                    e.Zalaczniki.Zalacznik_PIT_ZG = zgc_list.ToArray();

                // PIT_B
                list = doc.GetChildDocuments(Pit.Types.DocType.PIT_B);
                List<Zalacznik_PIT_B> pitb_list = new List<Zalacznik_PIT_B>();
                foreach(Pity.Base.Documents.Document child_doc in list) {
                    var pitb = Pit_B_Adapter.GetZalacznik_PIT_B(child_doc);
                    pitb_list.Add(pitb);
                }
                if(pitb_list.Count > 0)
                    e.Zalaczniki.Zalacznik_PIT_B = pitb_list.ToArray();

                // PIT_Z
                list = doc.GetChildDocuments(Pit.Types.DocType.PIT_Z);
                // The declaration holds a single PIT-Z, and each child overwrites the previous
                // one, so only the last child is kept.
                foreach(Pity.Base.Documents.Document child_doc in list) {
                    var z = Pit_Z_Adapter.GetZalacznik_PIT_Z(child_doc);
                    e.Zalaczniki.Zalacznik_PIT_Z = z;
                }

                // PIT_BR
                list = doc.GetChildDocuments(Pit.Types.DocType.PIT_BR);
                // Only the first PIT-BR child is converted and any others are ignored; PIT-DS
                // below follows the same rule.
                if(list.Count > 0) {
                    var br = Pit_BR_Adapter.GetZalacznik_PIT_BR(list[0]);
                    e.Zalaczniki.Zalacznik_PIT_BR = br;
                }
                
                // PIT_DS
                list = doc.GetChildDocuments(Pit.Types.DocType.PIT_DS);
                if (list.Count > 0) {
                    var ds = Pit_DS_Adapter.GetZalacznik_PIT_DS(list[0]);
                    e.Zalaczniki.Zalacznik_PIT_DS = ds;
                }
            }

            // The filled Deklaracja and its type go to GetBuffer, whose bytes are the method's
            // result.
            return GetBuffer(e, typeof(Deklaracja));
        }

    }
}
