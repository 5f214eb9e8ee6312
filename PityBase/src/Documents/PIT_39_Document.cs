/*
 * Builds and recalculates a second two-page form fed by PIT_ZG child documents. DocumentNew lays
 * out fields numbered from 20. Validate derives the computed fields in order, taxing the base at a
 * fixed 19 percent. UpdateFromChilds registers each child's field 33 as a calc value of field 20
 * and sets field 28 from the children's totals. Because it reads field 27, which only Validate
 * writes, field 28 follows the last Validate run.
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
    public class PIT_39_Document : Document
    {
        public PIT_39_Document(Documents docs, bool bPodatnik, DocumentParameters parameters)
            : base(docs, bPodatnik, parameters)
        {
            m_pdfName = "Pdf\\pit-39.pdf";
            m_docType = DocType.PIT_39;
        }

        /// <summary>
        /// Sums each child's fields 33 and 34 while registering 33 as a calc value of field 20. It
        /// then recomputes 23 from current inputs. Field 28 becomes the share of 27 proportional to
        /// the children's 33 within 23, capped by the children's 34.
        /// </summary>
        public override void UpdateFromChilds()
        {
            base.UpdateFromChilds();

            decimal dFieldTax = 0;
            decimal dField28 = 0;
            foreach(Document f in GetChildDocuments(DocType.PIT_ZG))
            {
                GetField("20").SetCalcValue(Convert.ToDecimal(f.GetField("33").Value),
                    f.GuidDocument, "33");

                dField28 += f["33"];
                dFieldTax += f["34"];
            }

            this["23"] = this["20"] - this["21"] + this["22"];

            decimal dField27 = 0;

            // When 23 is 0 or negative, the share stays 0 and 28 becomes min(0, child total).
            // Example: 27 = 1900, children's 33 summing to 4000 and 23 = 10000 give 760; with the
            // children's 34 summing to 500, field 28 is 500.
            if (this["23"] > 0)
                dField27 = this["27"] * dField28 / this["23"];

            this["28"] = Math.Min(dField27, dFieldTax);
        }
        
        /// <summary>
        /// Ids come from iBaseId in call order, so adding or moving a field renumbers every later
        /// one and the ids used in Validate. Positions are per-row page coordinates.
        /// </summary>
        public override void DocumentNew()
        {
            int iIndex = 0;
            float dColumn1 = 715;
            float dColumn2 = 911;
            float dColumn3, dColumn4, dColumn5, dColumn6;
            float dColumnWidth = 150;
            float dRowWidth = 46.4f;
            float dRowWidth2 = 140;
            int iBaseId = 45;
            float dY = 534;
            PageField field;

            // Page 1
            Page page = new Page(this, iIndex++);
            
            field = page.AddNipPeselField("1", new Rectangle(201, 93, 323, 26));
            field.Tag = "Podatnik.Nip";
            
            field = page.AddNrRefField("2", new Rectangle(690, 93, 220, 26));

            field = page.AddYearField("4", new Rectangle(565, 238, 119, 26));
            field.Tag = "Tax.Year";
            field.Attribute = Field.FieldAttribute.ReadOnly;

            dY = 510f;
            field = page.AddUSTextField("5", new RectangleF(102, dY, 994, 26));

            dY = 564;

            field = page.AddCheckedField("6.1", new RectangleF(375, dY, 15, 15));
            field.Tag = "pit.zlozenie";
            field = page.AddCheckedField("6.2", new RectangleF(663, dY, 15, 15));
            field.Tag = "pit.korekta";

            AddPodatnikDataNew(page, "Podatnik", 7, 104, 649, dRowWidth, 10);

            // Numbering restarts at 20 here. The first row holds ids 20 to 24, then a right-hand
            // column holds 25 to 29.
            iBaseId = 20;
            dY = 1000;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(295, dY, dColumnWidth, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(459, dY, dColumnWidth, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(623, dY, dColumnWidth, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(788, dY, dColumnWidth, 26));
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(952, dY, dColumnWidth - 5, 26));
            dY = 1115;

            dColumn2 = 881;
            dColumnWidth = 213f;

            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            m_pages.Add(page);

            // Page 2
            page = new Page(this, iIndex++);

            dY = 139;
            dColumn2 = 878;
            dColumnWidth = 213;
            // Page 2 continues at 30. The fifth field, id 34, is tagged as the tax total.
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));
            field.Tag = "pit.tax";

            dColumn1 = 268;
            dColumn2 = dColumn1 + dRowWidth2;
            dColumn3 = dColumn2 + dRowWidth2;
            dColumn4 = dColumn3 + dRowWidth2;
            dColumn5 = dColumn4 + dRowWidth2;
            dColumn6 = dColumn5 + dRowWidth2;

            dColumnWidth = 115;
            dY += 163;
            // Two rows of six short fields, ids 35 to 46, spaced 140 apart starting at column 268.
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));            
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn3, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn4, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn5, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn6, dY, dColumnWidth, 26));

            dY += 72;

            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn2, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn3, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn4, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn5, dY, dColumnWidth, 26));
            field = page.AddShortCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn6, dY, dColumnWidth, 26));

            dY += 60;
            // Id 47 sits under the last column and is handed to AddOppTable. That call advances
            // iBaseId, dY and dColumn1 by reference.
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn6 - 47, (int)dY, 170, 26));

            dColumn1 = 100;
            dY += 137;
            AddOppTable(page, field, ref iBaseId, ref dY, ref dColumn1, 127, 45, 11, -5,
                810, 830, 980);
            dY += 89;

            // Takes whatever id AddOppTable left in iBaseId.
            field = page.AddNumberField(string.Format("{0}", iBaseId++), new RectangleF(100, dY, dColumnWidth, 26));

            m_pages.Add(page);

            // Set fields attributes
            string[] FieldsRO = new string[] { 
                "23", "24", "26", "27", "29", "33", "34", "53" };
            // Locks the ids that Validate writes. "53" is also the id Validate passes to
            // SetFieldChildCount.
            SetReadOnlyFieldAttribute(FieldsRO);

            
            // Only 20, 21 and 22 go to AddingSumator for the taxpayer; the second list is empty.
            List<string> podatnikFields = new List<string>() { "20", "21", "22" };
            List<string> malzonekFields = new List<string>();
            
            AddingSumator(podatnikFields, malzonekFields);
            AddUrzedySkarboweButton("5");
        }

        public override void AddAttachmentValues()
        {
            foreach (Document doc in m_documents.GetDocuments(DocType.PIT_ZG))
            {
                GetField("20").AddCalcValue(doc.GuidDocument, "33", "PIT ZG", false);
            }
        }

        public override void RemoveAttachmentValues()
        {
            foreach (Document doc in m_documents.GetDocuments(DocType.PIT_ZG))
            {
                GetField("20").RemoveCalcValue(doc.GuidDocument, "33");
            }
        }

        /// <summary>
        /// Recomputes the derived fields in dependency order, then runs the base validation on the
        /// result.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document doc = this;

            AddAttachmentValues();
            CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2" });

            // Example: 20 = 10000, 21 = 4000 and 22 = 0 give 23 = 6000 and 24 = -6000.
            doc["23"] = doc["20"] - doc["21"] + doc["22"];
            doc["24"] = doc["21"] - doc["20"];
            doc["26"] = doc["23"] - doc["25"];

            // The rate is a fixed 19 percent rather than a field: 26 = 5000 gives 27 = 950.
            doc["27"] = doc["26"] * 0.19m;
            // Field 28 is not set here; it comes from UpdateFromChilds.
            doc["29"] = doc["27"] - doc["28"];

            // Field 32 may not exceed 31. The value is cut first, then the warning is attached to
            // 32.
            if (doc["32"] > doc["31"])
            {
                doc["32"] = doc["31"];
                UpdateErrorMessage(WarningType.Warning, "32", "Ograniczono kwotę.");
            }

            doc["33"] = doc["31"] - doc["32"];
            doc["34"] = doc["29"] + doc["30"] + doc["33"];

            // Field 49 takes SetOPPValue of the tax in 29, before ValidateOpp runs.
            doc["49"] = SetOPPValue(doc["29"]);

            ValidateOpp();

            SetFieldChildCount(DocType.PIT_ZG, "53");

            base.Validate(pf, true);
        }
    }
}
