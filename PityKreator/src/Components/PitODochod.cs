/*
 * Collects income deductions for one person. Every amount starts with the taxpayer's field number.
 * The constructor disables the inputs, so enabling them is left to the code that owns the panel.
 * SetMalzonekFields turns the same panel into the spouse's by moving each amount to the next field
 * number. PokazNumery then rewrites the labels so the numbers they show match NumerPola.
 */
using System.Windows.Forms;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT-O, odliczenia od dochodu jednej osoby. Pola są wyłączone, dopóki na stronie pytań
    /// nie zaznaczy się ich ulgi.
    /// </summary>
    public class PitODochod : KreatorPanel
    {
        /// <summary>
        /// Taxpayer fields use the odd numbers 11-29 and 32. After SetMalzonekFields they become
        /// 12-30 and 33.
        /// </summary>
        public KwotaEdit darowizny1PodatnikEdit = Kwota("11"), darowiznyRelPodatnikEdit = Kwota("13"), darowiznyKrewPodatnikEdit = Kwota("15"),
            darowiznyOdrebnePodatnikEdit = Kwota("17"), wydatkiRehabPodatnikEdit = Kwota("19"), zwrotSwiadczenPodatnikEdit = Kwota("21"),
            wydatkiInternetPodatnikEdit = Kwota("25"), wydatkiNoweTechPodatnikEdit = Kwota("27"), wplatyIKZEPodatnikEdit = Kwota("29"),
            inneUlgiPodatnikEdit = Kwota("32");
        public CheckBox korzystanieZulgiRokUbieglyPodatnik, korzystanieZulgiLataPoprzedzPodatnik;
        public TextBox rodzajUlgPodatnikEdit = new TextBox();
        /// <summary>
        /// These are the row labels in the order Wiersz created them. Index 9 is the text row for
        /// the kind of other deductions, which has no amount.
        /// </summary>
        private readonly Label[] opisy;

        public PitODochod()
        {
            opisy = new[]
            {
                Wiersz("Darowizny na cele pożytku publicznego", darowizny1PodatnikEdit),
                Wiersz("Darowizny na cele kultu religijnego", darowiznyRelPodatnikEdit),
                Wiersz("Darowizny na cele krwiodawstwa", darowiznyKrewPodatnikEdit),
                Wiersz("Darowizny na podstawie odrębnych ustaw", darowiznyOdrebnePodatnikEdit),
                Wiersz("Wydatki na cele rehabilitacyjne", wydatkiRehabPodatnikEdit),
                Wiersz("Zwrot nienależnie pobranych świadczeń", zwrotSwiadczenPodatnikEdit),
                Wiersz("Wydatki za użytkowanie sieci Internet", wydatkiInternetPodatnikEdit),
                Wiersz("Wydatki na nabycie nowych technologii", wydatkiNoweTechPodatnikEdit),
                Wiersz("Wpłaty na IKZE", wplatyIKZEPodatnikEdit),
                Wiersz("Rodzaj innych odliczeń", rodzajUlgPodatnikEdit),
                Wiersz("Kwota innych odliczeń", inneUlgiPodatnikEdit),
            };
            korzystanieZulgiRokUbieglyPodatnik = Check("Z ulgi internetowej korzystam pierwszy raz w roku ubiegłym");
            korzystanieZulgiLataPoprzedzPodatnik = Check("Z ulgi internetowej korzystałem w latach wcześniejszych");
            // Only direct children of the panel are visited. KwotaEdit derives from TextBox, so
            // the amount fields are disabled here too.
            foreach (Control c in Controls)
                if (c is TextBox || c is CheckBox)
                    c.Enabled = false;
            PokazNumery();
        }

        /// <summary>Pola małżonka: każde pole ma numer o jeden większy niż pole podatnika.</summary>
        public void SetMalzonekFields()
        {
            // Each call adds one more, so 11 becomes 12. int.Parse throws if NumerPola is missing
            // or not numeric.
            foreach (KwotaEdit k in Kwoty())
                k.NumerPola = (int.Parse(k.NumerPola) + 1).ToString();
            PokazNumery();
        }

        /// <summary>
        /// The order matches opisy with index 9 left out. PokazNumery relies on that pairing.
        /// </summary>
        private KwotaEdit[] Kwoty() => new[] { darowizny1PodatnikEdit, darowiznyRelPodatnikEdit, darowiznyKrewPodatnikEdit, darowiznyOdrebnePodatnikEdit,
            wydatkiRehabPodatnikEdit, zwrotSwiadczenPodatnikEdit, wydatkiInternetPodatnikEdit, wydatkiNoweTechPodatnikEdit, wplatyIKZEPodatnikEdit, inneUlgiPodatnikEdit };

        private void PokazNumery()
        {
            KwotaEdit[] kwoty = Kwoty();
            // i walks the labels and k walks the amounts. Skipping index 9 pairs label 10 with
            // inneUlgiPodatnikEdit. Splitting at '(' drops the earlier number, so "Wpłaty na IKZE
            // (poz. 29)" becomes "Wpłaty na IKZE (poz. 30)" instead of getting a second suffix.
            for (int i = 0, k = 0; i < opisy.Length; i++)
                if (i != 9)
                    opisy[i].Text = opisy[i].Text.Split('(')[0].TrimEnd() + " (poz. " + kwoty[k++].NumerPola + ")";
        }
    }
}
