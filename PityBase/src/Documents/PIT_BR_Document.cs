/*
 * Builds a two-page attachment form and validates it against caps, checkbox rules and a related
 * PIT_B document. Validate limits several amounts to fractions of other fields, depending on which
 * of options 7.1 and 7.2 is ticked. It copies the lesser of its total and PIT_B field 54 into
 * field 21, and opens or locks section D from checkbox 25. Afterwards it makes the master document
 * recompute from its children and revalidate, so edits here flow up to the parent.
 */
using System;
using System.Collections.Generic;
using Pit.Types;
using System.Drawing;

namespace Pity.Base.Documents
{
    public class PIT_BR_Document : Document
    {
        public PIT_BR_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-br.pdf";
            m_docType = DocType.PIT_BR;
        }

        /// <summary>
        /// Later sums read the caps already applied to 9, 14 and 17, so the order of these checks
        /// matters.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main)
        {
            Document doc = this;


            CheckBoxesOnlyOne(pf, new string[] { "7.1", "7.2" });

            // Exactly one of 7.1 and 7.2 is required; with neither ticked, a validation error
            // stays on 7.1.
            if (!(ToBool("7.1") || ToBool("7.2")))
            {
                UpdateErrorMessage(WarningType.Validation, "7.1", "Nalezy wybrać jedną z opcji.");
            }
            else
                RemoveErrorMessage("7.1");


            // Section B1

            decimal ZUS = doc["8"] * 0.3m;
            // Field 9 is capped at 30 percent of field 8: 8 = 10000 limits 9 to 3000.
            if (doc["9"] > ZUS)
            {
                UpdateErrorMessage(WarningType.Warning, "9", "Ograniczono kwotę.");
                doc["9"] = ZUS;
            }

            // Option 7.2 zeroes 14 and option 7.1 caps it at half of 13. With neither ticked, 14
            // stays as entered.
            if (ToBool("7.2"))
                doc["14"] = 0;
            else if (ToBool("7.1"))
            {
                decimal half = doc["13"] / 2;

                if (doc["14"] > half)
                {
                    UpdateErrorMessage(WarningType.Warning, "14", "Ograniczono kwotę.");
                    doc["14"] = half;
                }
            }

            // Field 16 sums 10, 11, 12 and 15; 13 and 14 are not part of it.
            doc["16"] = (doc["10"] + doc["11"] + doc["12"]) + doc["15"];

            // The cap on 17 depends on the option: half of 16 for 7.1, 30 percent for 7.2, none
            // when neither is ticked. Example: 16 = 8000 caps 17 at 4000 or 2400.
            if (ToBool("7.1"))
            {
                ZUS = doc["16"] / 2;

                if (doc["17"] > ZUS)
                {
                    UpdateErrorMessage(WarningType.Warning, "17", "Ograniczono kwotę.");
                    doc["17"] = ZUS;
                }
            }
            else if (ToBool("7.2"))
            {
                ZUS = doc["16"] * 0.3m;

                if (doc["17"] > ZUS)
                {
                    UpdateErrorMessage(WarningType.Warning, "17", "Ograniczono kwotę.");
                    doc["17"] = ZUS;
                }
            }

            doc["18"] = doc["9"] + doc["14"] + doc["17"];
            doc["20"] = doc["18"] + doc["19"];

            // Only the first PIT_B document with the same Podatnik flag is used. If there is none,
            // field 21 keeps its previous value.
            List<Document> docs = m_documents.GetDocuments(DocType.PIT_B, Podatnik);

            if (docs.Count > 0)
            {
                decimal d54 = docs[0].ToDecimal("54");
                // Field 21 gets the smaller of 20 and that document's 54, with a warning when the
                // PIT_B value is taken.
                if (doc["20"] > d54)
                {
                    doc["21"] = d54;
                    UpdateErrorMessage(WarningType.Warning, "21", "Przeniesiono z PIT-B poz 54.");
                }
                else
                {
                    doc["21"] = doc["20"];
                }
            }

            // Section B2                        
            CheckBoxesOnlyOne(pf, new string[] { "23.1", "23.2" });
            // Each pair in section B2 is mutually exclusive and required; each error is attached
            // to the pair's first box.
            CheckBoxesOnlyOne(pf, new string[] { "24.1", "24.2" });

            if (!(ToBool("23.1") || ToBool("23.2")))
            {
                UpdateErrorMessage(WarningType.Validation, "23.1", "Pole 23 jest wymagane");
            }
            else
                RemoveErrorMessage("23.1");

            // Fields 25 to 27 are editable only while 23.1 is ticked; otherwise they are
            // read-only.
            Field.FieldAttribute attrb = Field.FieldAttribute.ReadOnly;
            if (ToBool("23.1"))
            {
                attrb = Field.FieldAttribute.Normal;
            }

            GetField("25").Attribute = attrb;
            GetField("26").Attribute = attrb;
            GetField("27").Attribute = attrb;

            if (!(ToBool("24.1") || ToBool("24.2")))
            {
                UpdateErrorMessage(WarningType.Validation, "24.1", "Pole 24 jest wymagane");
            }
            else
                RemoveErrorMessage("24.1");

            // Section D
            if (ToBool("25"))
            {
                // All D fields are opened first, so IsAllDEmpty treats them as editable and flags
                // an error if none has a value. When 25 is not ticked, the error is dropped and
                // section D is locked.
                SetFieldSectionD(Field.FieldAttribute.Normal);

                if (IsAllDEmpty())
                {
                    UpdateErrorMessage(WarningType.Validation, "D1.28", "Nie wypełniono żadnej pozycji.");
                }
                else
                    RemoveErrorMessage("D1.28");
            }
            else
            {
                RemoveErrorMessage("D1.28");
                SetFieldSectionD(Field.FieldAttribute.ReadOnly);
            }

            // The master rereads its children and then revalidates with no triggering field,
            // picking up this document's new values.
            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null, true);
            }

            // Field 3 is the read-only number field created in DocumentNew.
            SetChildNumber("3");
            base.Validate(pf, true);
        }

        /// <summary>
        /// Ids come from iBaseId in call order, so adding or moving a field renumbers later ones.
        /// </summary>
        public override void DocumentNew()
        {
            int iIndex = 0;
            float dColumn1 = 746;
            float dColumnWidth = 350;
            float dRowWidth = 46.6f;
            int iBaseId = 4;
            float dY = 92;
            PageField field;

            // Page 1
            Page page = new Page(this, iIndex++);

            field = page.AddNipField("1", new Rectangle(183, (int)dY, 301, 26));
            // Podatnik is also the flag Validate uses to pick the matching PIT_B document.
            if (Podatnik)
                field.Tag = "Podatnik.Nip";
            else
                field.Tag = "Malzonek.Nip";

            dY += 165;
            field = page.AddYearField("2", new Rectangle(570, (int)dY, 124, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;

            field = page.AddNumberRightField("3", new Rectangle(900, (int)dY, 60, 26));
            field.Attribute = Field.FieldAttribute.ReadOnly;

            dY += 177;
            // AddShortPodatnikDataNew advances iBaseId by reference; it is then reset to 8 for the
            // amount column.
            AddShortPodatnikDataNew(page, ref iBaseId, 106, (int)dY, 313, 313, 313);

            dY += 64;
            field = page.AddCheckedField("7.1", new Rectangle(503, (int)dY, 15, 15));
            field = page.AddCheckedField("7.2", new Rectangle(643, (int)dY, 15, 15));

            dY += 83;
            dRowWidth = 47;
            iBaseId = 8;

            // Ids 8 to 22 run down one column at dColumn1. The extra +20, +11, +8, -2 and -3 steps
            // place rows whose spacing differs from 47.
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth - 2;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth - 3;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth + 20;

            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth - 3;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth + 20;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth + 11;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth - 3;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth + 20;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += dRowWidth + 8;
            field = page.AddCurrencyField(string.Format("{0}", iBaseId++), new RectangleF(dColumn1, dY, dColumnWidth, 26));

            dY += 111;
            field = page.AddCheckedField("23.1", new Rectangle(247, (int)dY, 15, 15));
            field = page.AddCheckedField("23.2", new Rectangle(456, (int)dY, 15, 15));
            field = page.AddCheckedField("24.1", new Rectangle(749, (int)dY, 15, 15));
            field = page.AddCheckedField("24.2", new Rectangle(958, (int)dY, 15, 15));

            dY += 91;
            // Box 25 switches section D on in Validate, and 23.1 decides whether 25 to 27 can be
            // edited.
            field = page.AddCheckedField("25", new Rectangle(253, (int)dY, 15, 15));
            field = page.AddCheckedField("26", new Rectangle(533, (int)dY, 15, 15));
            field = page.AddCheckedField("27", new Rectangle(880, (int)dY, 15, 15));

            m_pages.Add(page);

            // Page 2
            page = new Page(this, iIndex++);

            dY = 231;
            // Section D has three identical blocks. Each is a text field Dk.28 followed by an
            // address table whose ids restart at 29 under the prefix "Dk.".
            field = page.AddTextField("D1.28", new Rectangle(105, (int)dY, 985, 26));

            iBaseId = 29;
            dY += 83;
            AddAdresTable(page, "", ref iBaseId, 105, (int)dY, 46, "D1.");

            dY += 222;
            field = page.AddTextField("D2.28", new Rectangle(105, (int)dY, 985, 26));

            dY += 83;
            iBaseId = 29;
            AddAdresTable(page, "", ref iBaseId, 105, (int)dY, 46, "D2.");

            dY += 222;
            field = page.AddTextField("D3.28", new Rectangle(105, (int)dY, 985, 26));

            dY += 86;
            iBaseId = 29;
            AddAdresTable(page, "", ref iBaseId, 105, (int)dY, 46, "D3.");

            m_pages.Add(page);

            string[] FieldsRO = new string[] { "16", "18", "20", "21" };
            SetReadOnlyFieldAttribute(FieldsRO);

            // Section D stays locked until Validate sees 25 ticked.
            SetFieldSectionD(Field.FieldAttribute.ReadOnly);
        }

        /// <summary>
        /// Sets the attribute on D1.28 through D3.38, 33 ids in all. GetField is asked for every
        /// one of them, so each address table must provide 29 to 38.
        /// </summary>
        private void SetFieldSectionD(Field.FieldAttribute attr)
        {
            for (int k = 1; k <= 3; k++)
            {
                for (int i = 28; i <= 38; i++)
                {
                    GetField(String.Format("D{0}.{1}", k, i)).Attribute = attr;
                }
            }
        }

        /// <summary>
        /// Returns true when every editable D field has an empty value string; read-only fields are
        /// skipped. One filled editable field makes the result false.
        /// </summary>
        private bool IsAllDEmpty()
        {
            bool val = true;
            for (int k = 1; k <= 3; k++)
            {
                for (int i = 28; i <= 38; i++)
                {
                    PageField doc = GetField(String.Format("D{0}.{1}", k, i));
                    if (doc.Attribute == Field.FieldAttribute.Normal)
                    {
                        val &= string.IsNullOrEmpty(doc.Value.ToString());
                    }
                }
            }

            return val;
        }
    }
}
