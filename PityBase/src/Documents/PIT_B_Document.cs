/*
 * Lays out a two-page tax attachment form over the PDF template and keeps its computed amounts,
 * cross-document totals and warnings up to date. DocumentNew builds the pages and numbered fields.
 * Validate derives each section's difference and share-weighted amounts, then sums every PIT_B of
 * the same taxpayer into the first one and copies those totals into the first PIT_C. It then
 * refreshes the master document and PIT_38 children, enforces the paired checkboxes and runs base
 * validation. DisplayWarningMessages flags partly filled blocks, and SetGusDane fills a block from
 * registry data, then revalidates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Field names are the numeric box labels of the form, held as strings; sections are B1 (7-12),
    /// B2 (13-18) and three company sections, each a C1 identity block of five fields followed by a
    /// C2 amount block of six fields.
    /// </summary>
    public class PIT_B_Document : Document
    {
        public PIT_B_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            // Relative path of the PDF template that the page rectangles are positioned against.
            m_pdfName = @"Pdf\pit-B.pdf";
            m_docType = DocType.PIT_B;
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            // Value 1 at scale 2, i.e. 0.01, used to turn the percentage share fields (20, 31, 42)
            // into a multiplier.
            decimal j100 = new decimal(1, 0, 0, false, 2);
            this["12"] = this["10"] - this["11"];
            this["18"] = this["16"] - this["17"];
            // Share-weighted amount: with 20 = 40 and 24 = 1000, 25 = 40 × 0.01 × 1000 = 400; 27
            // does the same for the second amount 26.
            this["25"] = this["20"] * j100 * this["24"];
            this["27"] = this["20"] * j100 * this["26"];
            // 28 and 29 are the differences of the raw amounts and of the weighted amounts; they
            // are computed after 25 and 27 so they see the new values.
            this["28"] = this["24"] - this["26"];
            this["29"] = this["25"] - this["27"];
            // Same four steps for the second company section (share 31, amounts 35 and 37).
            this["36"] = this["31"] * j100 * this["35"];
            this["38"] = this["31"] * j100 * this["37"];
            this["39"] = this["35"] - this["37"];
            this["40"] = this["36"] - this["38"];
            // Same four steps for the third company section (share 42, amounts 46 and 48).
            this["47"] = this["42"] * j100 * this["46"];
            this["49"] = this["42"] * j100 * this["48"];
            this["50"] = this["46"] - this["48"];
            this["51"] = this["47"] - this["49"];

            // The first PIT_B of this taxpayer holds the totals 52-55 for all of that taxpayer's
            // PIT_B attachments.
            Document pit_b_main = m_documents.GetFirstDocument(DocType.PIT_B, Podatnik);
            if (pit_b_main != null)
            {
                if (pit_b_main != this)
                {
                    // Validating a secondary attachment delegates the total recalculation to the
                    // first one, so an edit on any PIT_B refreshes the shared totals.
                    pit_b_main.Validate(null);
                }
                else
                {
                    List<Document> pit_bs = m_documents.GetDocuments(DocType.PIT_B, Podatnik);
                    // The totals are reset before the loop because it accumulates with +=; without
                    // the reset each validation would add the sums again.
                    pit_b_main["52"] = 0M;
                    pit_b_main["53"] = 0M;

                    pit_b_main["54"] = 0M;
                    pit_b_main["55"] = 0M;
                    // The list includes the first document itself, so its own amounts are counted
                    // once like the others.
                    foreach (PIT_B_Document pit_b in pit_bs)
                    {
                        // 52 sums the first amount of each section (10, 16 and the weighted 25,
                        // 36, 47); 53 sums the second amounts (11, 17, 27, 38, 49).
                        pit_b_main["52"] += pit_b["10"] + pit_b["16"] + pit_b["25"] + pit_b["36"] + pit_b["47"];
                        pit_b_main["53"] += pit_b["11"] + pit_b["17"] + pit_b["27"] + pit_b["38"] + pit_b["49"];

                        // 54 and 55 are rewritten on every pass, but only the values after the
                        // last document count: 54 = 52 − 53 when positive, 55 = 53 − 52 when
                        // positive, otherwise 0. For example, 52 = 900 and 53 = 1200 give 54 = 0
                        // and 55 = 300.
                        if (pit_b_main["52"] > pit_b_main["53"])
                        {
                            pit_b_main["54"] = pit_b_main["52"] - pit_b_main["53"];
                        }
                        else
                        {
                            pit_b_main["54"] = 0M;
                        }

                        if (pit_b_main["52"] < pit_b_main["53"])
                        {
                            pit_b_main["55"] = pit_b_main["53"] - pit_b_main["52"];
                        }
                        else
                        {
                            pit_b_main["55"] = 0M;
                        }
                    }
                }
            }

            if (m_masterDocument != null)
            {
                // The master first pulls data from its children and only then validates, so its
                // checks run on the current values.
                this.m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);
            }

            Document pit_c_main = m_documents.GetFirstDocument(DocType.PIT_C, Podatnik);
            if (pit_c_main != null)
            {
                // The first PIT_C of the taxpayer receives the four totals in two places, boxes
                // 6-9 and 23-26, and is revalidated so its own derived values follow.
                pit_c_main["6"] = pit_b_main["52"];
                pit_c_main["7"] = pit_b_main["53"];
                pit_c_main["8"] = pit_b_main["54"];
                pit_c_main["9"] = pit_b_main["55"];
                pit_c_main["23"] = pit_b_main["52"];
                pit_c_main["24"] = pit_b_main["53"];
                pit_c_main["25"] = pit_b_main["54"];
                pit_c_main["26"] = pit_b_main["55"];
                pit_c_main.Validate(null);
            }

            SetFieldChildCount("3");

            // Every PIT_38 attached to the main document is revalidated after the totals have
            // changed.
            foreach (Document pit_38 in this.m_documents.MainDocument.GetChildDocuments(DocType.PIT_38))
            {
                pit_38.Validate(null);
            }

            // Each pair of boxes 56, 57 and 58 is kept to at most one ticked box; the checks below
            // then require at least one, so exactly one per pair passes.
            base.CheckBoxesOnlyOne(pf, new string[] { "56.1", "56.2" });
            base.CheckBoxesOnlyOne(pf, new string[] { "57.1", "57.2" });
            base.CheckBoxesOnlyOne(pf, new string[] { "58.1", "58.2" });
            if (!this.ToBool("56.1") && !this.ToBool("56.2"))
            {
                UpdateErrorMessage(WarningType.Required, "56.1", "Zaznacz właściwy kwadrat w polu 56.");
            }
            else
                ClearErrorMessage("56.1");
            if (!this.ToBool("57.1") && !this.ToBool("57.2"))
            {
                UpdateErrorMessage(WarningType.Required, "57.1", "Zaznacz właściwy kwadrat w polu 57.");
            }
            else
                ClearErrorMessage("57.1");
            if (!this.ToBool("58.1") && !this.ToBool("58.2"))
            {
                UpdateErrorMessage(WarningType.Required, "58.1", "Zaznacz właściwy kwadrat w polu 58.");
            }
            else
                ClearErrorMessage("58.1");
            // Base validation runs last, after every computed field and cross-document total has
            // been set.
            base.Validate(pf, true);
        }

        /// <summary>
        /// Prawidłowe wyświetlanie komunikatów błędów dla PIT-B
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            // The base warnings are produced first; the block checks below then clear and reissue
            // messages for the fields they own.
            base.DisplayWarningMessages();
            // Error messages for the identity fields are cleared first. They are then raised only
            // when some field in the matching block, including its amounts, has been filled. An
            // entirely empty block produces no warnings. The NIP boxes 21, 32 and 43 are not cleared:
            // they keep what CheckNipsPesels, run just before, gave them.
            ClearErrorMessage(7, 9);
            // The range 7-12 covers the identity fields and the amounts 10-12, so entering only an
            // amount still makes 7, 8 and 9 required.
            if (!IsAllEmpty(7, 12))
            {

                if (GetField("7").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "7", "Wpisz rodzaj działalności");
                }
                if (GetField("8").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "8", "Wpisz REGON");
                }
                if (GetField("9").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "9", "Wpisz miejsce prowadzenia działalności");
                }
            }
            ClearErrorMessage(13, 15);
            if (!IsAllEmpty(13, 18))
            {
                if (GetField("13").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "13", "Wpisz rodzaj działalności");
                }
                if (GetField("14").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "14", "Wpisz REGON");
                }
                if (GetField("15").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "15", "Wpisz miejsce prowadzenia działalności");
                }
            }
            ClearErrorMessage("19", "20", "22", "23");
            // The range 19-29 spans the company identity block (19-23) and its amount block
            // (24-29), which form one company section.
            if (!IsAllEmpty(19, 29))
            {
                if (GetField("19").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "19", "Wpisz nazwę spółki");
                }
                if (GetField("20").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "20", "Wpisz wysokość udziałów");
                }
                if (GetField("21").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "21", "Wpisz NIP spółki");
                }
                if (GetField("22").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "22", "Wpisz REGON");
                }
                if (GetField("23").IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, "23", "Wpisz miejsce prowadzenia działalności");
                }
            }
            ClearErrorMessage("30", "31", "33", "34");
            if (!IsAllEmpty(30, 40))
            {
                // The second and third company sections repeat the same five checks on 30-34 and
                // 41-45, reusing one PageField variable.
                PageField pfield = GetField("30");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz nazwę spółki");
                }

                pfield = GetField("31");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz wysokość udziałów");
                }

                pfield = GetField("32");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz NIP spółki");
                }

                pfield = GetField("33");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz REGON");
                }

                pfield = GetField("34");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz miejsce prowadzenia działalności");
                }

            }
            ClearErrorMessage("41", "42", "44", "45");
            if (!IsAllEmpty(41, 51))
            {
                PageField pfield = GetField("41");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz nazwę spółki");
                }

                pfield = GetField("42");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz wysokość udziałów");
                }

                pfield = GetField("43");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz NIP spółki");
                }

                pfield = GetField("44");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz REGON");
                }

                pfield = GetField("45");
                if (pfield.IsEmpty())
                {
                    UpdateErrorMessage(WarningType.Required, pfield.Name, "Wpisz miejsce prowadzenia działalności");
                }

            }
            // The general warning on field 7 (cleared with 7-9 above) is shown only when every
            // field from 7 to 51 is empty.
            if (IsAllEmpty(7, 51))
            {
                UpdateErrorMessage(WarningType.Warning, "7", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-B");
            }
        }

        /// <summary>
        /// Builds page one (header, taxpayer data, B1, B2, first company section) and page two
        /// (second and third company sections, totals and checkboxes), then marks computed fields
        /// read-only and adds registry lookup buttons.
        /// </summary>
        public override void DocumentNew()
        {
            int p = 0;
            Page page1 = new Page(this, p++);
            PageField f = null;
            f = page1.AddNipField("1", new Rectangle(183, 94, 301, 26));
            f = page1.AddYearField("2", new Rectangle(560, 235, 124, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            f = page1.AddNumberRightField("3", new Rectangle(1012, 282, 60, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            int k = 4;
            // Adds the short taxpayer data block starting at name 4 and advances k; the fields
            // that follow are named explicitly from "7".
            AddShortPodatnikDataNew(page1, ref k, 108, 418, 380, 270, 235);
            int yPos = 602;
            f = page1.AddTextField("7", new Rectangle(106, yPos, 500, 26));

            f = page1.AddRegonField("8", new Rectangle(673, yPos, 414, 26));
            f.Attribute |= Field.FieldAttribute.NotRequired;
            yPos += 47;
            f = page1.AddTextField("9", new Rectangle(106, yPos, 990, 26));

            yPos = 742;
            f = page1.AddCurrencyField("10", new Rectangle(103, yPos, 320, 26));

            f = page1.AddCurrencyField("11", new Rectangle(439, yPos, 320, 26));

            f = page1.AddSignedCurrencyField("12", new Rectangle(773, yPos, 320, 26));

            yPos = 880;
            f = page1.AddTextField("13", new Rectangle(106, yPos, 500, 26));

            f = page1.AddRegonField("14", new Rectangle(675, yPos, 407, 26));
            f.Attribute |= Field.FieldAttribute.NotRequired;
            yPos += 47;
            f = page1.AddTextField("15", new Rectangle(106, yPos, 990, 26));

            yPos = 1021;
            f = page1.AddCurrencyField("16", new Rectangle(106, yPos, 320, 26));

            f = page1.AddCurrencyField("17", new Rectangle(443, yPos, 320, 26));

            f = page1.AddSignedCurrencyField("18", new Rectangle(774, yPos, 320, 26));
            yPos += 188;
            // From here names come from k: each C1 call uses five names and each C2 call six, so
            // the sections get 19-23/24-29, 30-34/35-40 and 41-45/46-51.
            k = 19;
            AddC1Section(f, page1, ref k, yPos);
            yPos += 276;
            AddC2Section(f, page1, ref k, yPos);

            m_pages.Add(page1);

            // Page two restarts the vertical position near the top; the second company section is
            // placed one section below the first.
            Page page2 = new Page(this, p++);
            yPos = 187;

            AddC1Section(f, page2, ref k, yPos);
            yPos += 276;
            AddC2Section(f, page2, ref k, yPos);

            yPos += 144;

            AddC1Section(f, page2, ref k, yPos);
            yPos += 276;
            AddC2Section(f, page2, ref k, yPos);
            yPos += 200;
            // Grand totals 52-55, filled by Validate on the first PIT_B of the taxpayer.
            f = page2.AddCurrencyField("52", new Rectangle(106, yPos, 200, 26));
            f = page2.AddCurrencyField("53", new Rectangle(345, yPos, 200, 26));
            f = page2.AddCurrencyField("54", new Rectangle(580, yPos, 230, 26));
            f = page2.AddCurrencyField("55", new Rectangle(840, yPos, 230, 26));
            yPos += 145;
            f = page2.AddCheckedField("56.1", new Rectangle(481, yPos, 15, 15));
            f = page2.AddCheckedField("56.2", new Rectangle(659, yPos, 15, 15));
            yPos += 103;
            f = page2.AddCheckedField("57.1", new Rectangle(246, yPos, 15, 15));
            f = page2.AddCheckedField("57.2", new Rectangle(384, yPos, 15, 15));
            f = page2.AddCheckedField("58.1", new Rectangle(733, yPos, 15, 15));
            f = page2.AddCheckedField("58.2", new Rectangle(886, yPos, 15, 15));
            m_pages.Add(page2);
            // Exactly the fields Validate computes, so they are read-only for the user.
            string[] fn = new string[] { "12", "18", "25", "27", "28", "29", "36", "38", "39", "40", "47", "49", "50", "51", "52", "53", "54", "55" };
            this.SetReadOnlyFieldAttribute(fn);
            this.SetNipTag();
            // Lookup buttons sit on the activity-type fields 7 and 13 and on the name, NIP and
            // REGON fields of each company section; SetGusDane maps each of them back to its
            // block.
            this.AddPobierzGusButton(new string[] { "7", "13", "19", "21", "22", "30", "32", "33", "41", "43", "44" });
        }

        /// <summary>
        /// Adds a company identity block at height y: name and share on the first row, NIP and
        /// REGON 45 units lower, and the address 47 units below that. kName is advanced by five.
        /// </summary>
        private void AddC1Section(PageField f, Page p, ref int kName, int y)
        {
            // f is a by-value parameter, so assigning to it here does not change the caller's
            // variable.
            f = p.AddTextField(String.Format("{0}", kName++), new Rectangle(104, y, 650, 26), 140);
            f = p.AddPercentField(String.Format("{0}", kName++), new Rectangle(769, y, 290, 26));
            y += 45;
            f = p.AddNipField(String.Format("{0}", kName++), new Rectangle(289, y, 300, 26));
            f.Attribute |= Field.FieldAttribute.NotRequired;
            f = p.AddRegonField(String.Format("{0}", kName++), new Rectangle(690, y, 380, 26));
            f.Attribute |= Field.FieldAttribute.NotRequired;
            y += 47;
            f = p.AddTextField(String.Format("{0}", kName++), new Rectangle(103, y, 990, 26), 230);
        }

        /// <summary>
        /// Adds six amount fields in one row: four unsigned currency fields, then two signed ones
        /// for the differences, which can be negative. kName is advanced by six.
        /// </summary>
        private void AddC2Section(PageField f, Page p, ref int kName, int y)
        {
            f = p.AddCurrencyField(String.Format("{0}", kName++), new Rectangle(101, y, 150, 26));
            f = p.AddCurrencyField(String.Format("{0}", kName++), new Rectangle(266, y, 150, 26));
            f = p.AddCurrencyField(String.Format("{0}", kName++), new Rectangle(431, y, 150, 26));
            f = p.AddCurrencyField(String.Format("{0}", kName++), new Rectangle(597, y, 150, 26));
            f = p.AddSignedCurrencyField(String.Format("{0}", kName++), new Rectangle(767, y, 150, 26));
            f = p.AddSignedCurrencyField(String.Format("{0}", kName++), new Rectangle(935, y, 150, 26));
        }

        #region == GUS ==

        /// <summary>
        /// Fills a block from registry data after a lookup button on the given field is used.
        /// Without entity data it only shows a message and changes nothing.
        /// </summary>
        protected override void SetGusDane(string field, GusRegon.PodmiotPelne dane_podmiotu, GusRegon.PodmiotPkd pkd)
        {
            if (dane_podmiotu == null)
            {
                CommonDialogs.MessageBoxInfo("Brak danych podmiotu");
                return;
            }

            // field must be a numeric field name; this value is overwritten after the mapping
            // below.
            int ifield = Convert.ToInt16(field);

            // NIP buttons map to their block's name field: 21 → 19, 32 → 30, 43 → 41.
            if (field == "21" || field == "32" || field == "43")
            {
                field = (Convert.ToInt32(field) - 2).ToString();
            }
            // REGON buttons map to their block's name field too: 22 → 19, 33 → 30, 44 → 41.
            if (field == "22" || field == "33" || field == "44")
            {
                field = (Convert.ToInt32(field) - 3).ToString();
            }
            ifield = Convert.ToInt16(field);

            // B1/B2 blocks: activity name from pkd (only when pkd is given), REGON at +1, address
            // at +2; e.g. 13 fills 13, 14 and 15.
            if (field == "7" || field == "13")
            {
                if (pkd != null) GetField(ifield.ToString()).SetValue(pkd.Nazwa);
                GetField((ifield + 1).ToString()).SetValue(dane_podmiotu.Regon);
                GetField((ifield + 2).ToString()).SetValue(GetPodmioAdres(dane_podmiotu));
            }
            // Company blocks: name (kept if the registry name is empty), NIP at +2, REGON at +3,
            // address at +4; the share field at +1 is left untouched.
            if (field == "19" || field == "30" || field == "41")
            {
                if (!string.IsNullOrEmpty(dane_podmiotu.Nazwa)) GetField(ifield.ToString()).SetValue(dane_podmiotu.Nazwa);
                GetField((ifield + 2).ToString()).SetValue(dane_podmiotu.NIP);
                GetField((ifield + 3).ToString()).SetValue(dane_podmiotu.Regon);
                GetField((ifield + 4).ToString()).SetValue(GetPodmioAdres(dane_podmiotu));
            }

            // Revalidates so that the totals and warnings reflect the filled values.
            this.Validate(null);
        }

        /// <summary>
        /// Joins street, house number, unit number, postal code and post office with single spaces,
        /// skipping empty parts. A null entity gives an empty string.
        /// </summary>
        private string GetPodmioAdres(GusRegon.PodmiotPelne podmiot)
        {
            if (podmiot == null)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(podmiot.Ulica)) sb.Append(podmiot.Ulica + " ");
            if (!string.IsNullOrEmpty(podmiot.NrDomu)) sb.Append(podmiot.NrDomu + " ");
            if (!string.IsNullOrEmpty(podmiot.NrLokalu)) sb.Append(podmiot.NrLokalu + " ");
            if (!string.IsNullOrEmpty(podmiot.KodPocztowyKreska)) sb.Append(podmiot.KodPocztowyKreska + " ");
            if (!string.IsNullOrEmpty(podmiot.Poczta)) sb.Append(podmiot.Poczta);

            // Trim drops the trailing space left when the last non-empty part is not the post
            // office, e.g. street "A" and house "5" only give "A 5".
            return sb.ToString().Trim();
        }
        #endregion
    }
}
