/*
 * Turns a PIT-36 document into the serialized bytes of a Deklaracja. It fills the header: purpose
 * 1, or 2 for a correction, variant 25, tax year and tax office code. Authorization data is added
 * when unsigned, then the taxpayer and, for a joint return, the spouse. Most detailed positions
 * are copied by number through AdapterHelper.SetFieldValue. Positions that are schema choice
 * elements or need Specified flags are set by hand. When docCount is above 1, child documents are
 * grouped by type and each is converted through its own attachment adapter.
 */
using Pit.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_36_Adapter:PitAdapter
    {

        /// <summary>
        /// The docCount argument only decides whether attachments are gathered. kwota is passed on
        /// solely to GetDaneAutoryzujace. sign controls whether authorization data is included.
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            Deklaracja dek = new Deklaracja();
            dek.Naglowek = new TNaglowek();
            // Cel złożenia
            dek.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // Pierwsze złożenie
            dek.Naglowek.CelZlozenia.Value = 1;
            // Korekta
            if (doc.IsKorekta())
                dek.Naglowek.CelZlozenia.Value = 2;

            // Kod formularza PIT-36
            dek.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            dek.Naglowek.WariantFormularza = 25;
            dek.Naglowek.Rok = doc.GetTagField("Tax.Year").Value.ToString();     
            // GetUsCode returns a nullable code. A null result aborts serialization with the
            // exception below, before any person data is built.
            var urzadSkarbowy = Pit36Helper.GetUsCode(doc);

            if (urzadSkarbowy != null)
                dek.Naglowek.KodUrzedu = urzadSkarbowy.Value;
            else
                throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");

            // Authorization data is built only when sign is false; a signed call leaves
            // DaneAutoryzujace unset.
            if (sign == false)
                dek.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);
            dek.Podmiot1 = new DeklaracjaPodmiot1();
            dek.Podmiot1.OsobaFizyczna = Pit36Helper.GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);
            dek.Podmiot1.AdresZamieszkania = Pit36Helper.GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc);
            dek.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            // The document's SposobRozliczenia value is cast straight to sbyte for P_6.
            dek.PozycjeSzczegolowe.P_6 = (sbyte)doc.SposobRozliczenia;

            // Optional elements 7 and 8 are written as 1 only when their checkbox is ticked,
            // because XmlSerializer omits a value whose Specified flag is false.
            if (doc.ToBool("7"))
            {
                dek.PozycjeSzczegolowe.P_7 = 1;
                dek.PozycjeSzczegolowe.P_7Specified = true;
            }
            if (doc.ToBool("8"))
            {
                dek.PozycjeSzczegolowe.P_8 = 1;
                dek.PozycjeSzczegolowe.P_8Specified = true;
            }
            // The spouse uses the same identity helper as the taxpayer but a separate address
            // helper.
            if (doc.IsRazem)
            {
                dek.Podmiot2 = new DeklaracjaPodmiot2();
                dek.Podmiot2.OsobaFizyczna = Pit36Helper.GetIdentyfikatorOsobyFizycznej1("Malzonek", doc);
                dek.Podmiot2.AdresZamieszkania = Pit36Helper.GetOsobaFizyczna1AdresZamieszkania2("Malzonek", doc);
            }

            // Each checkbox's state goes into the Specified flag and the value is fixed at 1. So a
            // ticked box writes 1 and an unticked one omits the element. P_40 and P_40A are the
            // exception: they carry the byte value of their own field.
            dek.PozycjeSzczegolowe.P_37Specified = doc.ToBool("37");
            dek.PozycjeSzczegolowe.P_37 = 1;
            dek.PozycjeSzczegolowe.P_37ASpecified = doc.ToBool("37a");
            dek.PozycjeSzczegolowe.P_37A = 1;
            dek.PozycjeSzczegolowe.P_38Specified = doc.ToBool("38");
            dek.PozycjeSzczegolowe.P_38 = 1;
            dek.PozycjeSzczegolowe.P_38ASpecified = doc.ToBool("38a");
            dek.PozycjeSzczegolowe.P_38A = 1;
            dek.PozycjeSzczegolowe.P_39Specified = doc.ToBool("39");
            dek.PozycjeSzczegolowe.P_39 = 1;
            dek.PozycjeSzczegolowe.P_39ASpecified = doc.ToBool("39a");
            dek.PozycjeSzczegolowe.P_39A = 1;
            dek.PozycjeSzczegolowe.P_40Specified = doc.ToBool("40");
            dek.PozycjeSzczegolowe.P_40 = doc.ToByte("40");
            dek.PozycjeSzczegolowe.P_40ASpecified = doc.ToBool("40a");
            dek.PozycjeSzczegolowe.P_40A = doc.ToByte("40a");
            dek.PozycjeSzczegolowe.P_41Specified = doc.ToBool("41");
            dek.PozycjeSzczegolowe.P_41 = 1;
            dek.PozycjeSzczegolowe.P_41ASpecified = doc.ToBool("41a");
            dek.PozycjeSzczegolowe.P_41A = 1;

            // One local is reused for 42_1 and 42_2. An empty text leaves the property unset
            // rather than writing an empty element.
            var p_42 = doc.ToString("42_1");
            if (!string.IsNullOrEmpty(p_42))
                dek.PozycjeSzczegolowe.P_42_1 = p_42;
            p_42 = doc.ToString("42_2");
            if (!string.IsNullOrEmpty(p_42))
                dek.PozycjeSzczegolowe.P_42_2 = p_42;


            // Position numbers are handed one by one to AdapterHelper.SetFieldValue. The loop
            // ranges stop short of 151–152, 202–203, 208–209 and 224–227, which this method sets
            // itself further down.
            for (int i = 43; i <= 150; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true); 


            decimal p_151 = doc.ToDecimal("151");
            decimal p_152 = doc.ToDecimal("152");
            // Both loss positions copy their text from the same field, "Straty z lat ubiegłych".
            // Each is written only when its amount is positive, so zero or negative losses are
            // omitted together with the text.
            if (p_151 > 0)
            {
                dek.PozycjeSzczegolowe.P_151A = doc.GetField("Straty z lat ubiegłych").Value.ToString();
                dek.PozycjeSzczegolowe.P_151 = p_151;
                dek.PozycjeSzczegolowe.P_151Specified = true;
            }
            if (p_152 > 0)
            {
                dek.PozycjeSzczegolowe.P_152A = doc.GetField("Straty z lat ubiegłych").Value.ToString();
                dek.PozycjeSzczegolowe.P_152 = p_152;
                dek.PozycjeSzczegolowe.P_152Specified = true;
            }

            for (int i = 153; i <= 201; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true); 

            // Positions 202 and 203 are assigned directly with no Specified flag, so they are
            // written even when zero.
            dek.PozycjeSzczegolowe.P_202 = doc.ToDecimal("202");
            dek.PozycjeSzczegolowe.P_203 = doc.ToDecimal("203");

            for (int i = 204; i <= 207; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);


            decimal dlug = doc.ToDecimal("208");
            // Item is a choice between 208 and 209. A positive 208 is written under the P_208
            // name. Otherwise 209 is written, even when it is zero.
            if (dlug > 0)
            {
                dek.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_208;
                dek.PozycjeSzczegolowe.Item = dlug;
            }
            else
            {
                dek.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_209;
                dek.PozycjeSzczegolowe.Item = doc.ToDecimal("209");
            }

            for (int i = 210; i <= 223; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);

            decimal p_224 = doc.ToDecimal("224");
            decimal p_226 = doc.ToDecimal("226");
            // Item1 starts as P_224 and is replaced by P_226 when 226 is positive. For example,
            // 224 = 500 and 226 = 80 writes only P_226 = 80.
            dek.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_224;
            dek.PozycjeSzczegolowe.Item1 = p_224;
            if (p_226 > 0)
            {
                dek.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_226;
                dek.PozycjeSzczegolowe.Item1 = p_226;
            }

            decimal p_225 = doc.ToDecimal("225");
            decimal p_227 = doc.ToDecimal("227");
            // P_225 is always flagged for output, but a positive 227 clears that flag. So exactly
            // one of the two is written; for example, 227 = 40 emits P_227 = 40 and drops P_225.
            dek.PozycjeSzczegolowe.P_225 = p_225;
            dek.PozycjeSzczegolowe.P_225Specified = true;
            if (p_227 > 0)
            {
                dek.PozycjeSzczegolowe.P_227 = p_227;
                dek.PozycjeSzczegolowe.P_227Specified = true;
                dek.PozycjeSzczegolowe.P_225Specified = false;
            }

            for (int i = 228; i <= 323; i++)
                AdapterHelper.SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);

            decimal p_324 = doc.ToDecimal("324");
            if (p_324 > 0)
            {
                dek.PozycjeSzczegolowe.P_324 = p_324;
                dek.PozycjeSzczegolowe.P_324Specified = true;
            }
            string tekst = doc.ToString("325");
            if (!string.IsNullOrEmpty(tekst))
            {
                // Spaces are removed from the 325 text, so "12 34 56" becomes "123456". Positions
                // 326–329 are written only when 325 has text, and 326 is then flagged for output
                // even if zero.
                dek.PozycjeSzczegolowe.P_325 = tekst.Replace(" ","");
                dek.PozycjeSzczegolowe.P_326 = doc.ToDecimal("326");
                dek.PozycjeSzczegolowe.P_326Specified = true;
                tekst = doc.ToString("327");
                if (!string.IsNullOrEmpty(tekst))
                    dek.PozycjeSzczegolowe.P_327 = tekst;
                if (doc.ToBool("328"))
                {
                    dek.PozycjeSzczegolowe.P_328 = 1;
                    dek.PozycjeSzczegolowe.P_328Specified = true;
                }
                tekst = doc.ToString("329");
                if (!string.IsNullOrEmpty(tekst))
                    dek.PozycjeSzczegolowe.P_329 = tekst;

            }            

            // ToByte yields an sbyte. Only positive values are written, and positions 330 and 335
            // are stored as text, so 3 becomes "3".
            sbyte p_330 = doc.ToByte("330");
            if (p_330 > 0)
                dek.PozycjeSzczegolowe.P_330 = p_330.ToString();

            sbyte p_331 = doc.ToByte("331");
            // The two lists run in parallel: choices[k] names the element under which items[k] is
            // written. Every Add must therefore come in pairs. For example, 331 = 2 with 332 unset
            // gives [P_331] and [2].
            List<ItemsChoiceType> choices = new List<ItemsChoiceType>();
            List<Object> items = new List<object>();
            if (p_331 > 0)
            {
                choices.Add(ItemsChoiceType.P_331);
                items.Add(p_331);
            }
            sbyte p_332 = doc.ToByte("332");
            if (p_332 > 0)
            {
                choices.Add(ItemsChoiceType.P_332);
                items.Add(p_332);
            }
            if (items.Count > 0)
            {
                dek.PozycjeSzczegolowe.ItemsElementName = choices.ToArray();
                dek.PozycjeSzczegolowe.Items = items.ToArray();
            }
            // A single local is reused for 333–339. Each is written only when positive, and all
            // but 335 set their Specified flag.
            sbyte wartosc = doc.ToByte("333");
            if (wartosc > 0)
            {
                dek.PozycjeSzczegolowe.P_333 = wartosc;
                dek.PozycjeSzczegolowe.P_333Specified = true;
            }
            wartosc = doc.ToByte("334");
            if (wartosc > 0)
            {
                dek.PozycjeSzczegolowe.P_334 = wartosc;
                dek.PozycjeSzczegolowe.P_334Specified = true;
            }

            wartosc = doc.ToByte("335");
            if (wartosc > 0)
                dek.PozycjeSzczegolowe.P_335 = wartosc.ToString();

            wartosc = doc.ToByte("336");
            if (wartosc > 0)
            {
                dek.PozycjeSzczegolowe.P_336 = wartosc;
                dek.PozycjeSzczegolowe.P_336Specified = true;
            }
            wartosc = doc.ToByte("337");
            if (wartosc > 0)
            {
                dek.PozycjeSzczegolowe.P_337 = wartosc;
                dek.PozycjeSzczegolowe.P_337Specified = true;
            }
            wartosc = doc.ToByte("338");
            if (wartosc > 0)
            {
                dek.PozycjeSzczegolowe.P_338 = wartosc;
                dek.PozycjeSzczegolowe.P_338Specified = true;
            }
            wartosc = doc.ToByte("339");
            if (wartosc > 0)
            {
                dek.PozycjeSzczegolowe.P_339 = wartosc;
                dek.PozycjeSzczegolowe.P_339Specified = true;
            }

            // Positions 343 and 344 join 331 and 332 in the same lists, one ticked option per
            // position. When any is ticked, they are assigned to Items and ItemsElementName.
            if (doc.ToBool("343.1"))
            {
                // The cast keeps the boxed value an sbyte, the same type as the 331 and 332
                // entries already in the list.
                choices.Add(ItemsChoiceType.P_343);
                items.Add((sbyte)1);
            }
            else if (doc.ToBool("343.2"))
            {
                choices.Add(ItemsChoiceType.P_343);
                items.Add((sbyte)2);
            }
            if (doc.ToBool("344.1"))
            {
                choices.Add(ItemsChoiceType.P_344);
                items.Add((sbyte)1);
            }
            else if (doc.ToBool("344.2"))
            {
                choices.Add(ItemsChoiceType.P_344);
                items.Add((sbyte)2);
            }
            else if (doc.ToBool("344.3"))
            {
                choices.Add(ItemsChoiceType.P_344);
                items.Add((sbyte)3);
            }

            // ToArray builds fresh arrays, so this assignment replaces the earlier one with the
            // longer lists. For example, 331 = 1 with 343.2 ticked gives [P_331, P_343] and [1,
            // 2]. With no entries at all, both properties stay null.
            if (items.Count>0)
            {
                dek.PozycjeSzczegolowe.ItemsElementName = choices.ToArray();
                dek.PozycjeSzczegolowe.Items = items.ToArray();
            }
            // Pouczenia and Oswiadczenie are set to 1 for every declaration.
            dek.Pouczenia = 1;
            dek.Oswiadczenie = 1;
            // With docCount of 1 or less, no attachment container is created and Zalaczniki stays
            // null.
            if (docCount > 1)
            {
                dek.Zalaczniki = new DeklaracjaZalaczniki();    // Zalączniki
                // Each attachment type is converted separately. An array is assigned only when at
                // least one child of that type exists, so missing types stay null rather than
                // empty.
                List<Document> docs = doc.GetChildDocuments(DocType.PIT_B);
                List<Zalacznik_PIT_B> zals = new List<Zalacznik_PIT_B>();
                foreach (Document d in docs)
                {
                    Zalacznik_PIT_B zal = Pit_B_Adapter.GetZalacznik_PIT_B(d);
                    zals.Add(zal);
                }

                if (zals.Count > 0)
                    dek.Zalaczniki.Zalacznik_PIT_B = zals.ToArray();               

                docs = doc.GetChildDocuments(DocType.PIT_ZG);
                List<Zalacznik_PIT_ZG> zalsZG = new List<Zalacznik_PIT_ZG>();
                foreach (Document d in docs)
                {
                    Zalacznik_PIT_ZG zal = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(d);
                    zalsZG.Add(zal);
                }

                if (zalsZG.Count > 0)
                    dek.Zalaczniki.Zalacznik_PIT_ZG = zalsZG.ToArray();

                docs = doc.GetChildDocuments(DocType.PIT_Z);
                List<Zalacznik_PIT_Z> zlsZ = new List<Zalacznik_PIT_Z>();
                foreach (Document d in docs)
                {
                    Zalacznik_PIT_Z zal = Pit_Z_Adapter.GetZalacznik_PIT_Z(d);
                    zlsZ.Add(zal);
                }

                if (zlsZ.Count > 0)
                    dek.Zalaczniki.Zalacznik_PIT_Z = zlsZ.ToArray();

                docs = doc.GetChildDocuments(DocType.PIT_M);
                List<Zalacznik_PIT_M> zlsM = new List<Zalacznik_PIT_M>();
                foreach (Document d in docs)
                {
                    Zalacznik_PIT_M zal = Pit_M_Adapter.GetZalacznik_PIT_M(d);
                    zlsM.Add(zal);
                }

                if (zlsM.Count > 0)
                    dek.Zalaczniki.Zalacznik_PIT_M = zlsM.ToArray();

                // Only the first PIT_D child and the first PIT_2K child are converted; any further
                // children of those types are ignored.
                docs = doc.GetChildDocuments(DocType.PIT_D);
                if (docs.Count > 0)
                {
                    Zalacznik_PIT_D zal = Pit_D_Adapter.GetZalacznik_PIT_D(docs[0]);
                    dek.Zalaczniki.Zalacznik_PIT_D = zal;
                }

                docs = doc.GetChildDocuments(DocType.PIT_2K);
                if (docs.Count > 0)
                {
                    Zalacznik_PIT2K zal = Pit_2K_Adapter.GetZalacznik_PIT_2K(docs[0]);
                    dek.Zalaczniki.Zalacznik_PIT2K = zal;
                }

                docs = doc.GetChildDocuments(DocType.PIT_SSER);
                List<Zalacznik_SSER> zlsSSER = new List<Zalacznik_SSER>();
                for (int i = 0; i < docs.Count; i++)
                {
                    Zalacznik_SSER zal = Pit_SSER_Adapter.GetZalacznik_PIT_SSER(docs[i]);
                    zlsSSER.Add(zal);
                }

                if (zlsSSER.Count > 0)
                    dek.Zalaczniki.Zalacznik_SSER = zlsSSER.ToArray();


                docs = doc.GetChildDocuments(DocType.PIT_O);
                if (docs.Count > 0)
                {
                    // PIT_O differs from the others: the whole list of children goes to a single
                    // adapter call that returns one attachment.
                    dek.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(docs);
                }

                docs = doc.GetChildDocuments(DocType.PIT_BR);
                List<Zalacznik_PIT_BR> zlsBR = new List<Zalacznik_PIT_BR>();
                foreach (Document d in docs)
                {
                    Zalacznik_PIT_BR zal = Pit_BR_Adapter.GetZalacznik_PIT_BR(d);
                    zlsBR.Add(zal);
                }
                if (zlsBR.Count > 0)
                    dek.Zalaczniki.Zalacznik_PIT_BR = zlsBR.ToArray();

                docs = doc.GetChildDocuments(DocType.PIT_DS);
                List<Zalacznik_PIT_DS> zlsDS = new List<Zalacznik_PIT_DS>();
                foreach (Document d in docs)
                {
                    Zalacznik_PIT_DS zal = Pit_DS_Adapter.GetZalacznik_PIT_DS(d);
                    zlsDS.Add(zal);
                }
                if (zlsDS.Count > 0)
                    dek.Zalaczniki.Zalacznik_PIT_DS = zlsDS.ToArray();
                       
            }
            
            // GetBuffer from the PitAdapter base serializes dek as a Deklaracja into the returned
            // bytes.
            return GetBuffer(dek,typeof(Deklaracja));           
        }        

    }
}
