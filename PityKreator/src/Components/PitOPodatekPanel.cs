/*
 * Collects tax deductions for one person. Most amounts start disabled. The child relief field is
 * read-only and is filled through its button, which raises PoliczUlgeDzieciEvent carrying the
 * field's current number so the handler knows where the result goes. LiczbaDzieci shows the child
 * count. SetMalzonekFields moves every amount to the spouse's field numbers.
 */
using System.Windows.Forms;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT-O, odliczenia od podatku jednej osoby. Ulgę na dzieci liczy przycisk (zdarzenie
    /// PoliczUlgeDzieciEvent); pola są wyłączone, dopóki nie zaznaczy się ich ulgi.
    /// </summary>
    public class PitOPodatekPanel : KreatorPanel
    {
        public delegate void PoliczUlgeDzieciHandler(object sender, UlgaNaDzieciEvent e);
        public event PoliczUlgeDzieciHandler PoliczUlgeDzieciEvent;

        public KwotaEdit wyszkolenieUczniowEdit = Kwota("36"), ulgaUbezpSpolecznieGostPodatnikEdit = Kwota("38"),
            ulgaDzieciPodatnikEdit = Kwota("41"), ulgaArt27gPodatnik = Kwota("43"), inneUlgiPodatekPodatnikEdit = Kwota("46");
        /// <summary>
        /// The button is created disabled, so the calculation cannot be requested until the button
        /// is enabled.
        /// </summary>
        public Button ulgaDzieciPodatnikBtn = new Button { Text = "Oblicz ulgę", Enabled = false };
        public TextBox inneUlgiPodatekOpisPodatnikEdit = new TextBox { Enabled = false };
        private readonly Label liczbaDzieci = new Label();
        private int dzieci;

        public PitOPodatekPanel()
        {
            Wiersz("Wyszkolenie uczniów", wyszkolenieUczniowEdit);
            Wiersz("Składki na ubezpieczenia społeczne", ulgaUbezpSpolecznieGostPodatnikEdit);
            Wiersz("Ulga na dzieci", ulgaDzieciPodatnikEdit, ulgaDzieciPodatnikBtn);
            Wiersz("Liczba dzieci", liczbaDzieci);
            Wiersz("Ulga z art. 27g ustawy", ulgaArt27gPodatnik);
            Wiersz("Rodzaj innych odliczeń", inneUlgiPodatekOpisPodatnikEdit);
            Wiersz("Kwota innych odliczeń", inneUlgiPodatekPodatnikEdit);
            // The child relief field is left out of this list. It stays enabled but read-only.
            foreach (KwotaEdit k in new[] { wyszkolenieUczniowEdit, ulgaUbezpSpolecznieGostPodatnikEdit, ulgaArt27gPodatnik, inneUlgiPodatekPodatnikEdit })
                k.Enabled = false;
            // Read-only means the value can come only from the calculation, not from typing.
            ulgaDzieciPodatnikEdit.ReadOlny = true;
            // The number is read when the button is clicked, so after SetMalzonekFields the event
            // carries 42 instead of 41.
            ulgaDzieciPodatnikBtn.Click += (s, e) => PoliczUlgeDzieciEvent?.Invoke(this, new UlgaNaDzieciEvent { NumerPola = ulgaDzieciPodatnikEdit.NumerPola });
            // Setting through the property makes the label show 0 from the start.
            LiczbaDzieci = 0;
        }

        public int LiczbaDzieci
        {
            get => dzieci;
            // The setter keeps the label in step with the stored count. Writing dzieci directly
            // would leave the label out of date.
            set { dzieci = value; liczbaDzieci.Text = value.ToString(); }
        }

        /// <summary>Pola małżonka mają numery o jeden większe (37, 39, 42, 44, 47).</summary>
        public void SetMalzonekFields()
        {
            // The labels here show no field numbers, so nothing needs relabelling. Each call
            // shifts the numbers by one more.
            foreach (KwotaEdit k in new[] { wyszkolenieUczniowEdit, ulgaUbezpSpolecznieGostPodatnikEdit, ulgaDzieciPodatnikEdit, ulgaArt27gPodatnik, inneUlgiPodatekPodatnikEdit })
                k.NumerPola = (int.Parse(k.NumerPola) + 1).ToString();
        }
    }
}
