using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT-28/A, revenue of an activity run in person or from rent:
    /// 1-5 identification, 6 and 7 the activity and where it is run, 8-22 the revenue by rate,
    /// which PIT-28 takes in: 8-13 into 20-25, 14 into 34, 15 into 36, 16-22 into 46-52.
    /// </summary>
    public class PIT_28A_Document : Document
    {
        public PIT_28A_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-28a.pdf";
            m_docType = DocType.PIT_28A;
        }

        public override void DocumentNew()
        {
            Page page = AddIdentyfikacja();
            page.AddTextField("6", new RectangleF(106, 500, 985, 26));
            page.AddTextField("7", new RectangleF(106, 546, 985, 26));
            AddKwoty(page, 8, 22, 640);
            m_pages.Add(page);
        }
    }
}
