using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT/ZG, income from abroad and the tax paid there, one attachment per country:
    /// 1-5 identification, 6 the country (its code is position 7 of the e-form), 8-34 the
    /// amounts by the master's sections: 8-28 for PIT-36, 29/30 for PIT-36L, 31 income and 32 tax
    /// paid abroad for PIT-38, 33/34 the same for PIT-39.
    /// </summary>
    public class PIT_ZG_Document : Document
    {
        public PIT_ZG_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-zg.pdf";
            m_docType = DocType.PIT_ZG;
        }

        public override void DocumentNew()
        {
            Page page = AddIdentyfikacja();
            page.AddCountryField("6", new RectangleF(106, 500, 400, 26));
            AddKwoty(page, 8, 34, 600);
            m_pages.Add(page);
        }
    }
}
