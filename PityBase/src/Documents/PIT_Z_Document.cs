using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT/Z, income from activity in a special economic zone: 1-5 identification, 6-35 the
    /// amounts, of which 27 is the year that the amount 28 belongs to.
    /// </summary>
    public class PIT_Z_Document : Document
    {
        public PIT_Z_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-z.pdf";
            m_docType = DocType.PIT_Z;
        }

        public override void DocumentNew()
        {
            Page page = AddIdentyfikacja();
            AddKwoty(page, 6, 35, 500, 27);
            m_pages.Add(page);
        }
    }
}
