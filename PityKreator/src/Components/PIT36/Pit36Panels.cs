/*
 * Panels of the PIT-36 wizard. ZrodlaDochoduPanel asks which income sources a person has and
 * reports each tick through its event. The panels built on ZrodloPanel, WynagrodzeniePanel and
 * EmeryturyPanel refill read-only income and loss fields as amounts change, and ZaliczkiPit36Panel
 * sums monthly advances the same way. InfoDodatkowePanel and the deduction and addition panels put
 * the taxpayer's inputs in the first column and the spouse's in the second. The last two can hide
 * the spouse column through MalzonekVisible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Pit.Types;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>Pytania o źródła przychodów jednej osoby; każda zmiana zgłasza ZrodlaDochoduEvent.</summary>
    public class ZrodlaDochoduPanel : KreatorPanel
    {
        /// <summary>
        /// The event argument carries which source changed, not whether it is now ticked.
        /// </summary>
        public delegate void ZrodlaDochoduEventHandler(object sender, Pity.Kreator.Events.ZrodlaDochoduEvent e);
        public event ZrodlaDochoduEventHandler ZrodlaDochoduEvent;

        /// <summary>
        /// One tick box per source, created in the constructor in screen order.
        /// </summary>
        private readonly CheckBox praca, emerytury, dzialalnosc, osobiscie, najem, prawa, zbycie, inne;

        public ZrodlaDochoduPanel()
        {
            // Each Zrodlo call stacks one full-width row, so the order of these calls is the order
            // on screen.
            praca = Zrodlo("Wynagrodzenia (stosunek pracy)", ZrodlaDochodu.Praca);
            emerytury = Zrodlo("Emerytury i renty", ZrodlaDochodu.EmeryturyRenty);
            dzialalnosc = Zrodlo("Pozarolnicza działalność gospodarcza", ZrodlaDochodu.DzialalnoscGospodarcza);
            osobiscie = Zrodlo("Działalność wykonywana osobiście", ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie);
            najem = Zrodlo("Najem, podnajem, dzierżawa", ZrodlaDochodu.NajemDzierzawa);
            prawa = Zrodlo("Prawa autorskie i inne prawa majątkowe", ZrodlaDochodu.PrawaAutorskie);
            zbycie = Zrodlo("Odpłatne zbycie rzeczy", ZrodlaDochodu.ZbycieRzeczy);
            inne = Zrodlo("Inne źródła", ZrodlaDochodu.Inne);
        }

        private CheckBox Zrodlo(string opis, ZrodlaDochodu zrodlo)
        {
            CheckBox c = Check(opis);
            // The box is named after the source's enum member.
            c.Name = zrodlo.ToString();
            // Fires on every tick and untick, including changes made through the
            // DzialalnoscGospodarcza setter; handlers read the properties below to learn the new
            // state.
            c.CheckedChanged += (s, e) => ZrodlaDochoduEvent?.Invoke(this, new Pity.Kreator.Events.ZrodlaDochoduEvent { ZrodlaDochodu = zrodlo });
            return c;
        }

        public bool PracaCheck => praca.Checked;
        public bool EmeryturyRentyCheck => emerytury.Checked;
        public bool DzialalnoscWykOsobiscieCheck => osobiscie.Checked;
        public bool NajemDzierzawa => najem.Checked;
        public bool PrawaAutCheck => prawa.Checked;
        public bool ZbycieRzeczy => zbycie.Checked;
        public bool InneCheck => inne.Checked;
        /// <summary>
        /// The only source that can be set from code; SetValue uses it.
        /// </summary>
        public bool DzialalnoscGospodarcza
        {
            get => dzialalnosc.Checked;
            set => dzialalnosc.Checked = value;
        }

        /// <summary>Zaznacza działalność gospodarczą, gdy zestaw ma PIT/B tej osoby.</summary>
        public void SetValue(DaneKreatora dane, bool malzonek)
        {
            DaneKreatora.Zalacznik pitB;
            // Ticks the box when the PIT/B attachment has at least one copy for this person;
            // otherwise the box is left as it is, so this never unticks it.
            if (dane.Attachment.TryGetValue(DocType.PIT_B, out pitB) && (malzonek ? pitB.IloscMalzonek : pitB.IloscPodatnik) > 0)
                DzialalnoscGospodarcza = true;
        }

        /// <summary>PIT-36 wymaga przynajmniej jednego źródła.</summary>
        public bool IsValidPit36() => new[] { praca, emerytury, dzialalnosc, osobiscie, najem, prawa, zbycie, inne }.Any(c => c.Checked);
    }

    /// <summary>Informacje dodatkowe PIT-36: pola 37-41 podatnika i 37a-41a małżonka; rok (42) przy poz. 40 i 40a.</summary>
    public class InfoDodatkowePanel : KreatorPanel
    {
        /// <summary>
        /// The first line of names holds the taxpayer's positions 37-41 and the second the spouse's
        /// 37a-41a; each pair shares one row, taxpayer on the left.
        /// </summary>
        public CheckBox pit36poz37Edit = new CheckBox(), pit36poz38Edit = new CheckBox(), pit36poz39Edit = new CheckBox(), pit36poz40Edit = new CheckBox(), pit36poz41 = new CheckBox(),
            pit36poz37aEdit = new CheckBox(), pit36poz38aEdit = new CheckBox(), pit36poz39aEdit = new CheckBox(), pit36poz40aEdit = new CheckBox(), pit36poz41a = new CheckBox();
        /// <summary>
        /// The year boxes start disabled and follow the 40 and 40a ticks; pit36poz41Edit holds the
        /// taxpayer's year and pit36poz42Edit the spouse's.
        /// </summary>
        public TextBox pit36poz41Edit = new TextBox { Enabled = false }, pit36poz42Edit = new TextBox { Enabled = false };

        public InfoDodatkowePanel()
        {
            Title = "Informacje dodatkowe";
            // Header row: the two labels stand over the taxpayer and spouse columns.
            Wiersz("", new Label { Text = "Podatnik" }, new Label { Text = "Małżonek" });
            Wiersz("Poz. 37 / 37a", pit36poz37Edit, pit36poz37aEdit);
            Wiersz("Poz. 38 / 38a", pit36poz38Edit, pit36poz38aEdit);
            Wiersz("Poz. 39 / 39a (kwoty z PIT/D w poz. 58)", pit36poz39Edit, pit36poz39aEdit);
            Wiersz("Poz. 40 / 40a", pit36poz40Edit, pit36poz40aEdit);
            Wiersz("Rok do poz. 40 / 40a (poz. 42)", pit36poz41Edit, pit36poz42Edit);
            Wiersz("Poz. 41 / 41a", pit36poz41, pit36poz41a);
            // Unticking disables the year box but keeps the text already in it.
            pit36poz40Edit.CheckedChanged += (s, e) => pit36poz41Edit.Enabled = pit36poz40Edit.Checked;
            pit36poz40aEdit.CheckedChanged += (s, e) => pit36poz42Edit.Enabled = pit36poz40aEdit.Checked;
        }
    }

    /// <summary>
    /// Jedno źródło przychodów jednej osoby: przychód, koszty, dochód i strata (liczone na bieżąco)
    /// oraz zaliczka. Numery pól nadaje kreator (SetFieldsNrPola).
    /// </summary>
    public class ZrodloPanel : KreatorPanel
    {
        /// <summary>
        /// Created without a field number.
        /// </summary>
        public KwotaEdit przychodEdit = Kwota(), kosztyUzyskaniaEdit = Kwota(), dochodEdit = Kwota(), strataEdit = Kwota(), zaliczkaEdit = Kwota();

        /// <summary>
        /// Only subclasses build it; passing false leaves out the advance row.
        /// </summary>
        protected ZrodloPanel(bool zaliczka = true)
        {
            Wiersz("Przychód", przychodEdit);
            Wiersz("Koszty uzyskania przychodu", kosztyUzyskaniaEdit);
            // Called from the base constructor, so an override runs before the subclass
            // constructor body; PrawaAutorskiePanel uses it to put its two rows between costs and
            // income.
            DodajPola();
            Wiersz("Dochód", dochodEdit);
            Wiersz("Strata", strataEdit);
            if (zaliczka)
                Wiersz("Zaliczka pobrana / wpłacona", zaliczkaEdit);
            // Income and loss are outputs that the user cannot type into.
            dochodEdit.ReadOlny = strataEdit.ReadOlny = true;
            // Runs after DodajPola, so inputs an override added are already in Controls and also
            // trigger Licz. The advance input, where its row is shown, triggers it too without
            // changing the result.
            foreach (KwotaEdit k in Controls.OfType<KwotaEdit>().Where(k => !k.ReadOlny))
                k.WartoscChanged += (s, e) => Licz();
        }

        protected virtual void DodajPola() { }

        /// <summary>Przychody pomniejszone o koszty tego źródła.</summary>
        protected virtual decimal Roznica => przychodEdit.Wartosc - kosztyUzyskaniaEdit.Wartosc;

        private void Licz()
        {
            // At most one of the two is non-zero. Revenue 1000 and costs 1500 give Roznica -500,
            // so income 0 and loss 500. Revenue 1500 and costs 1000 give income 500 and loss 0.
            dochodEdit.Wartosc = Math.Max(Roznica, 0);
            strataEdit.Wartosc = Math.Max(-Roznica, 0);
        }

        public decimal Przychod => przychodEdit.Wartosc;
        public decimal KosztyUzyskania => kosztyUzyskaniaEdit.Wartosc;
        public decimal Zaliczka => zaliczkaEdit.Wartosc;
    }

    public class DzialOsobisciePanel : ZrodloPanel
    {
        /// <summary>
        /// The same value as Zaliczka under another name.
        /// </summary>
        public decimal Zaliczki => Zaliczka;
    }

    public class NajemDzierzawaPanel : ZrodloPanel { }

    public class ZbycieRzeczyPanel : ZrodloPanel
    {
        /// <summary>
        /// Sale of things gets no advance row.
        /// </summary>
        public ZbycieRzeczyPanel() : base(false) { }
    }

    public class InneZrodlaPanel : ZrodloPanel { }

    /// <summary>Prawa autorskie: przychody i koszty ze stawką kosztów 20% i 50%.</summary>
    public class PrawaAutorskiePanel : ZrodloPanel
    {
        /// <summary>
        /// Created in DodajPola, which the base constructor calls.
        /// </summary>
        public KwotaEdit przychod50Edit, kosztyUzyskania50Edit;

        protected override void DodajPola()
        {
            Wiersz("Przychód (koszty 50%)", przychod50Edit = Kwota());
            Wiersz("Koszty uzyskania (50%)", kosztyUzyskania50Edit = Kwota());
        }

        /// <summary>
        /// Adds the 50% costs part: 1000 revenue with 200 costs plus 2000 revenue with 1000 costs
        /// gives 800 + 1000 = 1800.
        /// </summary>
        protected override decimal Roznica => base.Roznica + przychod50Edit.Wartosc - kosztyUzyskania50Edit.Wartosc;

        public decimal Przychod50 => przychod50Edit.Wartosc;
        public decimal KosztyUzyskania50 => kosztyUzyskania50Edit.Wartosc;
    }

    /// <summary>Wynagrodzenia ze stosunku pracy i z praw autorskich pracownika.</summary>
    public class WynagrodzeniePanel : KreatorPanel
    {
        public KwotaEdit przychodWynagrEdit = Kwota(), kosztyUzyskaniaPrzychEdit = Kwota(), przychodPrawaAutEdit = Kwota(), kosztyPrawaAutEdit = Kwota(),
            pracaDochodEdit = Kwota(), pracaStrataEdit = Kwota(), zaliczkaWynagrEdit = Kwota();

        public WynagrodzeniePanel()
        {
            Wiersz("Przychód ze stosunku pracy", przychodWynagrEdit);
            Wiersz("Koszty uzyskania przychodu", kosztyUzyskaniaPrzychEdit);
            Wiersz("Przychód z praw autorskich (koszty 50%)", przychodPrawaAutEdit);
            Wiersz("Koszty uzyskania (50%)", kosztyPrawaAutEdit);
            Wiersz("Dochód", pracaDochodEdit);
            Wiersz("Strata", pracaStrataEdit);
            Wiersz("Zaliczka pobrana przez płatnika", zaliczkaWynagrEdit);
            pracaDochodEdit.ReadOlny = pracaStrataEdit.ReadOlny = true;
            // Only these four inputs trigger the recompute; the advance does not.
            foreach (KwotaEdit k in new[] { przychodWynagrEdit, kosztyUzyskaniaPrzychEdit, przychodPrawaAutEdit, kosztyPrawaAutEdit })
                k.WartoscChanged += (s, e) =>
                {
                    // Both revenues minus both costs: 5000 + 1000 - 250 - 500 gives income 5250
                    // and loss 0, while a negative d moves into the loss.
                    decimal d = Przychod + PrzychodPrawaAutorskie - KosztyUzyskaniaPrzychodow - KosztyUzyskaniaPrzychodowPrawaAutorskie;
                    pracaDochodEdit.Wartosc = Math.Max(d, 0);
                    pracaStrataEdit.Wartosc = Math.Max(-d, 0);
                };
        }

        public decimal Przychod => przychodWynagrEdit.Wartosc;
        public decimal KosztyUzyskaniaPrzychodow => kosztyUzyskaniaPrzychEdit.Wartosc;
        public decimal PrzychodPrawaAutorskie => przychodPrawaAutEdit.Wartosc;
        public decimal KosztyUzyskaniaPrzychodowPrawaAutorskie => kosztyPrawaAutEdit.Wartosc;
        public decimal Zaliczka => zaliczkaWynagrEdit.Wartosc;
    }

    /// <summary>Emerytury i renty: przychód równy dochodowi i zaliczka.</summary>
    public class EmeryturyPanel : KreatorPanel
    {
        /// <summary>
        /// Income has no costs, so it only mirrors the revenue.
        /// </summary>
        public KwotaEdit przychodEmeryturyEdit = Kwota(), emeryturaDochodEdit = Kwota(), zaliczkaEmeryturyEdit = Kwota();

        public EmeryturyPanel()
        {
            Wiersz("Przychód", przychodEmeryturyEdit);
            Wiersz("Dochód", emeryturaDochodEdit);
            Wiersz("Zaliczka pobrana przez płatnika", zaliczkaEmeryturyEdit);
            emeryturaDochodEdit.ReadOlny = true;
            // The income is copied from the revenue on each change.
            przychodEmeryturyEdit.WartoscChanged += (s, e) => emeryturaDochodEdit.Wartosc = przychodEmeryturyEdit.Wartosc;
        }

        public decimal Przychod => przychodEmeryturyEdit.Wartosc;
        public decimal Zaliczki => zaliczkaEmeryturyEdit.Wartosc;
    }

    /// <summary>Składki na ubezpieczenia społeczne odliczane od dochodu.</summary>
    public class OdliczeniaOdDochoduPanel : KreatorPanel
    {
        /// <summary>
        /// Two plain inputs; the properties below return their current values.
        /// </summary>
        public KwotaEdit spoleczneEdit = Kwota(), spoleczneZagraniczneEdit = Kwota();

        public OdliczeniaOdDochoduPanel()
        {
            Wiersz("Składki na ubezpieczenia społeczne", spoleczneEdit);
            Wiersz("w tym zapłacone za granicą", spoleczneZagraniczneEdit);
        }

        public decimal Spoleczne => spoleczneEdit.Wartosc;
        public decimal SpoleczneZagraniczne => spoleczneZagraniczneEdit.Wartosc;
    }

    /// <summary>Składki na ubezpieczenie zdrowotne odliczane od podatku.</summary>
    public class OdliczeniaOdPodatkuPanel : KreatorPanel
    {
        /// <summary>
        /// Two plain inputs; the properties below return their current values.
        /// </summary>
        public KwotaEdit zdrowotneEdit = Kwota(), zdrowotneZagraniczneEdit = Kwota();

        public OdliczeniaOdPodatkuPanel()
        {
            Wiersz("Składki na ubezpieczenie zdrowotne", zdrowotneEdit);
            Wiersz("w tym zapłacone za granicą", zdrowotneZagraniczneEdit);
        }

        public decimal Zdrowotne => zdrowotneEdit.Wartosc;
        public decimal ZdrowotneZagraniczne => zdrowotneZagraniczneEdit.Wartosc;
    }

    /// <summary>Odsetki naliczone w kolejnych miesiącach.</summary>
    public class OdsetkiNaliczonePanel : KreatorPanel
    {
        /// <summary>
        /// Declared with a PoliczOdsetkiEvent argument for listeners outside the panel.
        /// </summary>
        public event EventHandler<Pity.Kreator.Events.PoliczOdsetkiEvent> PoliczOdsetkiEvent;

        public KwotaEdit poz235Edit = Kwota(), poz236Edit = Kwota(), poz237Edit = Kwota(), poz238Edit = Kwota(), poz239Edit = Kwota(), poz240Edit = Kwota(),
            poz241Edit = Kwota(), poz242Edit = Kwota(), poz243Edit = Kwota(), poz244Edit = Kwota(), poz245Edit = Kwota(), poz246Edit = Kwota();

        public OdsetkiNaliczonePanel()
        {
            // The array order ties each input to its month label, January first.
            KwotaEdit[] miesiace = { poz235Edit, poz236Edit, poz237Edit, poz238Edit, poz239Edit, poz240Edit, poz241Edit, poz242Edit, poz243Edit, poz244Edit, poz245Edit, poz246Edit };
            for (int i = 0; i < 12; i++)
                Wiersz(ZaliczkiPit36Panel.Miesiace[i], miesiace[i]);
        }
    }

    /// <summary>
    /// Zaliczki z działalności gospodarczej: suma z 12 miesięcy, kwota z poz. 58 (edytowalna przy
    /// zaznaczonej poz. 39) oraz przychód i koszty przepisane z PIT/B.
    /// </summary>
    public class ZaliczkiPit36Panel : KreatorPanel
    {
        /// <summary>
        /// Month names shared with OdsetkiNaliczonePanel; index 0 is January, and this panel
        /// lowercases them in its captions.
        /// </summary>
        internal static readonly string[] Miesiace = { "Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec", "Lipiec", "Sierpień", "Wrzesień", "Październik", "Listopad", "Grudzień" };

        public KwotaEdit przychodEdit = Kwota(), kosztyUzyskaniaEdit = Kwota(), zaliczkaEdit = Kwota(), styczenEdit = Kwota(), lutyEdit = Kwota(), marzecEdit = Kwota(),
            kwiecienEdit = Kwota(), majEdit = Kwota(), czerwiecEdit = Kwota(), lipiecEdit = Kwota(), sierpienEdit = Kwota(), wrzesienEdit = Kwota(),
            pazdziernikEdit = Kwota(), listopadEdit = Kwota(), grudzienEdit = Kwota(), poz58Edit = Kwota();

        public ZaliczkiPit36Panel()
        {
            Wiersz("Przychód (z PIT/B)", przychodEdit);
            Wiersz("Koszty uzyskania (z PIT/B)", kosztyUzyskaniaEdit);
            KwotaEdit[] miesiace = { styczenEdit, lutyEdit, marzecEdit, kwiecienEdit, majEdit, czerwiecEdit, lipiecEdit, sierpienEdit, wrzesienEdit, pazdziernikEdit, listopadEdit, grudzienEdit };
            for (int i = 0; i < 12; i++)
            {
                Wiersz("Zaliczka: " + Miesiace[i].ToLower(), miesiace[i]);
                // Each month's change re-sums all twelve inputs: 100 in January and 150 in
                // February give 250 in the total.
                miesiace[i].WartoscChanged += (s, e) => zaliczkaEdit.Wartosc = miesiace.Sum(m => m.Wartosc);
            }
            Wiersz("Zaliczki razem", zaliczkaEdit);
            Wiersz("Kwota z poz. 58", poz58Edit);
            // The PIT/B figures, the total and the position 58 amount cannot be typed in here.
            przychodEdit.ReadOlny = kosztyUzyskaniaEdit.ReadOlny = zaliczkaEdit.ReadOlny = poz58Edit.ReadOlny = true;
        }
    }

    /// <summary>Odliczenia od dochodu i straty z lat ubiegłych: kolumna podatnika i małżonka.</summary>
    public class Pit36OdliczeniaPanel : KreatorPanel
    {
        /// <summary>
        /// Each pair is a taxpayer field and the spouse field after it, for example 149 and 150.
        /// </summary>
        public KwotaEdit poz141Edit = Kwota("149"), poz142Edit = Kwota("150"), poz143Edit = Kwota("151"), poz144Edit = Kwota("152"),
            poz154Edit = Kwota("168"), poz155Edit = Kwota("169"), poz159Edit = Kwota("173"), poz160Edit = Kwota("174"),
            poz161Edit = Kwota("175"), poz162Edit = Kwota("176"), poz163Edit = Kwota("177"), poz164Edit = Kwota("178"),
            poz165Edit = Kwota("179"), poz166Edit = Kwota("180"), poz169Edit = Kwota("183"), poz170Edit = Kwota("184"),
            poz171Edit = Kwota("185"), poz172Edit = Kwota("186");
        /// <summary>
        /// Free text without a field number.
        /// </summary>
        public TextBox pozStratyZlatUbieglychEdit = new TextBox();
        private readonly Control[] malzonek;

        public Pit36OdliczeniaPanel()
        {
            Title = "Odliczenia od dochodu";
            var kolumna = new Label { Text = "Małżonek" };
            Wiersz("", new Label { Text = "Podatnik" }, kolumna);
            Para(poz141Edit, poz142Edit);
            Para(poz143Edit, poz144Edit);
            // The text box spans both columns, and its label keeps the full caption width.
            Wiersz("Źródła strat z lat ubiegłych", pozStratyZlatUbieglychEdit).Width = KolumnaPola - 12;
            pozStratyZlatUbieglychEdit.Width = 2 * SzerokoscPola + 10;
            Para(poz154Edit, poz155Edit);
            Para(poz159Edit, poz160Edit);
            Para(poz161Edit, poz162Edit);
            Para(poz163Edit, poz164Edit);
            Para(poz165Edit, poz166Edit);
            Para(poz169Edit, poz170Edit);
            Para(poz171Edit, poz172Edit);
            // The header label and every spouse input; MalzonekVisible switches them together.
            malzonek = new Control[] { kolumna, poz142Edit, poz144Edit, poz155Edit, poz160Edit, poz162Edit, poz164Edit, poz166Edit, poz170Edit, poz172Edit };
        }

        /// <summary>
        /// The label comes from the two field numbers, for example "Kwota z poz. 149 / 150".
        /// </summary>
        private void Para(KwotaEdit podatnik, KwotaEdit malz) => Wiersz("Kwota z poz. " + podatnik.NumerPola + " / " + malz.NumerPola, podatnik, malz);

        public void MalzonekVisible(LayoutVisibility v)
        {
            // Shown only for LayoutVisibility.Always; any other value hides the spouse column.
            foreach (Control c in malzonek)
                c.Visible = v == LayoutVisibility.Always;
        }
    }

    /// <summary>Kwoty doliczane do podatku: kolumna podatnika i małżonka.</summary>
    public class Pit36DoliczeniaPanel : KreatorPanel
    {
        public KwotaEdit poz197Edit = Kwota("216"), poz198Edit = Kwota("217"), poz199Edit = Kwota("218"), poz200Edit = Kwota("219"),
            poz201Edit = Kwota("220"), poz202Edit = Kwota("221"), poz203Edit = Kwota("222"), poz204Edit = Kwota("223");
        private readonly Control[] malzonek;

        public Pit36DoliczeniaPanel()
        {
            Title = "Kwoty doliczane do podatku";
            var kolumna = new Label { Text = "Małżonek" };
            Wiersz("", new Label { Text = "Podatnik" }, kolumna);
            // Four pairs, each a taxpayer field and the spouse field after it, labelled like
            // "Kwota z poz. 216 / 217".
            foreach (var p in new[] { new[] { poz197Edit, poz198Edit }, new[] { poz199Edit, poz200Edit }, new[] { poz201Edit, poz202Edit }, new[] { poz203Edit, poz204Edit } })
                Wiersz("Kwota z poz. " + p[0].NumerPola + " / " + p[1].NumerPola, p[0], p[1]);
            // As in Pit36OdliczeniaPanel: the header label and the right-hand inputs.
            malzonek = new Control[] { kolumna, poz198Edit, poz200Edit, poz202Edit, poz204Edit };
        }

        public void MalzonekVisible(LayoutVisibility v)
        {
            // Shown only for LayoutVisibility.Always; any other value hides them.
            foreach (Control c in malzonek)
                c.Visible = v == LayoutVisibility.Always;
        }
    }
}
