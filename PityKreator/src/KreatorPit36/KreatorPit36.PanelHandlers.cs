using System;
using DevExpress.XtraEditors;
using Pit.Controls;
using Pity.Base;
using Pity.Kreator.Components;
using Pity.Kreator.Components.PIT36;
using Pity.Kreator.Events;

namespace Pity.Kreator.KreatorPit36
{
    partial class KreatorPit36
    {
        /// <summary>
        /// Runs before the wizard leaves the spouse business page. Data is written to Kreator only
        /// when moving forward and both checks pass, so a rejected page leaves nothing recorded.
        /// </summary>
        private void pozarolicznaDzialGospMalPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Going back is always allowed and records nothing, so the user can leave an
            // incomplete page.
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            // At least one tab of the spouse panel must hold data; an all-empty panel blocks
            // moving forward.
            e.Valid = !pitBMalzonekPanel.CheckAllEmpty();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź dane przynajmniej do jednej zakładki";
                return;
            }

            if (!pitBMalzonekPanel.ValidateData())
            {
                e.ErrorText = "Sprawdź poprawność danych";
                e.Valid = false;
                return;
            }

            // This field is passed as raw Text, while every other field here passes Wartosc.
            Kreator.AddDanePodatkowe("109", zaliczkiPit36MalzonekPanel.poz58Edit.Text);
            Kreator.AddDanePodatkowe("108", zaliczkiPit36MalzonekPanel.zaliczkaEdit.Wartosc);
            // Fields 288 to 299 take the twelve monthly advances in calendar order, one per month
            // edit.
            Kreator.AddDanePodatkowe("288", zaliczkiPit36MalzonekPanel.styczenEdit.Wartosc);
            Kreator.AddDanePodatkowe("289", zaliczkiPit36MalzonekPanel.lutyEdit.Wartosc);
            Kreator.AddDanePodatkowe("290", zaliczkiPit36MalzonekPanel.marzecEdit.Wartosc);
            Kreator.AddDanePodatkowe("291", zaliczkiPit36MalzonekPanel.kwiecienEdit.Wartosc);
            Kreator.AddDanePodatkowe("292", zaliczkiPit36MalzonekPanel.majEdit.Wartosc);
            Kreator.AddDanePodatkowe("293", zaliczkiPit36MalzonekPanel.czerwiecEdit.Wartosc);
            Kreator.AddDanePodatkowe("294", zaliczkiPit36MalzonekPanel.lipiecEdit.Wartosc);
            Kreator.AddDanePodatkowe("295", zaliczkiPit36MalzonekPanel.sierpienEdit.Wartosc);
            Kreator.AddDanePodatkowe("296", zaliczkiPit36MalzonekPanel.wrzesienEdit.Wartosc);
            Kreator.AddDanePodatkowe("297", zaliczkiPit36MalzonekPanel.pazdziernikEdit.Wartosc);
            Kreator.AddDanePodatkowe("298", zaliczkiPit36MalzonekPanel.listopadEdit.Wartosc);
            Kreator.AddDanePodatkowe("299", zaliczkiPit36MalzonekPanel.grudzienEdit.Wartosc);
            // The panel's own data is committed first, and the collected numeric set after it.
            pitBMalzonekPanel.CommitData();
            Kreator.CommitZestawDaneLiczbowe();
        }

        #region Inicjacja paneli pit36

        /// <summary>
        /// The panel gets the Kreator only when its page is first shown, so it cannot reach Kreator
        /// before then.
        /// </summary>
        private void pozarolicznaDzialGospPodPage_PageInit(object sender, EventArgs e)
        {
            pitBPodatnikPanel.SetKreator(Kreator);
        }

        private void pozarolicznaDzialGospMalPage_PageInit(object sender, EventArgs e)
        {
            pitBMalzonekPanel.SetKreator(Kreator);
        }

        #endregion

        /// <summary>
        /// Mirrors the PIT-B income into the advances panel so both panels show the same figure.
        /// The three handlers below do the same for the other value and person.
        /// </summary>
        private void pitBPodatnikPanel_PrzychodValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36PodatnikPanel.przychodEdit.Wartosc = pitBPodatnikPanel.Przychod;
        }

        private void pitBPodatnikPanel_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36PodatnikPanel.kosztyUzyskaniaEdit.Wartosc = pitBPodatnikPanel.Koszty;
        }

        private void pitBMalzonekPanel_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36MalzonekPanel.kosztyUzyskaniaEdit.Wartosc = pitBMalzonekPanel.Koszty;
        }

        private void pitBMalzonekPanel_PrzychodValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36MalzonekPanel.przychodEdit.Wartosc = pitBMalzonekPanel.Przychod;
        }

        /// <summary>
        /// The page of deductions from income is shown only while at least one such relief is
        /// ticked.
        /// </summary>
        private void VisiblePitODochod()
        {
            pitOOdliczeniaOdDochoduPage.Visible = pitOPytaniaPanel1.OdDochoduVisible();
        }

        /// <summary>
        /// The page of deductions from tax is shown only while at least one such relief is ticked.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            odliczeniaPodatekPitOPage.Visible = pitOPytaniaPanel1.OdPodatkuVisible();
        }

        /// <summary>
        /// Taxpayer edits poz235 to poz246 are stored under fields 252 to 263, for example poz235
        /// to 252. The spouse's edits of the same names go to 264 to 275, for example poz235 to
        /// 264.
        /// </summary>
        private void pit36OdsetkiNaliczonePage_PageCommit(object sender, EventArgs e)
        {
            Kreator.AddDanePodatkowe("252", odsetkiNaliczonePodatnikPanel.poz235Edit.Wartosc);
            Kreator.AddDanePodatkowe("253", odsetkiNaliczonePodatnikPanel.poz236Edit.Wartosc);
            Kreator.AddDanePodatkowe("254", odsetkiNaliczonePodatnikPanel.poz237Edit.Wartosc);
            Kreator.AddDanePodatkowe("255", odsetkiNaliczonePodatnikPanel.poz238Edit.Wartosc);
            Kreator.AddDanePodatkowe("256", odsetkiNaliczonePodatnikPanel.poz239Edit.Wartosc);
            Kreator.AddDanePodatkowe("257", odsetkiNaliczonePodatnikPanel.poz240Edit.Wartosc);
            Kreator.AddDanePodatkowe("258", odsetkiNaliczonePodatnikPanel.poz241Edit.Wartosc);
            Kreator.AddDanePodatkowe("259", odsetkiNaliczonePodatnikPanel.poz242Edit.Wartosc);
            Kreator.AddDanePodatkowe("260", odsetkiNaliczonePodatnikPanel.poz243Edit.Wartosc);
            Kreator.AddDanePodatkowe("261", odsetkiNaliczonePodatnikPanel.poz244Edit.Wartosc);
            Kreator.AddDanePodatkowe("262", odsetkiNaliczonePodatnikPanel.poz245Edit.Wartosc);
            Kreator.AddDanePodatkowe("263", odsetkiNaliczonePodatnikPanel.poz246Edit.Wartosc);

            // Spouse values are recorded only for a joint return. Otherwise the spouse panel's
            // contents are ignored.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("264", odsetkiNaliczoneMalzonekPanel.poz235Edit.Wartosc);
                Kreator.AddDanePodatkowe("265", odsetkiNaliczoneMalzonekPanel.poz236Edit.Wartosc);
                Kreator.AddDanePodatkowe("266", odsetkiNaliczoneMalzonekPanel.poz237Edit.Wartosc);
                Kreator.AddDanePodatkowe("267", odsetkiNaliczoneMalzonekPanel.poz238Edit.Wartosc);
                Kreator.AddDanePodatkowe("268", odsetkiNaliczoneMalzonekPanel.poz239Edit.Wartosc);
                Kreator.AddDanePodatkowe("269", odsetkiNaliczoneMalzonekPanel.poz240Edit.Wartosc);
                Kreator.AddDanePodatkowe("270", odsetkiNaliczoneMalzonekPanel.poz241Edit.Wartosc);
                Kreator.AddDanePodatkowe("271", odsetkiNaliczoneMalzonekPanel.poz242Edit.Wartosc);
                Kreator.AddDanePodatkowe("272", odsetkiNaliczoneMalzonekPanel.poz243Edit.Wartosc);
                Kreator.AddDanePodatkowe("273", odsetkiNaliczoneMalzonekPanel.poz244Edit.Wartosc);
                Kreator.AddDanePodatkowe("274", odsetkiNaliczoneMalzonekPanel.poz245Edit.Wartosc);
                Kreator.AddDanePodatkowe("275", odsetkiNaliczoneMalzonekPanel.poz246Edit.Wartosc);
            }
        }

        /// <summary>
        /// Field numbers come from each edit's NumerPola rather than literals, so the mapping lives
        /// in the panel. Taxpayer fields are the odd numbers here; the spouse field is the next
        /// even one, for example 141 and 142.
        /// </summary>
        private void pit36OdliczeniaPage_PageCommit(object sender, EventArgs e)
        {
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz141Edit.NumerPola, pit36OdliczeniaPanel1.poz141Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz143Edit.NumerPola, pit36OdliczeniaPanel1.poz143Edit.Wartosc);
            // This entry is keyed by a text label, not a field number, and its value is the raw
            // Text.
            Kreator.AddDanePodatkowe("Straty z lat ubiegłych", pit36OdliczeniaPanel1.pozStratyZlatUbieglychEdit.Text);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz154Edit.NumerPola, pit36OdliczeniaPanel1.poz154Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz159Edit.NumerPola, pit36OdliczeniaPanel1.poz159Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz161Edit.NumerPola, pit36OdliczeniaPanel1.poz161Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz163Edit.NumerPola, pit36OdliczeniaPanel1.poz163Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz165Edit.NumerPola, pit36OdliczeniaPanel1.poz165Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz169Edit.NumerPola, pit36OdliczeniaPanel1.poz169Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz171Edit.NumerPola, pit36OdliczeniaPanel1.poz171Edit.Wartosc);

            // The spouse's deduction fields are recorded only for a joint return.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz142Edit.NumerPola, pit36OdliczeniaPanel1.poz142Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz144Edit.NumerPola, pit36OdliczeniaPanel1.poz144Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz155Edit.NumerPola, pit36OdliczeniaPanel1.poz155Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz160Edit.NumerPola, pit36OdliczeniaPanel1.poz160Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz162Edit.NumerPola, pit36OdliczeniaPanel1.poz162Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz164Edit.NumerPola, pit36OdliczeniaPanel1.poz164Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz166Edit.NumerPola, pit36OdliczeniaPanel1.poz166Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz170Edit.NumerPola, pit36OdliczeniaPanel1.poz170Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36OdliczeniaPanel1.poz172Edit.NumerPola, pit36OdliczeniaPanel1.poz172Edit.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Going forward requires at least one relief on either the income page or the tax page.
        /// Otherwise neither page would be shown.
        /// </summary>
        private void pitOPytaniaPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                return;

            e.Valid = pitOPytaniaPanel1.OdDochoduVisible() || pitOPytaniaPanel1.OdPodatkuVisible();

            if (!e.Valid)
            {
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";
            }
        }

        /// <summary>
        /// The total amount is set up each time the recipients page is initialised.
        /// </summary>
        private void obdarowaniPage_PageInit(object sender, EventArgs e)
        {
            obdarowaniPanel1.InitLacznaKwota();
        }

        /// <summary>
        /// The pattern matches the deductions page: taxpayer on odd fields 197 to 203, spouse on
        /// the following even ones 198 to 204.
        /// </summary>
        private void doliczeniaPage_PageCommit(object sender, EventArgs e)
        {
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz197Edit.NumerPola, pit36DoliczeniaPanel1.poz197Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz199Edit.NumerPola, pit36DoliczeniaPanel1.poz199Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz201Edit.NumerPola, pit36DoliczeniaPanel1.poz201Edit.Wartosc);
            Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz203Edit.NumerPola, pit36DoliczeniaPanel1.poz203Edit.Wartosc);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz198Edit.NumerPola, pit36DoliczeniaPanel1.poz198Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz200Edit.NumerPola, pit36DoliczeniaPanel1.poz200Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz202Edit.NumerPola, pit36DoliczeniaPanel1.poz202Edit.Wartosc);
                Kreator.AddDanePodatkowe(pit36DoliczeniaPanel1.poz204Edit.NumerPola, pit36DoliczeniaPanel1.poz204Edit.Wartosc);
            }
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// This handler has no direction check, so it writes on both forward and backward moves. It
        /// never sets e.Valid, so it never holds the user on the page. Taxpayer values go to fields
        /// 81 and 82, spouse values to 132 and 133.
        /// </summary>
        private void pit36ZbycieRzeczyPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("81", zbycieRzeczyPodatnikPanel.przychodEdit.Wartosc);
            Kreator.AddDanePodatkowe("82", zbycieRzeczyPodatnikPanel.kosztyUzyskaniaEdit.Wartosc);
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("132", zbycieRzeczyMalzonekPanel.przychodEdit.Wartosc);
                Kreator.AddDanePodatkowe("133", zbycieRzeczyMalzonekPanel.kosztyUzyskaniaEdit.Wartosc);
            }
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// For most income sources one shared page is shown if either person ticked the source.
        /// Each person's panel on that page is enabled only by their own tick.
        /// </summary>
        private void zrodlaDochoduPanel_ZrodlaDochoduEvent(object sender, ZrodlaDochoduEvent e)
        {
            // Only the branch for the source that changed is re-evaluated; the other pages keep
            // their current visibility.
            if (e.ZrodlaDochodu == ZrodlaDochodu.Praca)
            {
                pit36PracaPage.Visible = zrodlaDochoduPodatnikPanel.PracaCheck || zrodlaDochoduMalzonekPanel.PracaCheck;
                wynagrodzeniePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.PracaCheck;
                wynagrodzenieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.PracaCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.EmeryturyRenty)
            {
                pit36EmeryturyPage.Visible = zrodlaDochoduPodatnikPanel.EmeryturyRentyCheck || zrodlaDochoduMalzonekPanel.EmeryturyRentyCheck;
                emeryturyPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.EmeryturyRentyCheck;
                emeryturyMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.EmeryturyRentyCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.DzialalnoscGospodarcza)
            {
                // Business activity has a separate page for each person instead of one shared
                // page. The spouse page also needs a joint return, while the other sources here do
                // not check malzonek.
                pozarolicznaDzialGospPodPage.Visible = zrodlaDochoduPodatnikPanel.DzialalnoscGospodarcza;
                pozarolicznaDzialGospMalPage.Visible = zrodlaDochoduMalzonekPanel.DzialalnoscGospodarcza && malzonek;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie)
            {
                pit36DzialalnosciOsobisciePage.Visible = zrodlaDochoduPodatnikPanel.DzialalnoscWykOsobiscieCheck || zrodlaDochoduMalzonekPanel.DzialalnoscWykOsobiscieCheck;
                dzialOsobisciePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.DzialalnoscWykOsobiscieCheck;
                dzialOsobiscieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.DzialalnoscWykOsobiscieCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.NajemDzierzawa)
            {
                najemPage.Visible = zrodlaDochoduPodatnikPanel.NajemDzierzawa || zrodlaDochoduMalzonekPanel.NajemDzierzawa;
                najemDzierzawaPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.NajemDzierzawa;
                najemDzierzawaMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.NajemDzierzawa;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.PrawaAutorskie)
            {
                pit36PrawaAutorPage.Visible = zrodlaDochoduPodatnikPanel.PrawaAutCheck || zrodlaDochoduMalzonekPanel.PrawaAutCheck;
                prawaAutorskiePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.PrawaAutCheck;
                prawaAutorskieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.PrawaAutCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.ZbycieRzeczy)
            {
                pit36ZbycieRzeczyPage.Visible = zrodlaDochoduPodatnikPanel.ZbycieRzeczy || zrodlaDochoduMalzonekPanel.ZbycieRzeczy;
                zbycieRzeczyPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.ZbycieRzeczy;
                zbycieRzeczyMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.ZbycieRzeczy;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.Inne)
            {
                pit36InneZrodlaPage.Visible = zrodlaDochoduPodatnikPanel.InneCheck || zrodlaDochoduMalzonekPanel.InneCheck;
                inneZrodlaPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.InneCheck;
                inneZrodlaMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.InneCheck;
            }
        }

        #region ODSETKI

        private void odsetkiNaliczonePodatnikPanel_PoliczOdsetkiEvent(object sender, PoliczOdsetkiEvent e)
        {
        }

        #endregion

      
        #region REALTIME EVENTS

        /// <summary>
        /// Picks the taxpayer or spouse panels from e.Malzonek. The edits have the same names on
        /// both panels, so one switch serves both people.
        /// </summary>
        private void pitOPytaniaPanel1_PitOPytaniaEvent(object sender, PitOOdliczeniaEvent e)
        {
            PitODochod dochod = null;
            PitOPodatekPanel podatek = null;
            if (e.Malzonek == false)
            {
                dochod = pitOPodatnikDochod;
                podatek = pitOPodatekPodatnikPanel;
            }
            else
            {
                dochod = pitOMalzonekDochod;
                podatek = pitOPodatekMalzonekPanel;
            }

            // Ticking a relief enables its edits, and unticking disables them. The page visibility
            // is then recomputed from all ticked reliefs.
            switch (e.Ulga)
            {
                case Ulga.Darowizna:
                    dochod.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                    // Where ReadOlny is set, it is always the inverse of Enabled, so a disabled
                    // edit is also read-only.
                    dochod.darowizny1PodatnikEdit.ReadOlny = !e.ItemChecked;
                    dochod.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                    dochod.darowiznyRelPodatnikEdit.ReadOlny = !e.ItemChecked;
                    dochod.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                    dochod.darowiznyKrewPodatnikEdit.ReadOlny = !e.ItemChecked;
                    dochod.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;
                    // The recipients page depends on the first donations edit of both people, not
                    // only the person who changed.
                    obdarowaniPage.Visible = pitOPodatnikDochod.darowizny1PodatnikEdit.Enabled || pitOMalzonekDochod.darowizny1PodatnikEdit.Enabled;
                    VisiblePitODochod();
                    break;
                case Ulga.Rehabilitacja:
                    dochod.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                    dochod.wydatkiRehabPodatnikEdit.ReadOlny = !e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Internet:
                    dochod.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                    dochod.korzystanieZulgiRokUbieglyPodatnik.Enabled = e.ItemChecked;
                    dochod.korzystanieZulgiLataPoprzedzPodatnik.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NienalezniePobraneSwiadczenia:
                    dochod.zwrotSwiadczenPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NoweTechnologie:
                    dochod.wydatkiNoweTechPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.IKZE:
                    dochod.wplatyIKZEPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.InneDochod:
                    dochod.inneUlgiPodatnikEdit.Enabled = e.ItemChecked;
                    dochod.rodzajUlgPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.WyszkolenieUczniow:
                    podatek.wyszkolenieUczniowEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.SkladkiSpoleczne:
                    podatek.ulgaUbezpSpolecznieGostPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Prorodzinna:
                    podatek.ulgaDzieciPodatnikBtn.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Art27gUstawy:
                    podatek.ulgaArt27gPodatnik.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.InnePodatek:
                    podatek.inneUlgiPodatekPodatnikEdit.Enabled = e.ItemChecked;
                    podatek.inneUlgiPodatekOpisPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
            }
        }

        /// <summary>
        /// The sender is cast to PitOPodatekPanel. This handler must only be attached to such
        /// panels, or the cast throws InvalidCastException. Both people's panels are passed along
        /// with the sender.
        /// </summary>
        private void pitOPodatekPanel_PoliczUlgeDzieciEvent(object sender, UlgaNaDzieciEvent e)
        {
            PoliczUlgeNaDzieci(e.NumerPola, (PitOPodatekPanel)sender, pitOPodatekPodatnikPanel, pitOPodatekMalzonekPanel);
        }

        #endregion

        #region Common

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
