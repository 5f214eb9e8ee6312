/*
 * Builds and recalculates a two-page tax form whose fields sit over a PDF template and are
 * addressed by string ids such as "20" or "6.1". DocumentNew creates the pages and fields.
 * Validate then derives the computed fields from entered values in a fixed chain. UpdateFromChilds
 * pulls amounts from PIT_ZG child documents into fields 22 and 32. The two recalculations share
 * state through the fields: UpdateFromChilds reads fields 26 and 31, which Validate writes, so
 * field 32 reflects the last Validate run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Pit.Types;
using Pity.Base.Properties;
using Pit.Controls;

namespace Pity.Base.Documents
{
    public class PIT_38_Document : Document
    {
        /// <summary>
        /// Sets only the template path and document type; the fields are created in DocumentNew.
        /// </summary>
        public PIT_38_Document(Documents docs, bool bPodatnik, DocumentParameters parameters)
            : base(docs, bPodatnik, parameters)
        {
            m_pdfName = "Pdf\\pit-38.pdf";
            m_docType = DocType.PIT_38;
        }

        /// <summary>
        /// For each PIT_ZG child, registers its field 31 as a calc value of field 22, keyed by the
        /// child's GUID and source id "31". It also sums the children's field 32 as a ceiling.
        /// Field 32 becomes the share of tax 31 proportional to 22 within base 26, capped by that
        /// ceiling.
        /// </summary>
        public override void UpdateFromChilds()
        {
            base.UpdateFromChilds();

            decimal dFieldTax = 0;

            foreach(Document f in GetChildDocuments(DocType.PIT_ZG))
            {
                GetField("22").SetCalcValue(Convert.ToDecimal(f.GetField("31").Value),
                    f.GuidDocument, "31");

                dFieldTax += f["32"];
            }

            decimal dField32 = 0;

            // Guards against dividing by zero or by a negative base. When 26 is 0 or less, the
            // share stays 0 and field 32 becomes min(0, child total).
            if (this["26"] > 0)
                dField32 = this["31"] * this["22"] / this["26"];

            // Example: 31 = 1900, 22 = 2000 and 26 = 10000 give 1900 * 2000 / 10000 = 380. If the
            // children's fields 32 sum to 300, field 32 is set to 300.
            this["32"] = Math.Min(dField32, dFieldTax);
        }
        
        /// <summary>
        /// Ids are assigned by incrementing iBaseId from 20, so the order of the Add calls fixes
        /// each box's id. Inserting or moving a call renumbers every later field and breaks the ids
        /// used by Validate and UpdateFromChilds. Positions are page coordinates tuned per row,
        /// hence the repeated resets of dY, dColumn2 and dRowWidth.
        /// </summary>
        public override void DocumentNew()
        {
            int iIndex = 0;
            float dColumn1 = 354;
            float dColumn2 = 535;
            float dColumn3 = 741;
            float dColumn4 = 922;
            float dColumnWidth = 173;
            float dColumnWidth2 = 198;
            float dRowWidth = 46;
            float dRowWidth2 = 40;
            int iBaseId = 20;
            float dY = 94;
            PageField field;

            // Page 1
            Page page = new Page(this, iIndex++);

            field = page.AddNipPeselField("1", new Rectangle(205, (int)dY, 323, 26));
            field.Tag = "Podatnik.Nip";

            field = page.AddNrRefField("2", new Rectangle(690, (int)dY, 210, 26));

            field = page.AddYearField("4", new Rectangle(566, 250, 118, 26));
            field.Tag = "Tax.Year";

            dY += 488;

            // field still refers to the year field "4" here, so it is the year, not field 5, that
            // becomes read-only.
            field.Attribute = Field.FieldAttribute.ReadOnly;
            field = page.AddUSTextField("5", new RectangleF(106, dY, 990, 26));
            dY += 51;

            field = page.AddCheckedField("6.1", new RectangleF(375, dY, 15, 15));
            field.Tag = "pit.zlozenie";
            field = page.AddCheckedField("6.2", new RectangleF(663, dY, 15, 15));
            field.Tag = "pit.korekta";
            dY = 719;

            AddPodatnikDataNew(page, "Podatnik", 7, 106, (int)dY, dRowWidth, 10);

            dY += 318;
            // First row holds ids 20 and 21. The next row holds 22 (a calc field fed by PIT_ZG
            // children) and 23, followed by a row of 24 to 27 across four columns.
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));

            dY += dRowWidth;
            field = page.AddCalcField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26),
                "Wartość pola 22");
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn3 + 3, dY, dColumnWidth, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn4 + 3, dY, dColumnWidth, 26));

            dColumn2 = 890;
            dY = 1221;
            dRowWidth = 44.5f;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));

            dY += dRowWidth;
            // Id 30 is the percentage rate with a default of 19. Validate multiplies it by field
            // 29 and 0.01 to get field 31.
            field = page.AddPercentField(string.Format("{0}", iBaseId++), new Rectangle(296, (int)dY, 128, 26));
            field.SetValue(19);

            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));


            m_pages.Add(page);


            // Page 2
            page = new Page(this, iIndex++);

            dColumn2 = 881;
            dY = 92;
            dRowWidth = 47;
            dY = 127;

            // Page 2 continues numbering at 34. The fifth field, id 38, is tagged as the tax
            // total.
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));
            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));
            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));
            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));
            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth2, 26));
            field.Tag = "pit.tax";

            dRowWidth2 = 139.5f;
            dRowWidth = 65f;
            dColumn1 = 264;
            dColumn2 = dColumn1 + dRowWidth2;
            dColumn3 = dColumn2 + dRowWidth2;
            dColumn4 = dColumn3 + dRowWidth2;
            float dColumn5 = dColumn4 + dRowWidth2;
            float dColumn6 = dColumn5 + dRowWidth2;

            dColumnWidth = 112;

            dY += 135;
            // Two rows of six short fields, ids 39 to 50, spaced 139.5 apart starting at column
            // 264.
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn3, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn4, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn5, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn6, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn3, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn4, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn5, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn6, dY, dColumnWidth, 26));

            dY += 58;
            // Id 51 sits under the last column and is handed to AddOppTable. That call advances
            // iBaseId, dY and dColumn1 by reference.
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn6 - 53, dY, 170, 26));

            dColumn1 = 96;
            dY += 127;
            AddOppTable(page, field, ref iBaseId, ref dY, ref dColumn1, 128, 43, 10, -5,
                810, 830, 980);
            dY += 76;

            // Takes whatever id AddOppTable left in iBaseId.
            field = page.AddNumberField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1 + 90, dY, 80, 26));

            m_pages.Add(page);

            // Set fields attributes
            SetFieldAttribute(24, 27, Field.FieldAttribute.ReadOnly);

            string[] FieldsRO = new string[] { 
                "29", "31", "33", "37", "38", "57" };
            SetReadOnlyFieldAttribute(FieldsRO);

            // Ids passed to AddingSumator for the taxpayer; the second list is passed empty.
            List<string> podatnikFields = new List<string>() {
                "20", "21", "22", "23", "28", "32" };
            List<string> malzonekFields = new List<string>();

            AddingSumator(podatnikFields, malzonekFields);
            AddUrzedySkarboweButton("5");
        }

        /// <summary>
        /// Registers field 31 of every PIT_ZG document as a calc source of field 22, labelled "PIT
        /// ZG". RemoveAttachmentValues removes the same pairs.
        /// </summary>
        public override void AddAttachmentValues()
        {
            foreach(Document doc in m_documents.GetDocuments(DocType.PIT_ZG))
            {
                GetField("22").AddCalcValue(doc.GuidDocument, "31", "PIT ZG", false);
            }
        }

        public override void RemoveAttachmentValues()
        {
            foreach(Document doc in m_documents.GetDocuments(DocType.PIT_ZG))
            {
                GetField("22").RemoveCalcValue(doc.GuidDocument, "31");
            }
        }

        /// <summary>
        /// Each step reads values written by the steps before it, so reordering the assignments
        /// changes the results. The base validation runs last and sees every recomputed value.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document doc = this;

            // Sources are re-registered before any sum so that field 22 includes the attached
            // documents. Boxes 6.1 and 6.2 are kept mutually exclusive.
            AddAttachmentValues();
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            // 26 and 27 are opposite differences of the same totals. With 20 = 1000, 22 = 500, 21
            // = 300 and 23 = 200: 24 = 1500, 25 = 500, 26 = 1000 and 27 = -500.
            doc["24"] = doc["20"] + doc["22"];
            doc["25"] = doc["21"] + doc["23"];
            doc["26"] = doc["24"] - doc["25"];
            doc["27"] = doc["25"] - doc["24"];

            // Field 28 may not exceed 26; a larger entry is cut to 26 with a warning on 28.
            if (doc["28"] > doc["26"])
            {
                UpdateErrorMessage(WarningType.Warning, "28", "Ograniczono kwotę.");
                doc["28"] = doc["26"];
            }

            doc["29"] = doc["26"] - doc["28"];

            // Field 30 is a percentage, hence the 0.01: 19 * 1000 * 0.01 gives 190.
            doc["31"] = doc["30"] * doc["29"] * 0.01m;

            // Field 32 is not computed here but in UpdateFromChilds, from this method's 31 and 26.
            doc["33"] = doc["31"] - doc["32"];

            // Same cap pattern as field 28: 36 is limited to 35 before 37 is derived.
            if (doc["36"] > doc["35"])
            {
                UpdateErrorMessage(WarningType.Warning, "36", "Ograniczono kwotę.");
                doc["36"] = doc["35"];
            }

            doc["37"] = doc["35"] - doc["36"];
            doc["38"] = doc["33"] + doc["34"] + doc["37"];

            // Field 53 takes what SetOPPValue returns for the tax in 33, before ValidateOpp runs.
            doc["53"] = SetOPPValue(doc["33"]);

            ValidateOpp();

            SetFieldChildCount(DocType.PIT_ZG, "57");
            base.Validate(pf, true);
        }
    }
}
