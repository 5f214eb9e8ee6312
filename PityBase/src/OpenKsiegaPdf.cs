/*
 * Adds to LoadPdf a setter for the OcrRecognize flag of the inherited m_document.
 */
using Pity.Base.Dialogs;
using O2S.Components.PDFRender4NET;
using System.Windows.Forms;

namespace Pity.Base
{
    public class OpenKsiegaPdf : LoadPdf
    {
        #region OCR
        public void SetOCRRecognize(bool bVal)
        {
            m_document.OcrRecognize = bVal;
        }
        #endregion
    }
}
