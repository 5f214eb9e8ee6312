using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT/M, income of minor children added to a parent's: 1-5 identification (the e-form reads
    /// 1 and 3-5), 6-53 the children's amounts.
    /// </summary>
    public class PIT_M_Document : Document
    {
        public PIT_M_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-m.pdf";
            m_docType = DocType.PIT_M;
        }

        public override void DocumentNew()
        {
            Page page = AddIdentyfikacja();
            AddKwoty(page, 6, 53, 500);
            m_pages.Add(page);
        }
    }
}
