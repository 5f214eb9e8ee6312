using System.Drawing.Printing;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
    /// <summary>Prints through the standard controller and shows the page being printed in a status box.</summary>
    public class PrintControllerWithStatus : PrintControllerWithStatusDialog
    {
        public PrintControllerWithStatus() : base(new StandardPrintController(), "Drukowanie")
        {
        }
    }
}
