/*
 * Holds the fields of one printed page and builds them. Every factory method creates a PageField,
 * or a subclass for years, NIP/PESEL, NIP, REGON and countries, bound to the owning document and
 * this page. It then goes through one private Add that names and registers it. PagePanel reads
 * Fields, Rect and PageIndex to paint and hit-test, and sets Panel while the page is shown.
 */
using System.Collections.Generic;
using System.Drawing;
using Pity.Base.Controls;
using Pity.Base.Documents;
using Pity.Fields;

namespace Pity.Base
{
    /// <summary>
    /// One page of a form: its fields in creation order over page index PageIndex of the form's PDF.
    /// Each Add…Field call also appends the field to the document's list, so the document-wide
    /// index is the creation order across pages.
    /// </summary>
    public class Page
    {
        /// <summary>Page units: A4 at 144 dpi.</summary>
        public static readonly Size PageSize = new Size(1191, 1684);

        /// <summary>
        /// The owning document: each new field is built with it and then registered in it.
        /// </summary>
        private readonly Document m_document;
        private readonly int m_pageIndex;
        private readonly List<PageField> m_fields = new List<PageField>();

        /// <summary>
        /// pageIndex is the zero-based page of the form's PDF; PagePanel renders that page as the
        /// background and leaves it blank when the PDF has fewer pages.
        /// </summary>
        public Page(Document doc, int pageIndex)
        {
            m_document = doc;
            m_pageIndex = pageIndex;
        }

        public Document Document { get { return m_document; } }
        public int PageIndex { get { return m_pageIndex; } }
        /// <summary>
        /// Returns the list itself, not a copy, so its order is the order PagePanel paints and
        /// hit-tests in.
        /// </summary>
        public List<PageField> Fields { get { return m_fields; } }
        /// <summary>The panel showing this page, while it is shown.</summary>
        public PagePanel Panel { get; set; }

        /// <summary>
        /// The single path every factory takes. The name is set before RegisterField, so the
        /// document can find the field by it; PagePanel looks fields up by name for buttons,
        /// warnings and tooltips.
        /// </summary>
        private PageField Add(string name, PageField f)
        {
            f.Name = name;
            m_fields.Add(f);
            m_document.RegisterField(f);
            return f;
        }

        private PageField Add(string name, RectangleF r, FieldType t)
        {
            return Add(name, new PageField(m_document, r, this, t));
        }

        /// <summary>
        /// The FieldType steers display: PagePanel right-aligns numeric types except
        /// FieldType.Number, and centres Checked fields, which a click toggles instead of editing.
        /// </summary>
        public PageField AddCurrencyField(string name, RectangleF r) { return Add(name, r, FieldType.Currency); }
        public PageField AddShortCurrencyField(string name, RectangleF r) { return Add(name, r, FieldType.ShortCurrency); }
        public PageField AddSignedCurrencyField(string name, RectangleF r) { return Add(name, r, FieldType.SignedCurrency); }
        public PageField AddPercentField(string name, RectangleF r) { return Add(name, r, FieldType.Percent); }
        public PageField AddNumberField(string name, RectangleF r) { return Add(name, r, FieldType.Number); }
        public PageField AddNumberRightField(string name, RectangleF r) { return Add(name, r, FieldType.NumberRight); }
        public PageField AddCheckedField(string name, RectangleF r) { return Add(name, r, FieldType.Checked); }
        public PageField AddDateField(string name, RectangleF r) { return Add(name, r, FieldType.Date); }
        public PageField AddNrRefField(string name, RectangleF r) { return Add(name, r, FieldType.NrRef); }
        public PageField AddUSTextField(string name, RectangleF r) { return Add(name, r, FieldType.USText); }
        public PageField AddDzialSPR(string name, RectangleF r) { return Add(name, r, FieldType.DzialSPR); }

        /// <summary>A calculated amount; the description labels its breakdown.</summary>
        public PageField AddCalcField(string name, RectangleF r, string description)
        {
            // The description is also the tooltip suffix, e.g. "poz. 12 - " followed by the
            // description.
            PageField f = Add(name, r, FieldType.Calc);
            f.Description = description;
            return f;
        }

        public PageField AddTextField(string name, RectangleF r) { return Add(name, r, FieldType.Text); }

        public PageField AddTextField(string name, RectangleF r, int maxLen)
        {
            // MaxLength is set on the field after it is registered.
            PageField f = Add(name, r, FieldType.Text);
            f.MaxLength = maxLen;
            return f;
        }

        public PageField AddTextField(string name, RectangleF r, int maxLen, Field.Kategoria k)
        {
            // Builds on the maxLen overload, so the field is named and registered before the
            // category is set.
            PageField f = AddTextField(name, r, maxLen);
            f.KategoriaPola = k;
            return f;
        }

        public PageField AddYearField(string name, RectangleF r)
        {
            // These fields are subclasses with their own behaviour, so no FieldType is passed.
            return Add(name, new PageYearField(m_document, r, this));
        }

        public PageField AddNipPeselField(string name, RectangleF r)
        {
            return Add(name, new PageNipPeselField(m_document, r, this));
        }

        public PageField AddNipField(string name, RectangleF r)
        {
            return Add(name, new PageNipField(m_document, r, this));
        }

        public PageField AddRegonField(string name, RectangleF r)
        {
            // The anchored pattern accepts exactly 9 or 14 ASCII digits: "123456789" matches, an
            // 8- or 10-digit string does not.
            return Add(name, new PageGridField(m_document, r, this, "^([0-9]{9}|[0-9]{14})$"));
        }

        public PageField AddCountryField(string name, RectangleF r)
        {
            return Add(name, new PageCountryField(m_document, r, this));
        }
    }
}
