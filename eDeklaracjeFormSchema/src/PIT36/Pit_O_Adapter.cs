/*
 * Builds one Zalacznik_PIT_O object from a list of Document pages. The header, identities and
 * summary positions come from the first page only, while tables D and E are gathered from every
 * page in list order. Identity numbers are written as NIP or PESEL according to
 * PageNipPeselField.IsNip, and Podmiot2 is filled only when the master document's IsRazem is true.
 * The first page must be a PIT_O_Document whenever field 40 is positive, because the child
 * deduction sums are read through that type.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Pity;
using Pity.Base.Documents;
using O2S.Components.PDFRender4NET;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_O_Adapter
    {
        /// <summary>
        /// The list must hold at least one Document; an empty list throws
        /// ArgumentOutOfRangeException at list[0].
        /// </summary>
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            // Dane wspólne dla wszystkich załączników PIT-O
            Document doc = list[0];

            var Pit_O = new Zalacznik_PIT_O();

            Pit_O.Naglowek = new TNaglowek_PIT_O();
            Pit_O.Naglowek.WariantFormularza = 22;
            Pit_O.Naglowek.KodFormularza = new TNaglowek_PIT_OKodFormularza();

            Pit_O.Podmiot1 = new Zalacznik_PIT_OPodmiot1();

            Pit_O.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("7").Value.ToString());
            Pit_O.Podmiot1.ImiePierwsze = doc.GetField("6").Value.ToString();
            Pit_O.Podmiot1.Nazwisko = doc.GetField("5").Value.ToString();
            // Item is the number as held in field 1, with dashes kept; the cast below only decides
            // the element name.
            Pit_O.Podmiot1.Item = doc.GetField("1").Value.ToString();
            
            PageNipPeselField nip = (PageNipPeselField)doc.GetField("1");

            if (nip.IsNip())
                Pit_O.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                Pit_O.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            // Fields 2, 8, 9 and 10 are read only in this branch, so without IsRazem Podmiot2
            // stays unset.
            if (doc.MasterDocument.IsRazem)
            {
                Pit_O.Podmiot2 = new Zalacznik_PIT_OPodmiot2();

                Pit_O.Podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("10").Value.ToString());
                Pit_O.Podmiot2.ImiePierwsze = doc.GetField("9").Value.ToString();
                Pit_O.Podmiot2.Nazwisko = doc.GetField("8").Value.ToString();
                Pit_O.Podmiot2.Item = doc.GetField("2").Value.ToString();

                PageNipPeselField nip2 = (PageNipPeselField)doc.GetField("2");

                if (nip2.IsNip())
                    Pit_O.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    Pit_O.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;
            }

            Pit_O.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();

            for (int i = 11; i <= 22; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i, true);


            // Each checkbox is unboxed with a direct (bool) cast, so a Value that is not a boxed
            // bool throws InvalidCastException. The four boxes are independent, so 23.1 and 23.2
            // can both be written as 1.
            if ((bool)doc.GetField("23.1").Value)
            {
                Pit_O.PozycjeSzczegolowe.P_23_1 = 1;
                Pit_O.PozycjeSzczegolowe.P_23_1Specified = true;
            }


            if ((bool)doc.GetField("23.2").Value)
            {
                Pit_O.PozycjeSzczegolowe.P_23_2 = 1;
                Pit_O.PozycjeSzczegolowe.P_23_2Specified = true;
            }

            if ((bool)doc.GetField("24.1").Value)
            {
                Pit_O.PozycjeSzczegolowe.P_24_1 = 1;
                Pit_O.PozycjeSzczegolowe.P_24_1Specified = true;
            }


            if ((bool)doc.GetField("24.2").Value)
            {
                Pit_O.PozycjeSzczegolowe.P_24_2 = 1;
                Pit_O.PozycjeSzczegolowe.P_24_2Specified = true;
            }

            for (int i = 25; i <= 30; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i, true);

            // Position 31 gates 32 and 33: when 31 is empty, neither amount is written; when it
            // holds text, both are written with Specified set, even at zero.
            string val = doc.GetField("31").Value.ToString();

            if (!string.IsNullOrEmpty(val))
            {
                Pit_O.PozycjeSzczegolowe.P_31 = val;
                Pit_O.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                Pit_O.PozycjeSzczegolowe.P_32Specified = true;

                Pit_O.PozycjeSzczegolowe.P_33 = doc.ToDecimal("33");
                Pit_O.PozycjeSzczegolowe.P_33Specified = true;
            }

            for (int i = 34; i <= 39; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i, true);


            // Position 40 gates the child deduction block; zero or negative leaves P_40, P_40A,
            // P_40B, P_41 and P_42 all unset.
            decimal val2 = doc.ToDecimal("40");

            if (val2 > decimal.Zero)
            {
                // P_40 is text, so the amount goes through decimal.ToString, which uses the
                // current culture's decimal separator.
                Pit_O.PozycjeSzczegolowe.P_40 = val2.ToString();

                // Each sum is capped at 2700: a taxpayer total of 3100 is written as 2700, while
                // 1500 is written as is. The cast requires doc to be a PIT_O_Document.
                decimal odliczenieDzieckaPodatnik = ((PIT_O_Document)doc).SumOdliczenieDzieciPodatnik();

                if (odliczenieDzieckaPodatnik <= 2700)
                    Pit_O.PozycjeSzczegolowe.P_40A = odliczenieDzieckaPodatnik;
                else
                    Pit_O.PozycjeSzczegolowe.P_40A = 2700;

                Pit_O.PozycjeSzczegolowe.P_40ASpecified = true;

                decimal odliczenieDzieckaMalzonek = ((PIT_O_Document)doc).SumOdliczenieDzieciMalzonek();

                if (odliczenieDzieckaMalzonek <= 2700)
                    Pit_O.PozycjeSzczegolowe.P_40B = odliczenieDzieckaMalzonek;
                else
                    Pit_O.PozycjeSzczegolowe.P_40B = 2700;

                Pit_O.PozycjeSzczegolowe.P_40BSpecified = true;

                Pit_O.PozycjeSzczegolowe.P_41 = doc.ToDecimal("41");
                Pit_O.PozycjeSzczegolowe.P_41Specified = true;

                Pit_O.PozycjeSzczegolowe.P_42 = doc.ToDecimal("42");
                Pit_O.PozycjeSzczegolowe.P_42Specified = true;
            }

            for (int i = 43; i <= 44; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i, true);

            // Position 45 gates 46 and 47 the same way 31 gates 32 and 33.
            val = doc.GetField("45").Value.ToString();

            if (!string.IsNullOrEmpty(val))
            {
                Pit_O.PozycjeSzczegolowe.P_45 = val;
                Pit_O.PozycjeSzczegolowe.P_46 = doc.ToDecimal("46");
                Pit_O.PozycjeSzczegolowe.P_46Specified = true;
                Pit_O.PozycjeSzczegolowe.P_47 = doc.ToDecimal("47");
                Pit_O.PozycjeSzczegolowe.P_47Specified = true;
            }

            for (int i = 48; i <= 49; ++i)
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i, true);

            // P_4 is written as 1 with its Specified flag no matter what the fields hold.
            Pit_O.PozycjeSzczegolowe.P_4 = 1;
            Pit_O.PozycjeSzczegolowe.P_4Specified = true;


            // Both lists collect rows across all pages, so each later page's rows are appended
            // after the earlier ones.
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> lstD = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> lstE = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();


            // Przejście po wszystkich specjalizacjach PIT-O 
            foreach (Document specDoc in list)
            {
                // Tabela D
                for (int i = 1; i <= 5; ++i)
                {
                    // A row is taken only when IsAllEntered is true for the D{i}.1 to D{i}.4 keys;
                    // each page offers five rows, e.g. i = 3 checks "D3.1" and "D3.4".
                    if (!specDoc.IsAllEntered(string.Format("D{0}.1", i), string.Format("D{0}.4",i)))
                        continue;

                    Zalacznik_PIT_OPozycjeSzczegoloweP_D det = new Zalacznik_PIT_OPozycjeSzczegoloweP_D();

                    det.P_D1 = specDoc.GetField(string.Format("D{0}.1", i)).Value.ToString();

                    // The country column is fixed to TKodKraju.PL rather than read from the page.
                    det.P_D3 = TKodKraju.PL;

                    det.P_D4 = specDoc.GetField(string.Format("D{0}.4", i)).Value.ToString();

                    
                    // Columns 5 to 9 are optional text; an empty value leaves the property unset
                    // rather than writing an empty string.
                    val = specDoc.GetField(string.Format("D{0}.5", i)).Value.ToString();

                    if (!string.IsNullOrEmpty(val))
                        det.P_D5 = val;


                    val = specDoc.GetField(string.Format("D{0}.6", i)).Value.ToString();

                    if (!string.IsNullOrEmpty(val))
                        det.P_D6 = val;


                    val = specDoc.GetField(string.Format("D{0}.7", i)).Value.ToString();

                    if (!string.IsNullOrEmpty(val))
                        det.P_D7 = val;


                    val = specDoc.GetField(string.Format("D{0}.8", i)).Value.ToString();

                    if (!string.IsNullOrEmpty(val))
                        det.P_D8 = val;


                    val = specDoc.GetField(string.Format("D{0}.9", i)).Value.ToString();

                    if (!string.IsNullOrEmpty(val))
                        det.P_D9 = val;

                    // Convert.ToDecimal returns 0 for a null Value and throws on text that is not
                    // a number. P_D10 is always written, while P_D11 is written only when greater
                    // than zero.
                    det.P_D10 = Convert.ToDecimal(specDoc.GetField(string.Format("D{0}.10", i)).Value);


                    val2 = Convert.ToDecimal(specDoc.GetField(string.Format("D{0}.11", i)).Value);

                    if (val2 > decimal.Zero)
                    {
                        det.P_D11 = Convert.ToDecimal(specDoc.GetField(string.Format("D{0}.11", i)).Value);
                        det.P_D11Specified = true;
                    }

                    lstD.Add(det);
                }


                // P_D is reassigned after each page with the whole accumulated list, so after the
                // loop it holds the rows of all pages; it stays unset when no page has a
                // qualifying row.
                if (lstD.Count > 0)
                    Pit_O.PozycjeSzczegolowe.P_D = lstD.ToArray();

                // Tabela E
                for (int i = 1; i <= 6; ++i)
                {
                    // Each page offers six child rows, read by keys such as "E2.1" to "E2.4" for i
                    // = 2.
                    string key = string.Format("E{0}.1", i);

                    string imieDziecka = specDoc.GetField(key).Value.ToString();

                    key = string.Format("E{0}.2", i);

                    string nazwiskoDziecka = specDoc.GetField(key).Value.ToString();

                    key = string.Format("E{0}.3", i);

                    string numerPeselDziecka = specDoc.GetField(key).Value.ToString();

                    key = string.Format("E{0}.4", i);

                    DateTime dataDziecka = AdapterHelper.GetDate(specDoc.GetField(key).Value.ToString());

                    // A row is skipped only when the first name is empty and at least one of
                    // surname, PESEL or birth date is missing; a DateTime.MinValue date counts as
                    // missing.
                    if (string.IsNullOrEmpty(imieDziecka) && (string.IsNullOrEmpty(nazwiskoDziecka) || string.IsNullOrEmpty(numerPeselDziecka) || dataDziecka == DateTime.MinValue))
                        continue;

                    Zalacznik_PIT_OPozycjeSzczegoloweP_E det = new Zalacznik_PIT_OPozycjeSzczegoloweP_E();

                    List<ItemsChoiceType2> lstItemsChoice = new List<ItemsChoiceType2>();
                    List<object> lstItems = new List<object>();

                    // Items and ItemsElementName are built in lockstep, so entry k of one names
                    // entry k of the other. With a first name, only P_E1 is written; otherwise
                    // P_E2, P_E3 and P_E4 are written in that order.
                    if (!string.IsNullOrEmpty(imieDziecka))
                    {
                        lstItemsChoice.Add(ItemsChoiceType2.P_E1);
                        lstItems.Add(imieDziecka);
                    }
                    else
                    {
                        lstItemsChoice.Add(ItemsChoiceType2.P_E2);
                        lstItems.Add(nazwiskoDziecka);

                        lstItemsChoice.Add(ItemsChoiceType2.P_E3);
                        lstItems.Add(numerPeselDziecka);

                        if (dataDziecka == DateTime.MinValue)
                            throw new Exception("Błąd konwersji daty urodzenia dziecka nr [" + i.ToString() + "]");

                        lstItemsChoice.Add(ItemsChoiceType2.P_E4);
                        lstItems.Add(dataDziecka);
                    }

                    det.Items = lstItems.ToArray();
                    det.ItemsElementName = lstItemsChoice.ToArray();

                    // Items1 collects the E5 marks and Items2 the E6 marks; each keeps a name list
                    // and a value list of equal length, and every value added is 1.
                    List<Items1ChoiceType> lstItems1ElementChoice = new List<Items1ChoiceType>();
                    List<sbyte> lstItems1Element = new List<sbyte>();

                    List<Items2ChoiceType> lstItems2ElementChoice = new List<Items2ChoiceType>();
                    List<sbyte> lstItems2Element = new List<sbyte>();


                    // Each parent's whole-year mark, E5 for the taxpayer and E6 for the spouse,
                    // takes precedence over that parent's per-month boxes 1 through 12.
                    bool calyRokE5 = (bool)specDoc.GetField(string.Format("E{0}.5", i)).Value;
                    bool calyRokE6 = (bool)specDoc.GetField(string.Format("E{0}.6", i)).Value;
                    if (calyRokE5)
                    {
                        lstItems1ElementChoice.Add(Items1ChoiceType.P_E5);
                        lstItems1Element.Add(1);
                    }
                    if (calyRokE6)
                    {
                        lstItems2ElementChoice.Add(Items2ChoiceType.P_E6);
                        lstItems2Element.Add(1);
                    }
                    // The outer test runs the month loops when at least one parent lacks the
                    // whole-year mark, and each loop's own condition skips the parent that has it.
                    // With E5 set, E6 unset and months 3 and 7 checked for E6, Items1 is [P_E5]
                    // and Items2 is [P_E6_3, P_E6_7].
                    if (!calyRokE5 || !calyRokE6)
                    {
                        for (int j = 1; j <= 12 && !calyRokE5; ++j)
                        {
                            if ((bool)specDoc.GetField(string.Format("E{0}.5.{1}", i, j)).Value)
                            {
                                // Month j maps to the member with the same number, so j = 11 adds
                                // P_E5_11; months are added in ascending order.
                                if (j == 1)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_1);
                                else if (j == 2)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_2);
                                else if (j == 3)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_3);
                                else if (j == 4)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_4);
                                else if (j == 5)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_5);
                                else if (j == 6)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_6);
                                else if (j == 7)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_7);
                                else if (j == 8)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_8);
                                else if (j == 9)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_9);
                                else if (j == 10)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_10);
                                else if (j == 11)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_11);
                                else if (j == 12)
                                    lstItems1ElementChoice.Add(Items1ChoiceType.P_E5_12);

                                lstItems1Element.Add(1);
                            }
                        }

                        for (int j = 1; j <= 12 && !calyRokE6; ++j)
                        {
                            if ((bool)specDoc.GetField(string.Format("E{0}.6.{1}", i, j)).Value)
                            {
                                if (j == 1)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_1);
                                else if (j == 2)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_2);
                                else if (j == 3)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_3);
                                else if (j == 4)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_4);
                                else if (j == 5)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_5);
                                else if (j == 6)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_6);
                                else if (j == 7)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_7);
                                else if (j == 8)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_8);
                                else if (j == 9)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_9);
                                else if (j == 10)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_10);
                                else if (j == 11)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_11);
                                else if (j == 12)
                                    lstItems2ElementChoice.Add(Items2ChoiceType.P_E6_12);

                                lstItems2Element.Add(1);
                            }
                        }
                    }

                    // A parent with no marks at all leaves that pair of arrays unset rather than
                    // empty.
                    if (lstItems1Element.Count > 0)
                    {
                        det.Items1ElementName = lstItems1ElementChoice.ToArray();
                        det.Items1 = lstItems1Element.ToArray();
                    }

                    if (lstItems2Element.Count > 0)
                    {
                        det.Items2ElementName = lstItems2ElementChoice.ToArray();
                        det.Items2 = lstItems2Element.ToArray();
                    }

                    det.P_E7 = specDoc.ToDecimal(string.Format("E{0}.7", i));


                    det.P_E8 = specDoc.ToDecimal(string.Format("E{0}.8", i));

                    // P_E9 is set to 1 on every included child row.
                    det.P_E9 = 1;

                    lstE.Add(det);
                }

                // Like P_D, P_E is reassigned after each page and ends up holding the child rows
                // from all pages.
                if (lstE.Count > 0)
                    Pit_O.PozycjeSzczegolowe.P_E= lstE.ToArray();


            }

            return Pit_O;
        }
    }
}
