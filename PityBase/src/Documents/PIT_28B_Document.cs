using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT-28/B, revenue from partnerships: 1-5 identification and
    /// the totals by rate that PIT-28 takes in, 65-70 into 27-32 and 71-76 onto 47-52.
    /// </summary>
    public class PIT_28B_Document : Document
    {
        public PIT_28B_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-28b.pdf";
            m_docType = DocType.PIT_28B;
        }

        public override void DocumentNew()
        {
            Page page = AddIdentyfikacja();
            AddKwoty(page, 65, 76, 500);
            m_pages.Add(page);
        }
    }
}
