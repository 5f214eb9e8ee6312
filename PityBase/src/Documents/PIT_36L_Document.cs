/*
 * Models the three-page PIT_36L form. DocumentNew places every field and names most of them by
 * position number, Validate recomputes the derived positions from the entered ones,
 * UpdateFromChilds pulls totals from attached PIT/B and PIT/ZG documents, and
 * DisplayWarningMessages adds advisory messages. Values are read and written as decimals through
 * the document's string indexer. DocumentNew has to run before the others, which look fields up by
 * those names, and UpdateFromChilds reads 27 and 39, which Validate writes. A button on 17 fills
 * it from positions 83 to 94, and Validate then carries 17 into 48.
 */
using Pity.Base;
using Pity.Base.Events;
using PitDB;
using Pity.Base.Uprawnienia;
using System;
using System.Collections.Generic;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_36L_Document : Document
    {
        public PIT_36L_Document(Documents docs, bool bPodatnik, DocumentParameters parameters)
            : base(docs, bPodatnik, parameters)
        {
            m_pdfName = "Pdf\\pit-36l.pdf";
            m_docType = DocType.PIT_36L;
            short_podatnik_name = true;
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            PageField pf = null;

            // Each check first resets its field's message with WarningType.None, so a warning
            // disappears once its condition no longer holds.
            UpdateErrorMessage(WarningType.None, "12", "");
            // Field 11 is a checkbox whose value is cast to bool; the year in 12 is required only
            // while 11 is ticked.
            if ((bool)GetField("11").Value)
            {
                pf = GetField("12");
                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.Warning, pf.Name, "Podaj rok lub nie zaznaczaj kwadratu w pozycji 11");
            }

            pf = GetField("23");
            UpdateErrorMessage(WarningType.None, "Straty z lat ubiegłych", "");
            // A non-empty 23 requires the text field "Straty z lat ubiegłych" to be filled in.
            // That field is looked up by its caption, not by a number.
            if (!pf.IsEmpty())
            {
                pf = GetField("Straty z lat ubiegłych");
                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.Warning, pf.Name, "Należy wymienić źródla strat z lat ubiegłych");
            }

            // The NIP check runs only on a filled field 1; an empty field 1 gets no message here.
            if (!GetField("1").IsEmpty())
            {
                PageNipField nip = (PageNipField)GetField("1");
                if (!nip.CheckNip((string)nip.Value))
                    UpdateErrorMessage(WarningType.Warning, nip.Name, "Wypełniając PIT-36L należy podać numer NIP.");
            }

            UpdateErrorMessage(WarningType.None, "51", "");
            // A zero in 51 raises an Information message, not a Warning.
            if (ToDecimal("51") == 0)
                UpdateErrorMessage(WarningType.Information, "51", "Upewnij się czy wprowadzona przez ciebie kwota jest prawidłowa.");

        }

        /// <summary>
        /// Rebuilds 13 to 16 from attached PIT/B and PIT/ZG forms and derives 41 from the PIT/ZG
        /// share.
        /// </summary>
        public override void UpdateFromChilds()
        {

            base.UpdateFromChilds();

            // The four totals are zeroed before summing, so calling this again rebuilds them
            // instead of adding to the last result. For example, two PIT/B children with 52 = 1000
            // and 52 = 500 give 13 = 1500.
            this["13"] = 0;
            this["14"] = 0;
            this["15"] = 0;
            this["16"] = 0;
            foreach (Document doc in GetChildDocuments(DocType.PIT_B))
            {
                this["13"] = this["13"] + doc["52"];
                this["14"] = this["14"] + doc["53"];
                this["15"] = this["15"] + doc["54"];
                this["16"] = this["16"] + doc["55"];
            }

            decimal z26, z30;
            z26 = 0;
            z30 = 0;
            foreach (Document doc in GetChildDocuments(DocType.PIT_ZG))
            {
                // PIT/ZG income goes into 13 only, with no matching cost in 14; z26 and z30 keep
                // the PIT/ZG totals apart for the share below.
                this["13"] = this["13"] + doc["29"];
                z26 += doc["29"];
                z30 += doc["30"];
            }

            // This overwrites the 15 summed from PIT/B with 13 minus 14, so the PIT/ZG income is
            // included in it.
            this["15"] = this["13"] - this["14"];

            // wyliczenia na podstawie PIT/ZG
            decimal dochod = 0;
            // The share is the PIT/ZG part of income, scaled by 39 over 27. For example, 39 =
            // 1000, z26 = 2000 and 27 = 4000 give 500, which is then capped at z30. The check that
            // 27 is not zero avoids a division by zero.
            if (this["15"] + this["20"] > decimal.Zero)
            {
                if (this["27"] != decimal.Zero)
                    dochod = this["39"] * z26 / this["27"];
                else
                    dochod = 0;
            }
            // With no PIT/ZG children, z26 and z30 stay 0, so dochod is 0 and 41 ends at 0. 39 and
            // 27 are the values left by the last Validate pass.
            this["41"] = Math.Min(dochod, z30);
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document pit36l = this;

            // 6.1 and 6.2 are the boxes tagged pit.zlozenie and pit.korekta in DocumentNew.
            CheckBoxesOnlyOne(pf, "6.1", "6.2");
            // 15/16 and 20/21 are mirror differences, so 13 = 1000 and 14 = 300 give 15 = 700 and
            // 16 = -700. The first line writes 15 again with the same formula UpdateFromChilds
            // used.
            pit36l["15"] = pit36l["13"] - pit36l["14"];
            pit36l["20"] = pit36l["18"] - pit36l["19"];
            pit36l["16"] = pit36l["14"] - pit36l["13"];
            pit36l["21"] = pit36l["19"] - pit36l["18"];

            decimal sum = pit36l["23"] + pit36l["24"];
            string[] counters = { "23", "24" };
            decimal source = pit36l["15"] + pit36l["20"];
            // CheckSum is called only when 23 + 24 exceeds 15 + 20. With 15 = 700, 20 = 0, 23 =
            // 500 and 24 = 300, it gets sum 800 and source 700.
            if (sum > source)
                CheckSum(sum, source, counters);
            // 25 may not exceed 24: a larger value is cut to 24 and marked with an Information
            // message.
            if (pit36l["25"] > pit36l["24"])
            {
                pit36l["25"] = pit36l["24"];
                UpdateErrorMessage(WarningType.Information, "25", "Ograniczono kwotę.");
            }

            // 26 is capped twice, first at what is left after 23 and 24, then at IKZE_LIMIT, so it
            // ends at the smaller cap. With 15 = 5000, 20 = 0, 23 = 1000 and 24 = 500, the first
            // cap is 3500.
            if (pit36l["26"] > pit36l["15"] + pit36l["20"] - pit36l["23"] - pit36l["24"])
            {
                pit36l["26"] = pit36l["15"] + pit36l["20"] - pit36l["23"] - pit36l["24"];
                UpdateErrorMessage(WarningType.Information, "26", "Ograniczono kwotę.");
            }

            if (pit36l["26"] > IKZE_LIMIT)
            {
                pit36l["26"] = IKZE_LIMIT;
                UpdateErrorMessage(WarningType.Information, "26", "Ograniczono kwotę.");
            }

            // Because 26 is at most 15 + 20 - 23 - 24, 27 is zero or more whenever that difference
            // is.
            pit36l["27"] = pit36l["15"] + pit36l["20"] - pit36l["23"] - pit36l["24"] - pit36l["26"];

            // 28 is copied from position 21 of the first PIT/D child only when one exists; with
            // none, 28 keeps its previous value.
            if (GetChildCount(DocType.PIT_D) > 0)
            {
                Document PITD = GetChildDocuments(DocType.PIT_D)[0];

                pit36l["28"] = PITD.ToDecimal("21");
            }

            // Capping 29 at 27 keeps 37 = 27 - 29 + 32 at or above 32.
            if (pit36l["29"] > pit36l["27"])
            {
                pit36l["29"] = pit36l["27"];
                UpdateErrorMessage(WarningType.Information, "29", "Ograniczono kwotę.");
            }

            pit36l["37"] = pit36l["27"] - pit36l["29"] + pit36l["32"];
            pit36l["38"] = pit36l["37"];
            // The tax is a flat 19 percent of 38 with no rounding here, so 38 = 10000 gives 39 =
            // 1900. 42 then adds 40 and subtracts the PIT/ZG share that UpdateFromChilds put in
            // 41.
            pit36l["39"] = pit36l["38"] * 0.19m;
            pit36l["42"] = pit36l["39"] + pit36l["40"] - pit36l["41"];

            sum = pit36l["43"] + pit36l["45"];
            counters = new string[] { "43", "45" };
            source = pit36l["42"];
            // This repeats the CheckSum pattern for 43 + 45 against the tax in 42, and 44 is
            // capped at 43 below.
            if (sum > source)
                CheckSum(sum, source, counters);
            if (pit36l["44"] > pit36l["43"])
            {
                pit36l["44"] = pit36l["43"];
                UpdateErrorMessage(WarningType.Information, "44", "Ograniczono kwotę.");
            }

            // 46 and 47 hold the tax left after 43 and 45. 48 adds 17, which the AddSumujZaliczki
            // button can fill, to 22. 49 and 50 are the mirror differences of 47 and 48.
            pit36l["46"] = pit36l["42"] - pit36l["43"] - pit36l["45"];
            pit36l["47"] = pit36l["46"];
            pit36l["48"] = pit36l["17"] + pit36l["22"];
            pit36l["49"] = pit36l["47"] - pit36l["48"];
            pit36l["50"] = pit36l["48"] - pit36l["47"];

            if (pit36l["54"] > pit36l["53"])
            {
                // Here the message is set before 54 is cut to 53. The cap keeps 55 = 53 - 54 at
                // zero or above.
                UpdateErrorMessage(WarningType.Information, "54", "Ograniczono kwotę.");
                pit36l["54"] = pit36l["53"];
            }

            pit36l["55"] = pit36l["53"] - pit36l["54"];



            // 56 and 57 mirror each other around 51: with 47 = 1900, 52 = 0, 55 = 0 and 51 = 2000,
            // they give 56 = -100 and 57 = 100.
            pit36l["56"] = pit36l["47"] + pit36l["52"] + pit36l["55"] - pit36l["51"];
            pit36l["57"] = pit36l["51"] - pit36l["47"] - pit36l["52"] - pit36l["55"];


            // 96 is set from 47 through SetOPPValue before ValidateOpp is called.
            pit36l["96"] = SetOPPValue(pit36l["47"]);

            ValidateOpp();

            // Fields 100 to 104 are rewritten on every validation, one per child document type.
            SetFieldChildCount(DocType.PIT_11B, "100");
            SetFieldChildCount(DocType.PIT_28, "101");
            SetFieldChildCount(DocType.PIT_8C, "102");
            SetFieldChildCount(DocType.PIT_D, "103");
            SetFieldChildCount(DocType.PIT_O, "104");

            // The base validation runs last, after every derived value above has been written.
            base.Validate(pf);
        }

        public override void DocumentNew()
        {
            int p = 0;
            int xpos_podatnik = 106;
            // xpos1 to xpos5 are the x positions of the five income-table columns. ypos2, despite
            // its name, is passed as the width of each RectangleF: 130 here, and later 207, 115
            // and 82.
            float xpos1 = 290;
            float xpos2 = 441;
            float xpos3 = 609;
            float xpos4 = 774;
            float xpos5 = 942;
            float xlen;
            float ypos2 = 130;
            float dy_tbl = 46.6f;    //Height of a tables row
            float dx_tbl;

            // next_counter goes by ref into AddShortPodatnikDataNew and is then set to 13, so the
            // income table's numbering does not depend on how far that call moved it.
            int next_counter = 7;    //Number preferred for next counter
            float ypos = 113;

            PageField pf;

            Page page1 = new Page(this, p++);

            pf = page1.AddNipField("1", new Rectangle(190, (int)ypos, 305, 26));
            pf.Tag = "Podatnik.Nip";
            pf = page1.AddNrRefField("2", new Rectangle(680, (int)ypos, 220, 26));

            ypos += 114;

            pf = page1.AddYearField("4", new Rectangle(600, (int)ypos, 118, 26));
            pf.Tag = "Tax.Year";
            ypos += 207;
            // Plain assignment replaces the attribute value AddYearField gave field 4, unlike |=.
            // The ypos step just above belongs to field 5.
            pf.Attribute = Field.FieldAttribute.ReadOnly;


            pf = page1.AddUSTextField("5", new Rectangle(120, (int)ypos, 505, 26));


            // ypos is set to an absolute 439, so the 434 reached by the steps above is used only
            // for field 5.
            ypos = 439;
            pf = page1.AddCheckedField("6.1", new RectangleF(667, ypos, 15, 15));
            pf.Tag = "pit.zlozenie";
            pf = page1.AddCheckedField("6.2", new RectangleF(875, ypos, 15, 15));
            pf.Tag = "pit.korekta";

            ypos += 80;

            AddShortPodatnikDataNew(page1, "Podatnik", ref next_counter, xpos_podatnik + 15, (int)ypos, 380, 280, 238);

            ypos += 70;

            int xpos = 154;
            pf = page1.AddCheckedField("10", new Rectangle(xpos, (int)ypos, 15, 15));
            ypos += 23;
            pf = page1.AddCheckedField("11", new Rectangle(xpos, (int)ypos, 15, 15));
            ypos += 42;
            pf = page1.AddCheckedField("11a", new Rectangle(xpos, (int)ypos, 15, 15));
            ypos += 53;
            pf = page1.AddYearField("12", new Rectangle(535, (int)ypos, 118, 26));

            ypos += 178;
            next_counter = 13;
            // Two rows of five columns create fields 13 to 22; the second row is dy_tbl - 1.8 =
            // 44.8 lower.
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));
            ypos += dy_tbl - 1.8f;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));

            ypos += 143;
            ypos2 = 207;
            xpos1 = 845;
            dy_tbl = 44.5f;

            // This text field is named by its caption, which is why DisplayWarningMessages looks
            // it up under that string.
            pf = page1.AddTextField("Straty z lat ubiegłych", new RectangleF(130, ypos, 600, 26f));
            // 23 to 31 form one column at x = 845, each 44.5 below the last, with 31 placed 97
            // below 30.
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += 97;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));

            m_pages.Add(page1);

            // page1 is reused for the second page, which is safe because the first is already in
            // m_pages. Numbering continues at 32 and ends with 56 tagged pit.tax and 57 tagged
            // pit.nadplata.
            page1 = new Page(this, p++);
            dy_tbl = 47;
            ypos = 96;

            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            // From 37 on the row step is 46 instead of 47; it is set back to 47 before 51.
            dy_tbl -= 1;

            ypos += 85;

            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += 93;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));

            ypos += 88;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));

            ypos += 83;

            dy_tbl = 47;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            ypos += dy_tbl;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));

            ypos += dy_tbl;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf.Tag = "pit.tax";

            ypos += dy_tbl - 2;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf.Tag = "pit.nadplata";


            m_pages.Add(page1);
            page1 = new Page(this, p++);

            // The third page's six columns are built from dx_tbl = 145 with small offsets, giving
            // 273, 418, 553, 698, 826 and xlen = 956. xlen is therefore an x position, not a
            // length.
            dx_tbl = 145;
            dy_tbl = 70;

            xpos1 = 273;
            xpos2 = xpos1 + dx_tbl;
            xpos3 = xpos2 + dx_tbl - 10;
            xpos4 = xpos3 + dx_tbl;
            xpos5 = xpos4 + dx_tbl - 17;

            xlen = xpos5 + dx_tbl - 15;
            ypos2 = 115;

            ypos = 187;
            // Six rows of six fields take 58 to 93, row by row. 94 then sits 61 below the last row
            // in the fifth column, 220 wide, and AddZalaczki_Click sums 83 to 94.
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xlen, ypos, ypos2, 26));
            ypos += dy_tbl - 3;

            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xlen, ypos, ypos2, 26));

            ypos += 111;

            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xlen, ypos, ypos2, 26));

            ypos += dy_tbl;
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xlen, ypos, ypos2, 26));
            ypos += 116;

            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xlen, ypos, ypos2, 26));
            ypos += dy_tbl;

            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));
            pf = page1.AddShortCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xlen, ypos, ypos2, 26));
            pf = page1.AddCurrencyField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos + 61, 220, 26));

            xpos1 = 120;
            ypos += 192;

            // AddOppTable takes next_counter, ypos and xpos1 by ref, so the fields after it
            // continue from where the table left them.
            AddOppTable(page1, pf, ref next_counter, ref ypos, ref xpos1, 125, 47, 1, -31, 785, 780, 940);

            ypos += 100;
            xpos1 = 115;
            xpos2 = 210;
            xpos3 = 305;
            xpos4 = 400;
            xpos5 = 494;

            ypos2 = 82;

            // These five number fields share one row and are numbered from wherever AddOppTable
            // left next_counter.
            pf = page1.AddNumberField(string.Format("{0}", next_counter++), new RectangleF(xpos1, ypos, ypos2, 26));
            pf = page1.AddNumberField(string.Format("{0}", next_counter++), new RectangleF(xpos2, ypos, ypos2, 26));
            pf = page1.AddNumberField(string.Format("{0}", next_counter++), new RectangleF(xpos3, ypos, ypos2, 26));
            pf = page1.AddNumberField(string.Format("{0}", next_counter++), new RectangleF(xpos4, ypos, ypos2, 26));
            pf = page1.AddNumberField(string.Format("{0}", next_counter++), new RectangleF(xpos5, ypos, ypos2, 26));

            m_pages.Add(page1);

            // 13 to 16 are ReadOnly because UpdateFromChilds fills them from the PIT/B and PIT/ZG
            // children.
            SetFieldAttribute(13, 16, Field.FieldAttribute.ReadOnly);

            AddSumujZaliczki("17", true);

            // pola sumujace np z zalacznikow maja miec atrybut ReadOnly
            string[] rOnlyFields = {
                    "15", "16", "18", "19", "20", "21",
                    "27", "28",
                    "37", "38", "39",
                    "42", 
                    "46", "47", "48", "49", "50",
                    "55", "56", "57"
                                   };
            // Most of these fields are written by Validate on each pass; 18 and 19 are only read
            // there.
            SetReadOnlyFieldAttribute(rOnlyFields);

            List<string> podatnikFields = 
                new List<string> { 
                                    "17", 
                                    "23", "24", "25", "26",
                                    "43", "44",
                                    "51" };
            List<string> malzonekFields = new List<string>();
            // The fields in podatnikFields are given the sumator helper; malzonekFields is passed empty.
            AddingSumator(podatnikFields, malzonekFields);
            AddUrzedySkarboweButton("5");
        }

        private void AddSumujZaliczki(string field, bool malzonek)
        {
            // This wires AddZalaczki_Click to a button on the given field, and the malzonek flag
            // passes straight to AddButton.
            AddButton(field, "Sumuj poz. 83-94", new AddButtonHandler(AddZalaczki_Click), 120, malzonek, true, "zaliczki");
        }

        private void AddZalaczki_Click(object sender, AddButtonEvent e)
        {
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;

            // Sums the twelve positions 83 to 94 inclusive with ToDecimal, so 83 = 100 and 90 = 50
            // with the rest 0 give 150.
            decimal sum = 0;
            for (int i = 83; i <= 94; i++)
                sum += ToDecimal((i).ToString());

            // The result goes to 17 whichever field AddSumujZaliczki was given, and the next
            // Validate adds it into 48.
            GetField("17").SetValue(sum);
        }
    }
}
