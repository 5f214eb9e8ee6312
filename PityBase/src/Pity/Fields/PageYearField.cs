/*
 * A PageGridField for years, with FieldType.Year and an error message asking for a year from 1900
 * to 2099 and saying that Esc leaves the field.
 */
using System.Drawing;

namespace Pity.Fields
{
    public class PageYearField : PageGridField
    {
        /// <summary>
        /// The pattern accepts exactly four digits starting with 19 or 20: "1999" and "2024" pass,
        /// "1899" and "99" fail.
        /// </summary>
        public PageYearField() : base("^(19|20)[0-9]{2}$")
        {
            m_type = FieldType.Year;
            m_strValidationErrorMessage = "Wpisz rok pomiędzy 1900 a 2099\n\nAby wyjść naciśnij klawisz Esc";
        }

        public PageYearField(Pity.Base.Documents.Document doc, RectangleF r, Pity.Base.Page p) : base(doc, r, p, "^(19|20)[0-9]{2}$")
        {
            m_type = FieldType.Year;
            m_strValidationErrorMessage = "Wpisz rok pomiędzy 1900 a 2099\n\nAby wyjść naciśnij klawisz Esc";
        }

        /// <summary>
        /// Passes an empty pattern instead of the year regex.
        /// </summary>
        public PageYearField(Pity.Base.Documents.Document doc, RectangleF r, Pity.Base.Page p,bool validate) : base(doc, r, p, "")
        {
            m_type = FieldType.Year;
            m_strValidationErrorMessage = "Wpisz rok pomiędzy 1900 a 2099\n\nAby wyjść naciśnij klawisz Esc";
        }
    }
}
