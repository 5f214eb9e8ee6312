using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public partial class Document
    {
        /// <summary>
        /// The identification block on a new first page: 1 NIP/PESEL of the person the document
        /// belongs to, 2 the tax year, 3-5 surname, first name and birth date.
        /// </summary>
        protected Page AddIdentyfikacja()
        {
            Page page = new Page(this, 0);
            PageField pf = page.AddNipPeselField("1", new RectangleF(188, 92, 324, 26));
            pf.Tag = Podatnik ? "Podatnik.Nip" : "Malzonek.Nip";
            pf = page.AddYearField("2", new RectangleF(565, 250, 118, 26));
            pf.Tag = "Tax.Year";
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            int n = 3;
            AddShortPodatnikDataNew(page, ref n, 106, 400, 385, 305, 250);
            return page;
        }

        /// <summary>
        /// Amount fields from..to down two columns from y; the field numbered rok is a year.
        /// </summary>
        protected void AddKwoty(Page page, int from, int to, float y, int rok = 0)
        {
            int rows = (to - from + 2) / 2;
            for (int n = from; n <= to; n++)
            {
                RectangleF r = new RectangleF((n - from) < rows ? 300 : 800, y + (n - from) % rows * 46, 250, 26);
                if (n == rok)
                    page.AddYearField(n.ToString(), r);
                else
                    page.AddCurrencyField(n.ToString(), r);
            }
        }
    }

    /// <summary>
    /// A kind that no code reads a field of: the identification block, no more.
    /// </summary>
    public abstract class PlainDocument : Document
    {
        protected PlainDocument(Documents docs, bool bPodatnik, DocumentParameters parameters, DocType t, string pdf)
            : base(docs, bPodatnik, parameters)
        {
            m_pdfName = pdf;
            m_docType = t;
        }

        public override void DocumentNew()
        {
            m_pages.Add(AddIdentyfikacja());
        }
    }

    /// <summary>PIT/DZ, the exempt activity beside PIT/B.</summary>
    public class PIT_DZ_Document : PlainDocument
    {
        public PIT_DZ_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik, null, DocType.PIT_DZ, "Pdf\\pit-dz.pdf") { }
    }

    /// <summary>The PIT/DOK attachment.</summary>
    public class PIT_DOK_Document : PlainDocument
    {
        public PIT_DOK_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik, null, DocType.PIT_DOK, "Pdf\\pit-dok.pdf") { }
    }

    /// <summary>The PIT/P attachment.</summary>
    public class PIT_P_Document : PlainDocument
    {
        public PIT_P_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik, null, DocType.PIT_P, "Pdf\\pit-p.pdf") { }
    }

    /// <summary>ZAP-3, the update of identification data (a main form).</summary>
    public class ZAP_3_Document : PlainDocument
    {
        public ZAP_3_Document(Documents docs, bool bPodatnik, DocumentParameters parameters) : base(docs, bPodatnik, parameters, DocType.PIT_Z3, "Pdf\\zap-3.pdf") { }
    }

    /// <summary>PIT-OP, the pensioner's statement on the 1% donation (a main form).</summary>
    public class PIT_OP_Document : PlainDocument
    {
        public PIT_OP_Document(Documents docs, bool bPodatnik, DocumentParameters parameters) : base(docs, bPodatnik, parameters, DocType.PIT_OP, "Pdf\\pit-op.pdf") { }
    }
}
