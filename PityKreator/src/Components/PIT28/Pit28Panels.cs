/*
 * Three PIT-28 wizard panels, each stacking labelled inputs with Wiersz. Amount inputs are tied to
 * form fields by the number given to Kwota. That number, not the one in the member name, is the
 * field an input stands for and the one its row label names.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT28
{
    /// <summary>PIT-28: odliczenia od przychodów (pola 68-70 formularza).</summary>
    public class OdliczeniaPrzychodPanel : KreatorPanel
    {
        /// <summary>
        /// Bound to fields 68, 69 and 70 in that order.
        /// </summary>
        public KwotaEdit poz62Edit = Kwota("68"), poz63Edit = Kwota("69"), poz64Edit = Kwota("70");

        public OdliczeniaPrzychodPanel()
        {
            Title = "Odliczenia od przychodów";
            Wiersz("Kwota odliczenia (poz. 68)", poz62Edit);
            Wiersz("Kwota odliczenia (poz. 69)", poz63Edit);
            Wiersz("w tym (poz. 70)", poz64Edit);
        }
    }

    /// <summary>PIT-28, części E - J: kwoty podatku i odliczeń, rok (poz. 115) i opcja z poz. 117.</summary>
    public class CzescEJPanel : KreatorPanel
    {
        /// <summary>
        /// The numbers passed to Kwota are the field numbers; they differ from the numbers in the
        /// member names.
        /// </summary>
        public KwotaEdit poz86Edit = Kwota("103"), poz96Edit = Kwota("105"), poz97Edit = Kwota("106"), poz99Edit = Kwota("108"),
            poz100Edit = Kwota("109"), poz103Edit = Kwota("110"), poz107Edit = Kwota("116");
        /// <summary>
        /// The year for position 115 is plain text with no field number.
        /// </summary>
        public TextBox poz106Edit = new TextBox();
        /// <summary>
        /// The three radio buttons share this panel as their parent, so ticking one unticks the
        /// others.
        /// </summary>
        public RadioButton opcja1Check = new RadioButton(), opcja2Check = new RadioButton(), opcja3Check = new RadioButton();

        public CzescEJPanel()
        {
            Title = "Części E - J";
            Wiersz("Kwota doliczana do podatku (poz. 103)", poz86Edit);
            Wiersz("Kwota doliczana do podatku (poz. 105)", poz96Edit);
            Wiersz("Kwota odliczana od podatku (poz. 106)", poz97Edit);
            Wiersz("Odliczenie od podatku (poz. 108)", poz99Edit);
            Wiersz("w tym (poz. 109)", poz100Edit);
            Wiersz("Odliczenie od podatku (poz. 110)", poz103Edit);
            Wiersz("Rok (poz. 115)", poz106Edit);
            Wiersz("Kwota (poz. 116)", poz107Edit);
            // The three buttons go side by side into the field columns at 240, 380 and 520 pixels.
            Wiersz("Opcja z poz. 117", opcja1Check, opcja2Check, opcja3Check);
            opcja1Check.Text = "117.1";
            opcja2Check.Text = "117.2";
            opcja3Check.Text = "117.3";
        }
    }

    /// <summary>PIT-28, części K - L: zaliczki (poz. 118) i kwoty z poz. 121-131 i 133.</summary>
    public class CzescKLPanel : KreatorPanel
    {
        public KwotaEdit poz109Edit = Kwota("118");
        private readonly List<IntControl> items = new List<IntControl>();

        public CzescKLPanel()
        {
            Title = "Części K - L";
            Wiersz("Suma wpłaconych zaliczek (poz. 118)", poz109Edit);
            // Position 132 is not among them; each number becomes the NumerPola of its own
            // IntControl, and Items yields them in this order.
            foreach (int nr in new[] { 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 133 })
            {
                var pole = new IntControl { NumerPola = nr.ToString() };
                items.Add(pole);
                Wiersz("Kwota (poz. " + nr + ")", pole);
            }
        }

        public IEnumerable<IntControl> Items => items;
    }
}
