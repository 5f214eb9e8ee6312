/*
 * Three form panels that expose their input controls as public fields, so other code reads and
 * sets them directly instead of going through a commit method. Each row is added with a
 * descriptive label through Wiersz. Amount controls are created by Kwota from their field number,
 * and descriptive or year fields are plain TextBoxes.
 */
using System.Windows.Forms;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>PIT-D: odliczenia od dochodu (przychodu), pola 10 i 17-19.</summary>
    public class PitDOdliczeniaDochodPanel : KreatorPanel
    {
        /// <summary>
        /// These fields are public so outside code can read the entered amounts. Field 17 holds the
        /// title of the deduction, which is why it is a TextBox rather than an amount.
        /// </summary>
        public KwotaEdit pitDpole10Edit = Kwota("10"), pitDpoz18 = Kwota("18"), pitDpoz19Edit = Kwota("19");
        public TextBox pitDpoz17 = new TextBox();

        public PitDOdliczeniaDochodPanel()
        {
            Title = "PIT-D: odliczenia od dochodu / przychodu";
            Wiersz("Kwota (poz. 10)", pitDpole10Edit);
            Wiersz("Tytuł odliczenia (poz. 17)", pitDpoz17);
            Wiersz("Kwota odliczenia (poz. 18)", pitDpoz18);
            Wiersz("Kwota (poz. 19)", pitDpoz19Edit);
        }
    }

    /// <summary>PIT-D: odliczenia od podatku, pola 27 i 28.</summary>
    public class PitDOdliczeniaPodatekPanel : KreatorPanel
    {
        public KwotaEdit pitDpoz27Edit = Kwota("27"), pitDpoz28Edit = Kwota("28");

        public PitDOdliczeniaPodatekPanel()
        {
            Title = "PIT-D: odliczenia od podatku";
            Wiersz("Kwota (poz. 27)", pitDpoz27Edit);
            Wiersz("Kwota (poz. 28)", pitDpoz28Edit);
        }
    }

    /// <summary>PIT-2K: rodzaj inwestycji (jedna z czterech opcji 9.1-9.4) i pola 10-15.</summary>
    public class Pit2KPanel : KreatorPanel
    {
        public RadioButton opcja1Check, opcja2Check, opcja3Check, opcja4Check;
        public KwotaEdit pit2Kpoz10Edit = Kwota("10"), pit2Kpoz11Edit = Kwota("11"), pit2Kpoz15Edit = Kwota("15");
        /// <summary>
        /// Fields 12-14 are years, so they are plain text and get no decimal formatting or key
        /// filtering.
        /// </summary>
        public TextBox pit2Kpoz12Edit = new TextBox(), pit2Kpoz13Edit = new TextBox(), pit2Kpoz14Edit = new TextBox();

        public Pit2KPanel()
        {
            Title = "PIT-2K: dane inwestycji";
            opcja1Check = Opcja("1");
            opcja2Check = Opcja("2");
            opcja3Check = Opcja("3");
            opcja4Check = Opcja("4");
            // Option 1 starts checked, so an investment type is selected before the user picks
            // one.
            opcja1Check.Checked = true;
            Wiersz("Kwota wydatków (poz. 10)", pit2Kpoz10Edit);
            Wiersz("Kwota (poz. 11)", pit2Kpoz11Edit);
            Wiersz("Rok (poz. 12)", pit2Kpoz12Edit);
            Wiersz("Rok (poz. 13)", pit2Kpoz13Edit);
            Wiersz("Rok (poz. 14)", pit2Kpoz14Edit);
            Wiersz("Kwota (poz. 15)", pit2Kpoz15Edit);
        }

        /// <summary>
        /// Adds a labelled row for option 9.nr and returns the button so the constructor can keep
        /// it in a field.
        /// </summary>
        private RadioButton Opcja(string nr)
        {
            var r = new RadioButton();
            Wiersz("Rodzaj inwestycji (poz. 9." + nr + ")", r);
            return r;
        }
    }
}
