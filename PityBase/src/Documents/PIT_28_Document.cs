/*
 * Models a four-page tax form as a Document whose fields are addressed by string number.
 * DocumentNew places the numbered fields on the pages of a PDF template. UpdateFromChilds copies
 * and sums values from attached PIT_28A and PIT_28B child documents into fields 20 to 36 and 46 to
 * 52. Validate then works out, in a fixed order, column totals, percentage shares, split
 * deductions, amounts at fixed rates and final balances, and calls base.Validate last. The numbers
 * laid out in DocumentNew must match the numbers the two calculation methods read and write, or
 * values land in the wrong boxes.
 */
using Pit.Types;
using Pity.Base.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Pity.Base.Documents
{
    public class PIT_28_Document : Document
    {
        /// <summary>
        /// Links the document to its PDF template and to DocType.PIT_28; the collection, bPodatnik
        /// and parameters go unchanged to the base constructor.
        /// </summary>
        public PIT_28_Document(Documents docs, bool bPodatnik, DocumentParameters parameters)
            : base(docs, bPodatnik, parameters)
        {
            // The path is relative and is used as given.
            m_pdfName = @"Pdf\pit-28.pdf";
            m_docType = DocType.PIT_28;
        }

        /// <summary>
        /// Passes straight to the base, so every warning shown comes from the base implementation.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();
        }

        // aktualizacja pól na podstawie formularza podrzednego - PIT-28B
        public override void UpdateFromChilds()
        {
            // The base step runs first, then this form's own copying from its children.
            base.UpdateFromChilds();
            // These seven fields are summed with += in both loops below, so they must start at
            // zero; without the reset, each further call would add the child amounts again. The
            // fields that are only assigned (20 to 25, 27 to 32, 34, 36) change only when a child
            // exists, so with no children they keep their earlier values.
            this["46"] = this["47"] = this["48"] = this["49"] = this["50"] = this["51"] = this["52"] = decimal.Zero;

            var childs = GetChildDocuments(DocType.PIT_28A);
            foreach (Document child in childs)
            {
                // These are plain assignments, so with several PIT_28A children the last one
                // enumerated decides fields 20 to 25, 34 and 36, while 46 to 52 add up across all
                // of them.
                this["20"] = child["8"];
                this["21"] = child["9"];
                this["22"] = child["10"];
                this["23"] = child["11"];
                this["24"] = child["12"];
                this["25"] = child["13"];
                // Child fields 14 and 15 go to 34 and 36, outside the 20 to 25 row.
                this["34"] = child["14"];
                this["36"] = child["15"];
                // Example: two PIT_28A children with 100 and 250 in field 16 leave 350 in field
                // 46.
                this["46"] += child["16"];
                this["47"] += child["17"];
                this["48"] += child["18"];
                this["49"] += child["19"];
                this["50"] += child["20"];
                this["51"] += child["21"];
                this["52"] += child["22"];
            }

            childs = null;
            childs = GetChildDocuments(DocType.PIT_28B);
            foreach (Document child in childs)
            {
                // Each PIT_28B child supplies the second amount row, 27 to 32, and again the last
                // child wins.
                this["27"] = child["65"];
                this["28"] = child["66"];
                this["29"] = child["67"];
                this["30"] = child["68"];
                this["31"] = child["69"];
                this["32"] = child["70"];
                // PIT_28B adds only to 47 through 52, so field 46 holds PIT_28A amounts alone.
                this["47"] += child["71"];
                this["48"] += child["72"];
                this["49"] += child["73"];
                this["50"] += child["74"];
                this["51"] += child["75"];
                this["52"] += child["76"];
            }

            // The list tested here is the PIT_28B one from the second loop. The warning needs at
            // least one such child and a field 1 that holds something other than a NIP; an empty
            // field 1 raises nothing.
            if (childs?.Count > 0 &&
                (!(GetField("1") as PageNipPeselField).IsEmpty() && !(GetField("1") as PageNipPeselField).IsNip()))
            {
                // The warning is attached to field 1, where the taxpayer identifier is entered.
                UpdateErrorMessage(WarningType.Warning, "1", "Wypełniając załącznik PIT-28b należy podać NIP");
            }
        }

        /// <summary>
        /// Recomputes the derived fields in a fixed order, where each step reads fields set by
        /// earlier ones: row and column totals, shares, losses and deductions, the split of
        /// deductions by share, rate products, then balances. Reordering the steps would make later
        /// ones read stale values.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document df = this;
            CheckBoxesOnlyOne(pf, "6.1", "6.2");
            // Field 26 totals the first amount row and field 33 the second, matching the wide last
            // column of each row in DocumentNew.
            df["26"] = df["20"] + df["21"] + df["22"] + df["23"] + df["24"] + df["25"];
            df["33"] = df["27"] + df["28"] + df["29"] + df["30"] + df["31"] + df["32"];
            // Fields 35 and 37 mirror 34 and 36, and 36 also starts the column block as 38.
            df["35"] = df["34"];
            df["37"] = df["36"];
            df["38"] = df["36"];
            // Fields 39 to 44 are column sums of the two rows; 41 also takes in field 34. Example:
            // 20 = 100 and 27 = 50 give 39 = 150.
            df["39"] = df["20"] + df["27"];
            df["40"] = df["21"] + df["28"];
            df["41"] = df["22"] + df["29"] + df["34"];
            df["42"] = df["23"] + df["30"];
            df["43"] = df["24"] + df["31"];
            df["44"] = df["25"] + df["32"];
            // Field 45 totals the first column block, 38 through 44.
            df["45"] = df["38"] + df["39"] + df["40"] + df["41"] + df["42"] + df["43"] + df["44"];
      
            // Field 53 totals the second block, 46 through 52, which the children fill.
            df["53"] = df["46"] + df["47"] + df["48"] + df["49"] + df["50"] + df["51"] + df["52"];
            // sum45 is the total across both blocks. It divides every share below and is also the
            // ceiling for the losses.
            decimal sum45 = df["45"] + df["53"];
            decimal hundred = 100M;
            // The guard prevents division by zero; when the total is zero or negative, fields 54
            // to 67 keep whatever values they already held.
            if (sum45 > decimal.Zero)
            { // pola 54..67 mogą być niewypełnione
                // Each share is that amount's percentage of the combined total. Example: 38 = 300,
                // 39 = 700, all others 0, so sum45 = 1000, 54 = 30 and 55 = 70.
                df["54"] = df["38"] * hundred / sum45;
                df["55"] = df["39"] * hundred / sum45;
                df["56"] = df["40"] * hundred / sum45;
                df["57"] = df["41"] * hundred / sum45;
                df["58"] = df["42"] * hundred / sum45;
                df["59"] = df["43"] * hundred / sum45;
                df["60"] = df["44"] * hundred / sum45;
                df["61"] = df["46"] * hundred / sum45;
                df["62"] = df["47"] * hundred / sum45;
                df["63"] = df["48"] * hundred / sum45;
                df["64"] = df["49"] * hundred / sum45;
                df["65"] = df["50"] * hundred / sum45;
                df["66"] = df["51"] * hundred / sum45;
                df["67"] = df["52"] * hundred / sum45;
            }

            decimal value = decimal.Zero;
            // Sums the fourteen shares as they are stored in their fields, so any rounding in
            // those fields shows up in the total.
            for (int no = 54; no <= 67; ++no)
            {
                value += ToDecimal(GetField(no.ToString()).Value);
            }
            // Pushes the whole rounding gap into the first positive share so the shares add to
            // exactly 100. Example: stored shares adding to 99.99 give diff = -0.01, and the first
            // positive share grows by 0.01. If all shares are zero, diff is -100 but no field is
            // positive, so nothing changes.
            if (value != 100M)
            { // korygowanie w pierwszym niezerowym polu
                decimal diff = value - 100M;
                for (int no = 54; no <= 67; ++no)
                {
                    decimal val = ToDecimal(GetField(no.ToString()));
                    if (val > decimal.Zero)
                    {
                        GetField(no.ToString()).SetValue(val - diff);
                        break; // tylko do pierwszego
                    }
                }
            }
            
            // sprawdzanie udokumentowanych strat
            if (df["68"] + df["69"] + df["71"] > sum45)
            {
                if (df["69"] > sum45)
                {
                    df["69"] = sum45;
                }

                if (df["68"] > sum45)
                {
                    df["68"] = sum45;
                }
            }
            // This runs after 69 may have been capped, so 70 is held to the capped value and the
            // user gets an error on field 70.
            if (df["70"] > df["69"])
            {
                UpdateErrorMessage(WarningType.Error, "70", "Ograniczono kwotę.");
                df["70"] = df["69"];
            }
            // Field 72 is the combined total less the deductions in 68, 69 and 71. It is the base
            // that 73 may not exceed.
            df["72"] = df["45"] + df["53"] - (df["68"] + df["69"] + df["71"]);
            // Capping 73 at 72 means 74 cannot go below zero whenever 72 is not negative.
            if (df["73"] > df["72"])
            {
                UpdateErrorMessage(WarningType.Error, "73", "Ograniczono kwotę.");
                df["73"] = df["72"];
            }
            df["74"] = df["72"] - df["73"];
            
            // Field 76 takes the smaller of 75 and 74, and 77 keeps the part of 75 that was not
            // used. Example: 75 = 500 and 74 = 300 give 76 = 300 and 77 = 200.
            if (df["75"] < df["74"])
            {
                df["76"] = df["75"];
            }
            else
            {
                df["76"] = df["74"];
            }
            df["77"] = df["75"] - df["76"];
            // Field 78 gathers every deduction taken. The steps below split it across the sources
            // by their percentage shares.
            df["78"] = df["68"] + df["69"] + df["71"] + df["73"] + df["76"];
            // The decimal constructor with low word 1 and scale 2 gives 0.01, so the variable now
            // turns a percentage into a fraction.
            hundred = new decimal(1, 0, 0, false, 2);
            // Example: 78 = 200 and 54 = 30 give 79 = 200 × 0.01 × 30 = 60. The cap keeps the part
            // taken from a source no larger than that source's amount in 38.
            df["79"] = df["78"] * hundred * df["54"];
            if (df["79"] > df["38"])
            {
                df["79"] = df["38"];
            }
            
            // Same split and cap for the next sources: 80 against 39, 81 against 40, and so on up
            // to 85 against 44.
            df["80"] = df["78"] * hundred * df["55"];
            if (df["80"] > df["39"])
            {
                df["80"] = df["39"];
            }

            df["81"] = df["78"] * hundred * df["56"];
            if (df["81"] > df["40"])
            {
                df["81"] = df["40"];
            }

            df["82"] = df["78"] * hundred * df["57"];
            if (df["82"] > df["41"])
            {
                df["82"] = df["41"];
            }

            df["83"] = df["78"] * hundred * df["58"];
            if (df["83"] > df["42"])
            {
                df["83"] = df["42"];
            }

            df["84"] = df["78"] * hundred * df["59"];
            if (df["84"] > df["43"])
            {
                df["84"] = df["43"];
            }

            df["85"] = df["78"] * hundred * df["60"];
            if (df["85"] > df["44"])
            {
                df["85"] = df["44"];
            }

            // These locals hold the parts of 78 that fall to shares 61 to 67. Unlike 79 to 85 they
            // are not capped, and field 86 is their total.
            decimal sum96 = df["61"] * hundred * df["78"];
            decimal sum97 = df["62"] * hundred * df["78"];
            decimal sum98 = df["63"] * hundred * df["78"];
            decimal sum99 = df["64"] * hundred * df["78"];
            decimal sum100 = df["65"] * hundred * df["78"];
            decimal sum101 = df["66"] * hundred * df["78"];
            decimal sum102 = df["67"] * hundred * df["78"];

            df["86"] = sum96 + sum97 + sum98 + sum99 + sum100 + sum101 + sum102;
            // Fields 87 to 93 are each source's amount less the deduction it was given.
            df["87"] = df["38"] - df["79"];
            df["88"] = df["39"] - df["80"];
            df["89"] = df["40"] - df["81"];
            df["90"] = df["41"] - df["82"];
            df["91"] = df["42"] - df["83"];
            df["92"] = df["43"] - df["84"];
            df["93"] = df["44"] - df["85"];
            // The locals are reused: each becomes its source amount in 46 to 52 less its part of
            // the deduction. Convert.ToInt32 rounds to the nearest whole number, with halves going
            // to the even one (12.5 becomes 12, 13.5 becomes 14), and throws OverflowException
            // outside the int range.
            sum96 = df["46"] - sum96;
            sum96 = Convert.ToInt32(sum96);
            sum97 = df["47"] - sum97;
            sum97 = Convert.ToInt32(sum97);
            sum98 = df["48"] - sum98;
            sum98 = Convert.ToInt32(sum98);
            sum99 = df["49"] - sum99;
            sum99 = Convert.ToInt32(sum99);
            sum100 = df["50"] - sum100;
            sum100 = Convert.ToInt32(sum100);
            sum101 = df["51"] - sum101;
            sum101 = Convert.ToInt32(sum101);
            sum102 = df["52"] - sum102;
            sum102 = Convert.ToInt32(sum102);
            // Field 94 totals the rounded amounts, and 95 then adds them to the unrounded 87 to
            // 93.
            df["94"] = sum96 + sum97 + sum98 + sum99 + sum100 + sum101 + sum102;
            df["95"] = df["87"] + df["88"] + df["89"] + df["90"] + df["91"] + df["92"] + df["93"] + df["94"];
            // new decimal(lo, 0, 0, false, scale) equals lo / 10^scale, so the multipliers are
            // 0.02, 0.03, 0.055, 0.085, 0.1, 0.17 and 0.2. Example: 87 = 1000 gives 96 = 20. The
            // products are not rounded here.
            df["96"] = df["87"] * new decimal(2, 0, 0, false, 2);
            df["97"] = df["88"] * new decimal(3, 0, 0, false, 2);
            df["98"] = df["89"] * new decimal(55, 0, 0, false, 3);
            df["99"] = df["90"] * new decimal(85, 0, 0, false, 3);
            df["100"] = df["91"] * new decimal(1, 0, 0, false, 1);
            df["101"] = df["92"] * new decimal(17, 0, 0, false, 2);
            df["102"] = df["93"] * new decimal(2, 0, 0, false, 1);
            // Field 103 is not computed here; its entered value is added with the seven products.
            df["104"] = df["96"] + df["97"] + df["98"] + df["99"] + df["100"] + df["101"] + df["102"] + df["103"];
            // Field 107 adds 105 to the total in 104 and subtracts 106.
            df["107"] = df["104"] + df["105"] - df["106"];
            // Field 108 is capped at 107, and 109 is capped at 108.
            if (df["108"] > df["107"])
            {
                UpdateErrorMessage(WarningType.Error, "108", "Ograniczono kwotę.");
                df["108"] = df["107"];
            }
            if (df["109"] > df["108"])
            {
                UpdateErrorMessage(WarningType.Error, "109", "Ograniczono kwotę.");
                df["109"] = df["108"];
            }
            // Field 110 is held to what is left of 107 after 108. The cap does not take 109 into
            // account.
            if (df["110"] > (df["107"] - df["108"]))
            {
                UpdateErrorMessage(WarningType.Error, "110", "Ograniczono kwotę.");
                df["110"] = df["107"] - df["108"];
            }
            // Field 112 is the smaller of 111 and what remains after 108 and 110. Example: 107 =
            // 1000, 108 = 200, 110 = 100 and 111 = 900 leave 700, so 112 = 700, 113 = 200 and 114
            // = 0.
            if (df["111"] < (df["107"] - df["108"] - df["110"]))
            {
                df["112"] = df["111"];
            }
            else
            {
                df["112"] = df["107"] - df["108"] - df["110"];
            }
            df["113"] = df["111"] - df["112"];
            df["114"] = df["107"] - df["108"] - df["110"] - df["112"];

            CheckBoxesOnlyOne(pf, "117.1", "117.2", "117.3");
            // Fields 119 and 120 are the two signs of one difference, each cut off at zero, so
            // only one of them can be positive. Example: 114 = 500, 116 = 0 and 118 = 300 give 119
            // = 200 and 120 = 0.
            df["119"] = df["114"] + df["116"] - df["118"];
            if (df["119"] < decimal.Zero)
            {
                df["119"] = decimal.Zero;
            }
            df["120"] = df["118"] - df["114"] - df["116"];
            if (df["120"] < decimal.Zero)
            {
                df["120"] = decimal.Zero;
            }
            // This is only an informational message and changes no value. It fires when 114, 116
            // and 118 are all zero yet 121 is positive.
            if (df["114"] == decimal.Zero &&
                df["116"] == decimal.Zero &&
                df["118"] == decimal.Zero &&
                df["121"] > decimal.Zero)
            {
                UpdateErrorMessage(WarningType.Info, "121", "Jeśli w polu 121 wartość jest większa od 0 to pole 119 lub 120 powinno być uzupełnione");
            }
            
            // Field 132 totals the eleven fields from 121 through 131, which DocumentNew places in
            // two rows on the last page.
            df["132"] = df["121"] + df["122"] + df["123"] + df["124"] + df["125"] + df["126"] +
                df["127"] + df["128"] + df["129"] + df["130"] + df["131"];
            // Field 135 is derived from 114 before ValidateOpp runs, so the check works on the
            // fresh value.
            df["135"] = SetOPPValue(df["114"]);
            ValidateOpp();

            // Unlike groups 6 and 117, these groups go through CheckBoxesOneOrNothing, which by
            // its name permits leaving every box empty.
            CheckBoxesOneOrNothing(pf, "144.1", "144.2");
            CheckBoxesOneOrNothing(pf, "145.1", "145.2", "145.3");
            // Fields 139 to 143 receive counts of attached child documents by type, which is why
            // DocumentNew makes them read-only.
            SetFieldChildCount(DocType.PIT_28_CZ_2, "139");
            SetFieldChildCount(DocType.PIT_28_CZ_3, "140");
            SetFieldChildCount(DocType.PIT_28_CZ_4, "141");
            SetFieldChildCount(DocType.PIT_28A, "142");
            SetFieldChildCount(DocType.PIT_28B, "143");
            // Runs after every field above has been set.
            base.Validate(pf, true);
        }

        /// <summary>
        /// Builds the four pages in order, placing each field by its rectangle in template
        /// coordinates. Most names come from iFieldNo, which goes up by one after each field, so
        /// adding or removing one field shifts every later number away from what Validate expects.
        /// </summary>
        public override void DocumentNew()
        {
            int page_index = 0;

            // These are the x positions of the grid columns on the first page; later pages
            // reassign some of them to new positions.
            float xHeader1 = 270.0F;
            float xHeader2 = 367.0F;
            float xHeader3 = 466.0F;
            float xHeader4= 562.0F;
            float xHeader5 = 660.0F;
            float xHeader6 = 757.0F;
            float xHeader7 = 855.0F;
            float xHeader8 = 954.0F;
            float defWidth = 90.0F;
            float wWidth = 140.0F;

            float default_field_height = 46.6F;
            int iFieldNo = 45;
            float yHeader = 528.0F; 
            PageField pf;
            
            // page_index++ gives the pages indexes 0 to 3 in build order.
            Page page = new Page(this, page_index++);
            pf = page.AddNipPeselField("1", new RectangleF(201, 93, 330, 26));
            pf.Tag = "Podatnik.Nip";
            pf = page.AddNrRefField("2", new RectangleF(660, 93, 200, 26));
            pf = page.AddYearField("4", new RectangleF(780, 218, 118, 26));
            pf.Tag = "Tax.Year";
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            pf = page.AddUSTextField("5", new RectangleF(102, 409, 550, 26));
            pf = page.AddCheckedField("6.1", new Rectangle(677, 414, 15, 15));
            pf.Tag = "pit.zlozenie";
            pf = page.AddCheckedField("6.2", new Rectangle(849, 414, 15, 15));
            pf.Tag = "pit.korekta";
            AddPodatnikData(page, "Podatnik", 7, 106, 499, default_field_height, 385, 305);

            // Numbering restarts at 20 for the amount grid, which ends at 67 on this page.
            iFieldNo = 20;
            yHeader = 800.0F;
            default_field_height = 68.0F;
            // The first row is fields 20 to 26; the last, wider box at xHeader8 is the row total
            // 26.
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, defWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, defWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, defWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader5, yHeader, defWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader6, yHeader, defWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader7, yHeader, defWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            
            yHeader += default_field_height;
            {
                // The second row is fields 27 to 33, with 33 as its total.
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader5, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader6, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader7, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            }

            yHeader += 68.0F;
            {
                // Fields 34 and 35 share one line.
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            }
            yHeader += default_field_height;
            {
                // Fields 36 and 37 share one line.
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader1, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            }
            yHeader += default_field_height;
            {
                // Fields 38 to 45 fill all eight columns, with 45 as the total.
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader1, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader5, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader6, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader7, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            }
            yHeader += default_field_height;
            {
                // Fields 46 to 53 form the second block, which the child documents fill.
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader1, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader5, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader6, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader7, yHeader, defWidth, 26F));
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            }
            // The narrower percent boxes hold shares 54 to 60 and then 61 to 67.
            yHeader += 98F;
            defWidth = 70F;
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader1, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader5, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader6, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader7, yHeader, defWidth, 26F));

            yHeader += 95F;
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader1, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader5, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader6, yHeader, defWidth, 26F));
            pf = page.AddPercentField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader7, yHeader, defWidth, 26F));
            m_pages.Add(page);

            // The second page is a single right-hand column starting at 68. The larger y steps
            // (72, 73, 93, 98) skip between sections of the template.
            page = new Page(this, page_index++);
            xHeader8 = 838.0F;
            wWidth = 255.0F;
            yHeader = 160.0F;
            default_field_height = 44.6F;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += 72.0F;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += 73.0F;
            // Field 78 stands alone, followed by 79 to 86.
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += 93.0F;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += 98.0F;
            default_field_height = 44.6F;
            wWidth -= 6;
            // The short currency boxes here are 87 to 95.
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += default_field_height-2.0F;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            m_pages.Add(page);

            // On the third page, fields 96 to 102 sit in one row, followed by 103 and a column
            // from 104 to 116.
            page = new Page(this, page_index++);
            yHeader = 211.0F;
            wWidth = 130.0F;
            xHeader8 = 842.0F;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(102, yHeader, wWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(240, yHeader, wWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(380, yHeader, wWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(523, yHeader, wWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(672, yHeader, wWidth, 26F));
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(812, yHeader, wWidth, 26F));
            wWidth = 140.0F;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(953, yHeader, wWidth, 26F));
            yHeader = 258.0F;
            wWidth = 245.0F;
            xHeader8 -= 2.0F;
            pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader = 303.0F;
            {
                default_field_height = 46.6f;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader = 537.0F;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader = 861.0F;
                // Fields 114 and 116 share a line with the year field 115, which is left optional.
                pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height;
                pf = page.AddYearField(String.Format("{0}", iFieldNo++), new RectangleF(706, yHeader, 118F, 26F));
                pf.Attribute = Field.FieldAttribute.NotRequired;
                pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader = 1007.0F;
                pf = page.AddCheckedField("117.1", new RectangleF(228, yHeader, 15.0F, 15.0F));
                pf = page.AddCheckedField("117.2", new RectangleF(552, yHeader, 15.0F, 15.0F));
                pf = page.AddCheckedField("117.3", new RectangleF(900, yHeader, 15.0F, 15.0F));
                // pf is 117.3 at this point, so the third box of the group starts checked.
                pf.SetValue(true);
                yHeader = 1106.0F;
                // After 116 the counter stands at 117, the number used by the checkbox group, so
                // it jumps to 118.
                iFieldNo = 118;
                xHeader8 += 3.0F;
                pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                yHeader += default_field_height-4;
                pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                // The tags on 119 and 120 label the two results of the 114/116/118 balance in
                // Validate.
                pf.Tag = "pit.tax";
                yHeader += default_field_height-2;
                pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
                pf.Tag = "pit.nadplata";
            }
            m_pages.Add(page);

            // The fourth page begins with 121 to 126 and 127 to 131, the inputs that Validate sums
            // into 132.
            page = new Page(this, page_index++);
            yHeader = 269.0F;
            xHeader8 = 268.0F;
            xHeader1 = 407.0F;
            xHeader2 = 546.0F;
            xHeader3 = 686.0F;
            xHeader4 = 825.0F;
            xHeader5 = 964.0F;
            wWidth = 115.0F;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader1, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader5, yHeader, wWidth, 26F));
            yHeader = 362.0f;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader1, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader2, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader3, yHeader, wWidth, 26F));
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader4, yHeader, wWidth, 26F));

            xHeader8 = 830.0F;
            yHeader = 408.0F;
            wWidth = 250.0F;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            yHeader += 46.6f;
            pf = page.AddShortCurrencyField(String.Format("{0}", iFieldNo++), new RectangleF(xHeader8, yHeader, wWidth, 26F));
            xHeader8 = 104.0F;
            yHeader = 583.0F;

            // AddOppTable takes iFieldNo, yHeader and xHeader8 by ref, so it continues the
            // numbering from 134 and moves the position for the fields after it.
            AddOppTable(page, pf, ref iFieldNo, ref yHeader, ref xHeader8, 124, 46, 8, 0, 810.0F, 830.0F, 980);

            yHeader = 887.0F;
            wWidth = 80.0F;
            // Validate writes child counts into 139 to 143, so the numbering must reach 139 here
            // for these five read-only boxes to show them.
            pf = page.AddNumberField(String.Format("{0}", iFieldNo++), new RectangleF(105.0F, yHeader, wWidth, 26F));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            pf = page.AddNumberField(String.Format("{0}", iFieldNo++), new RectangleF(218.0F, yHeader, wWidth, 26F));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            pf = page.AddNumberField(String.Format("{0}", iFieldNo++), new RectangleF(326.0F, yHeader, wWidth, 26F));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            pf = page.AddNumberField(String.Format("{0}", iFieldNo++), new RectangleF(457.0F, yHeader, wWidth, 26F));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            pf = page.AddNumberField(String.Format("{0}", iFieldNo++), new RectangleF(596.0F, yHeader, wWidth, 26F));
            pf.Attribute = Field.FieldAttribute.ReadOnly;

            // These two boxes use an integer Rectangle; the overload is chosen by argument type.
            pf = page.AddCheckedField("144.1", new Rectangle(795, 894, 15, 15));
            pf = page.AddCheckedField("144.2", new Rectangle(933, 894, 15, 15));
            yHeader = 974.0F;
            // 145.3 is added first and sits leftmost; the suffixes do not follow the x order.
            pf = page.AddCheckedField("145.3", new RectangleF(136.0F, yHeader, 15.0F, 15.0F));
            pf = page.AddCheckedField("145.1", new RectangleF(245.0F, yHeader, 15.0F, 15.0F));
            pf = page.AddCheckedField("145.2", new RectangleF(350.0F, yHeader, 15.0F, 15.0F));
            pf = page.AddTextField("146", new RectangleF(474.0F, 957.0F, 590.0F, 50.0F));
            yHeader = 1031.0F;
            pf = page.AddNumberField("147", new RectangleF(95.0F, yHeader, 980.0F, 26F));
            m_pages.Add(page);

            // The ranges cover fields that Validate or UpdateFromChilds fill: the amount grid and
            // shares, the split deductions, the net amounts and the rate products.
            SetFieldAttribute(20, 67, Field.FieldAttribute.ReadOnly);
            SetFieldAttribute(79, 93, Field.FieldAttribute.ReadOnly);
            SetFieldAttribute(96, 102, Field.FieldAttribute.ReadOnly);
            var names = new string[] { "71", "72", "73", "74", "75", "76", "77", "78", "95", "104", "107", "110", "111", "112", "113", "114", "119", "120", "132" };
            // This list adds single fields outside those ranges, such as the balances 119 and 120
            // and the total 132.
            SetReadOnlyFieldAttribute(names);


            var podatnikFields = new List<string>();
            var malzonekFields = new List<string>();
            AddingSumator(podatnikFields, malzonekFields);
            // The tax office button is tied to field 5, the text field placed on the first page.
            AddUrzedySkarboweButton("5");
        }
    }
}
