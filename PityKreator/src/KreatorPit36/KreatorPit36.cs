/*
 * A DevExpress wizard component that collects form data for a taxpayer and, when the constructor's
 * malzonek flag is true, for a spouse, using paired panels on each page. The constructor builds
 * the designer controls and hides or disables every spouse-side control when the flag is false.
 * InitKreator then binds the identification panels to Kreator, shows only the pages whose DocType
 * key exists in KreatorClass.Attachment, and numbers the PIT/M and PIT/B panels. SetFieldsNrPola
 * gives each edit a NumerPola string, and the PageValidating handlers either validate input or
 * pass panel values to Kreator.AddDanePodatkowe under those same strings before calling
 * CommitZestawDaneLiczbowe.
 */
using System.Windows.Forms;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Pity.Base.Interfaces;
using Pity.Kreator.Components.PIT36;
using Pity.Kreator.Components;
using Pit.Controls;
using Pit.Types;

namespace Pity.Kreator.KreatorPit36
{
    public partial class KreatorPit36 : KreatorComponent
    {
        /// <summary>
        /// Set once in the constructor and never changed here. The validating handlers read it to
        /// decide whether spouse panels are validated, committed and recorded, so hidden spouse
        /// panels contribute nothing when it is false.
        /// </summary>
        bool malzonek;

        /// <summary>
        /// Designer container that owns the components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields from here down are created by InitializeComponent. Each ...MalzonekLayoutItem
        /// wraps the spouse half of a panel pair, and hiding that item is how VisibleMalzonek
        /// removes the spouse panel from a page.
        /// </summary>
        private WizardPage podatnikDaneIdentPage;
        private WizardPage zrodlaDochoduPage;
        private DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private DaneIdentyfikacyjnePanel daneIdentyfikacyjneMalzonek;
        private WizardPage pit36PracaPage;
        private WizardPage pit36EmeryturyPage;
        private WizardPage pit36DzialalnosciOsobisciePage;
        private WizardPage pit36PrawaAutorPage;
        private WizardPage pit36InneZrodlaPage;
        private WizardPage odliczeniaDochodPage;
        private WizardPage odliczeniaPodatekPage;
        private WizardPage pitOPytaniaPage;
        private WizardPage pitOOdliczeniaOdDochoduPage;
        private WizardPage odliczeniaPodatekPitOPage;
        private WizardPage obdarowaniPage;
        private ObdarowaniPanel obdarowaniPanel1;
        private WizardPage pitDOdlDochodPage;
        private WizardPage pitDOdlPodatekPage;
        private WizardPage pit2kPage;
        private WizardPage oppPage;
        private DaneOppPanel daneOppPanel1;
        private WizardPage pozarolicznaDzialGospPodPage;
        private WizardPage infoDodatkowePage;
        private WizardPage najemPage;
        private WizardPage finishPage;
        private PodsumowaniePanel podsumowaniePanel1;
        private WizardPage pitZgPage;
        private PitZgPanel pitZgPanel1;
        private WizardPage pitMPage;
        private XtraTabControl pitmTabs;
        private XtraTabPage pitMPodatnikTab;
        private XtraTabPage pitMMalzonekTab;
        private PitMPanel pitMPodatnikPanel;
        private PitMPanel pitMMalzonekPanel;
        private WizardPage pozarolicznaDzialGospMalPage;
        private PitBPanel pitBPodatnikPanel;
        private PitBPanel pitBMalzonekPanel;
        private WizardPage pit36OdsetkiNaliczonePage;
        private WizardPage pit36OdliczeniaPage;
        private WizardPage doliczeniaPage;
        private WizardPage pit36ZbycieRzeczyPage;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem daneIdentyfikacyjneMalzonekLayoutItem;
        private LayoutControl layoutControl2;
        private ZrodlaDochoduPanel zrodlaDochoduMalzonekPanel;
        private ZrodlaDochoduPanel zrodlaDochoduPodatnikPanel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem zrodlaDochoduMalzonekLayoutItem;
        private InfoDodatkowePanel infoDodatkowePanel1;
        private LayoutControl layoutControl3;
        private WynagrodzeniePanel wynagrodzenieMalzonekPanel;
        private WynagrodzeniePanel wynagrodzeniePodatnikPanel;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem wynagrodzenieMalzonekLayoutItem;
        private LayoutControl layoutControl4;
        private EmeryturyPanel emeryturyMalzonekPanel;
        private EmeryturyPanel emeryturyPodatnikPanel;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem emeryturyMalzonekLayoutItem;
        private LayoutControl layoutControl5;
        private LineSeparator lineSeparator1;
        private ZaliczkiPit36Panel zaliczkiPit36PodatnikPanel;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControl layoutControl6;
        private LineSeparator lineSeparator2;
        private ZaliczkiPit36Panel zaliczkiPit36MalzonekPanel;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControl layoutControl7;
        private DzialOsobisciePanel dzialOsobiscieMalzonekPanel;
        private DzialOsobisciePanel dzialOsobisciePodatnikPanel;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem dzialalnoscOsobiscieMalzonekLayoutItem;
        private LayoutControl layoutControl8;
        private NajemDzierzawaPanel najemDzierzawaMalzonekPanel;
        private NajemDzierzawaPanel najemDzierzawaPodatnikPanel;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem najemDzierzawaMalzonekLayoutItem;
        private LayoutControl layoutControl9;
        private PrawaAutorskiePanel prawaAutorskieMalzonekPanel;
        private PrawaAutorskiePanel prawaAutorskiePodatnikPanel;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem prawaAutorskieMalzonekLayoutItem;
        private LayoutControl layoutControl10;
        private LayoutControlGroup layoutControlGroup10;
        private ZbycieRzeczyPanel zbycieRzeczyMalzonekPanel;
        private ZbycieRzeczyPanel zbycieRzeczyPodatnikPanel;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem zbycieRzeczyMalzonekLayoutItem;
        private LayoutControl layoutControl11;
        private InneZrodlaPanel inneZrodlaMalzonekPanel;
        private InneZrodlaPanel inneZrodlaPodatnikPanel;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem inneZrodlaMalzonekLayoutItem;
        private LayoutControl layoutControl12;
        private OdliczeniaOdDochoduPanel odliczeniaOdDochoduMalzonekPanel;
        private OdliczeniaOdDochoduPanel odliczeniaOdDochoduPodatnikPanel;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem odliczeniaOdDochoduMalzonekLayoutItem;
        private LayoutControl layoutControl13;
        private OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuMalzonekPanel;
        private OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuPodatnikPanel;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem odliczeniaOdPodatkuMalzonekLayoutItem;
        private LayoutControl layoutControl14;
        private OdsetkiNaliczonePanel odsetkiNaliczoneMalzonekPanel;
        private OdsetkiNaliczonePanel odsetkiNaliczonePodatnikPanel;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem odsetkiNaliczoneMalzonekLayoutItem;
        private PitOPytaniaPanel pitOPytaniaPanel1;
        private LayoutControl layoutControl15;
        private PitODochod pitOMalzonekDochod;
        private PitODochod pitOPodatnikDochod;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem pitOMalzonekLayoutItem;
        private LayoutControl layoutControl16;
        private PitOPodatekPanel pitOPodatekMalzonekPanel;
        private PitOPodatekPanel pitOPodatekPodatnikPanel;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem pitOPodatekMalzonekLayoutItem;
        private PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
        private PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
        private Pit2KPanel pit2KPanel1;
        private Pit36OdliczeniaPanel pit36OdliczeniaPanel1;
        private Pit36DoliczeniaPanel pit36DoliczeniaPanel1;

        /// <summary>
        /// form_Zestaw goes straight to the base class. The malzonek flag fixes for the component's
        /// lifetime whether spouse controls are shown.
        /// </summary>
        public KreatorPit36(bool malzonek, IFormZestaw form_Zestaw) : base(form_Zestaw)
        {
            // Must run first, because VisibleMalzonek reads the layout items and panels created
            // here and would hit null fields otherwise.
            InitializeComponent();

            this.malzonek = malzonek;
            VisibleMalzonek(malzonek);
        }

        /// <summary>
        /// Turns the bool into a LayoutVisibility (Always for true, Never for false) and applies it
        /// to every spouse layout item. The taxpayer's items stay as they are.
        /// </summary>
        private void VisibleMalzonek(bool visible)
        {
            var v = LayoutVisibility.Always;
            if (!visible)
                v = LayoutVisibility.Never;

            daneIdentyfikacyjneMalzonekLayoutItem.Visibility = v;
            zrodlaDochoduMalzonekLayoutItem.Visibility = v;

            wynagrodzenieMalzonekLayoutItem.Visibility = v;
            emeryturyMalzonekLayoutItem.Visibility = v;
            dzialalnoscOsobiscieMalzonekLayoutItem.Visibility = v;
            najemDzierzawaMalzonekLayoutItem.Visibility = v;
            prawaAutorskieMalzonekLayoutItem.Visibility = v;
            zbycieRzeczyMalzonekLayoutItem.Visibility = v;
            inneZrodlaMalzonekLayoutItem.Visibility = v;

            odliczeniaOdDochoduMalzonekLayoutItem.Visibility = v;
            odliczeniaOdPodatkuMalzonekLayoutItem.Visibility = v;
            odsetkiNaliczoneMalzonekLayoutItem.Visibility = v;

            // These two panels take the LayoutVisibility value through their own methods rather
            // than exposing one layout item, so their spouse parts are switched inside the panel.
            pitOPytaniaPanel1.VisibleMalzonek(v);
            pitOMalzonekLayoutItem.Visibility = v;
            pitOPodatekMalzonekLayoutItem.Visibility = v;

            // The PIT-36 odliczenia and doliczenia panels also hide their spouse columns
            // internally, in the same way as the PIT/O questions panel above.
            pit36OdliczeniaPanel1.MalzonekVisible(v);
            pit36DoliczeniaPanel1.MalzonekVisible(v);

            // enable/disable controls
            infoDodatkowePanel1.pit36poz37aEdit.Enabled = visible;
            // These edits receive the raw bool, so they stay on the page and are only greyed out
            // when there is no spouse.
            infoDodatkowePanel1.pit36poz38aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz39aEdit.Enabled = visible;
            infoDodatkowePanel1.pit36poz40aEdit.Enabled = visible;

            // Spouse-specific field setup for the two PIT/O panels runs only when the spouse is
            // shown. Nothing here undoes it for false, and in this class the method is called
            // once, from the constructor.
            if (visible)
            {
                pitOMalzonekDochod.SetMalzonekFields();
                pitOPodatekMalzonekPanel.SetMalzonekFields();
            }
        }

        /// <summary>
        /// Calls the base first. The panel and attachment setup below uses Kreator and
        /// KreatorClass, which this class does not assign itself.
        /// </summary>
        public override void InitKreator()
        {
            base.InitKreator();

            // Both identification panels use the same class and are told apart only by the
            // Malzonek flag. The spouse panel is set up even when malzonek is false, because it is
            // only hidden, not removed.
            daneIdentyfikacyjnePodatPanel.SetKreator(Kreator);
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            daneIdentyfikacyjneMalzonek.SetKreator(Kreator);
            daneIdentyfikacyjneMalzonek.Malzonek = true;

            // Runs before the SetValue calls below. Any DzialalnoscGospodarcza flag it sets on the
            // zrodlaDochodu panels for PIT/B is therefore already in place when SetValue runs.
            VisibleDaneZalaczniki();

            // The second argument chooses the person: false for the taxpayer panel, true for the
            // spouse panel.
            zrodlaDochoduPodatnikPanel.SetValue(KreatorClass, false);
            zrodlaDochoduMalzonekPanel.SetValue(KreatorClass, true);
        }

        /// <summary>
        /// Gives each edit the NumerPola string that the validating handlers below also use as the
        /// AddDanePodatkowe key. For example, przychodWynagrEdit on the taxpayer panel gets "43",
        /// and pit36PracaPage_PageValidating records Przychod under "43". Changing a string here
        /// without changing the matching handler separates the edit from its recorded value. In
        /// every income section the spouse string is the taxpayer string plus 51 (for example "43"
        /// and "94", "89" and "140").
        /// </summary>
        protected override void SetFieldsNrPola()
        {
            // PRACA

            wynagrodzeniePodatnikPanel.przychodWynagrEdit.NumerPola = "43";
            wynagrodzeniePodatnikPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "44";

            // The prawa-aut pair is assigned before the dochod, strata and zaliczka edits, so the
            // strings do not run in order down the panel.
            wynagrodzeniePodatnikPanel.przychodPrawaAutEdit.NumerPola = "48";
            wynagrodzeniePodatnikPanel.kosztyPrawaAutEdit.NumerPola = "49";
            
            wynagrodzeniePodatnikPanel.pracaDochodEdit.NumerPola = "45";
            wynagrodzeniePodatnikPanel.pracaStrataEdit.NumerPola = "46";
            wynagrodzeniePodatnikPanel.zaliczkaWynagrEdit.NumerPola = "47";

            // Same seven edits as the taxpayer panel above, each with the taxpayer string plus 51.
            wynagrodzenieMalzonekPanel.przychodWynagrEdit.NumerPola = "94";
            wynagrodzenieMalzonekPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "95";
            wynagrodzenieMalzonekPanel.przychodPrawaAutEdit.NumerPola = "99";
            wynagrodzenieMalzonekPanel.kosztyPrawaAutEdit.NumerPola = "100";
            wynagrodzenieMalzonekPanel.pracaDochodEdit.NumerPola = "96";
            wynagrodzenieMalzonekPanel.pracaStrataEdit.NumerPola = "97";
            wynagrodzenieMalzonekPanel.zaliczkaWynagrEdit.NumerPola = "98";

            // EMERYTURY

            emeryturyPodatnikPanel.przychodEmeryturyEdit.NumerPola = "50";
            emeryturyPodatnikPanel.emeryturaDochodEdit.NumerPola = "51";
            emeryturyPodatnikPanel.zaliczkaEmeryturyEdit.NumerPola = "52";

            emeryturyMalzonekPanel.przychodEmeryturyEdit.NumerPola = "101";
            emeryturyMalzonekPanel.emeryturaDochodEdit.NumerPola = "102";
            emeryturyMalzonekPanel.zaliczkaEmeryturyEdit.NumerPola = "103";

            // DZIALALNOSC OSOBISCIE

            dzialOsobisciePodatnikPanel.przychodEdit.NumerPola = "64";
            dzialOsobisciePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "65";
            dzialOsobisciePodatnikPanel.dochodEdit.NumerPola = "66";
            dzialOsobisciePodatnikPanel.strataEdit.NumerPola = "67";
            dzialOsobisciePodatnikPanel.zaliczkaEdit.NumerPola = "68";

            dzialOsobiscieMalzonekPanel.przychodEdit.NumerPola = "115";
            dzialOsobiscieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "116";
            dzialOsobiscieMalzonekPanel.dochodEdit.NumerPola = "117";
            dzialOsobiscieMalzonekPanel.strataEdit.NumerPola = "118";
            dzialOsobiscieMalzonekPanel.zaliczkaEdit.NumerPola = "119";

            // NAJEM

            najemDzierzawaPodatnikPanel.przychodEdit.NumerPola = "69";
            najemDzierzawaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "70";
            najemDzierzawaPodatnikPanel.dochodEdit.NumerPola = "71";
            najemDzierzawaPodatnikPanel.strataEdit.NumerPola = "72";
            najemDzierzawaPodatnikPanel.zaliczkaEdit.NumerPola = "73";

            najemDzierzawaMalzonekPanel.przychodEdit.NumerPola = "120";
            najemDzierzawaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "121";
            najemDzierzawaMalzonekPanel.dochodEdit.NumerPola = "122";
            najemDzierzawaMalzonekPanel.strataEdit.NumerPola = "123";
            najemDzierzawaMalzonekPanel.zaliczkaEdit.NumerPola = "124";

            // PRAWA AUTORSKIE

            prawaAutorskiePodatnikPanel.przychodEdit.NumerPola = "74";
            // The 50 edits take strings that do not directly follow the plain przychod and koszty
            // strings ("74" and "79", "75" and "80"). Each edit has to be matched by name, not by
            // position.
            prawaAutorskiePodatnikPanel.przychod50Edit.NumerPola = "79";
            prawaAutorskiePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "75";
            prawaAutorskiePodatnikPanel.kosztyUzyskania50Edit.NumerPola = "80";
            prawaAutorskiePodatnikPanel.dochodEdit.NumerPola = "76";
            prawaAutorskiePodatnikPanel.strataEdit.NumerPola = "77";
            prawaAutorskiePodatnikPanel.zaliczkaEdit.NumerPola = "78";

            prawaAutorskieMalzonekPanel.przychodEdit.NumerPola = "125";
            prawaAutorskieMalzonekPanel.przychod50Edit.NumerPola = "130";
            prawaAutorskieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "126";
            prawaAutorskieMalzonekPanel.kosztyUzyskania50Edit.NumerPola = "131";
            prawaAutorskieMalzonekPanel.dochodEdit.NumerPola = "127";
            prawaAutorskieMalzonekPanel.strataEdit.NumerPola = "128";
            prawaAutorskieMalzonekPanel.zaliczkaEdit.NumerPola = "129";

            // ZBYCIE RZECZY

            zbycieRzeczyPodatnikPanel.przychodEdit.NumerPola = "81";
            zbycieRzeczyPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "82";
            zbycieRzeczyPodatnikPanel.dochodEdit.NumerPola = "83";
            zbycieRzeczyPodatnikPanel.strataEdit.NumerPola = "84";

            zbycieRzeczyMalzonekPanel.przychodEdit.NumerPola = "132";
            zbycieRzeczyMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "133";
            zbycieRzeczyMalzonekPanel.dochodEdit.NumerPola = "134";
            zbycieRzeczyMalzonekPanel.strataEdit.NumerPola = "135";

            // INNE ZRODLA

            inneZrodlaPodatnikPanel.przychodEdit.NumerPola = "85";
            inneZrodlaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "86";
            inneZrodlaPodatnikPanel.dochodEdit.NumerPola = "87";
            inneZrodlaPodatnikPanel.strataEdit.NumerPola = "88";
            inneZrodlaPodatnikPanel.zaliczkaEdit.NumerPola = "89";

            inneZrodlaMalzonekPanel.przychodEdit.NumerPola = "136";
            inneZrodlaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "137";
            inneZrodlaMalzonekPanel.dochodEdit.NumerPola = "138";
            inneZrodlaMalzonekPanel.strataEdit.NumerPola = "139";
            inneZrodlaMalzonekPanel.zaliczkaEdit.NumerPola = "140";

            // ODLICZENIA OD DOCHODU

            odliczeniaOdDochoduPodatnikPanel.spoleczneEdit.NumerPola = "153";
            odliczeniaOdDochoduPodatnikPanel.spoleczneZagraniczneEdit.NumerPola = "155";

            odliczeniaOdDochoduMalzonekPanel.spoleczneEdit.NumerPola = "154";
            odliczeniaOdDochoduMalzonekPanel.spoleczneZagraniczneEdit.NumerPola = "156";

            // ODLICZENIA OD PODATKU

            odliczeniaOdPodatkuPodatnikPanel.zdrowotneEdit.NumerPola = "196";
            odliczeniaOdPodatkuPodatnikPanel.zdrowotneZagraniczneEdit.NumerPola = "198";

            odliczeniaOdPodatkuMalzonekPanel.zdrowotneEdit.NumerPola = "197";
            odliczeniaOdPodatkuMalzonekPanel.zdrowotneZagraniczneEdit.NumerPola = "199";
        }

        /// <summary>
        /// Each attachment page is visible only if KreatorClass.Attachment contains the matching
        /// DocType key. For PIT/M and PIT/B the per-person counts also decide which tabs appear and
        /// how the two panels are numbered.
        /// </summary>
        private void VisibleDaneZalaczniki()
        {
            // PIT/O pytania
            pitOPytaniaPage.Visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_O);

            // PIT/D
            pitDOdlDochodPage.Visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_D);
            // The second PIT/D page copies the first one's visibility, so both PIT/D pages are
            // always shown or hidden together.
            pitDOdlPodatekPage.Visible = pitDOdlDochodPage.Visible;

            pit2kPage.Visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_2K);

            // The ContainsKey result is assigned to Visible and then tested, so SetDocs runs only
            // when the PIT/ZG page is shown.
            if (pitZgPage.Visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_ZG))
            {
                pitZgPanel1.SetDocs(KreatorClass.KrajePitZg, KreatorClass.KrajeZgMalzonek);
            }

            // Same assign-and-test pattern as PIT/ZG. The indexer on the next line is reached only
            // after ContainsKey returned true.
            if (pitMPage.Visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_M))
            {
                var pitM = KreatorClass.Attachment[DocType.PIT_M];
                var ilosc = pitM.IloscPodatnik;
                var iloscMalzonek = pitM.IloscMalzonek;
                // A tab is only ever hidden here, never shown again. When both counts are 0, both
                // tabs are hidden while the PIT/M page itself stays visible.
                if (ilosc == 0)
                    pitMPodatnikTab.PageVisible = false;
                if (iloscMalzonek == 0)
                    pitMMalzonekTab.PageVisible = false;

                // The spouse-only case (taxpayer count 0, spouse count above 0) gives the taxpayer's
                // panel number 1 and the spouse's panel number 0. Every other case, including both
                // counts at zero, gives the taxpayer's panel 0 and the spouse's panel 1.
                if (ilosc == 0 && iloscMalzonek > 0)
                {
                    pitMPodatnikPanel.NumberAttach = 1;
                    pitMMalzonekPanel.NumberAttach = 0;
                }
                else
                {
                    pitMPodatnikPanel.NumberAttach = 0;
                    pitMMalzonekPanel.NumberAttach = 1;
                }
            }
            // PIT/B
            if (KreatorClass.Attachment.ContainsKey(DocType.PIT_B))
            {
                var pitB = KreatorClass.Attachment[DocType.PIT_B];
                var ilosc = pitB.IloscPodatnik;
                var iloscMalzonek = pitB.IloscMalzonek;
                // DzialalnoscGospodarcza is only ever set to true here. A count of 0 leaves the
                // panel's existing value unchanged.
                if (iloscMalzonek > 0)
                    zrodlaDochoduMalzonekPanel.DzialalnoscGospodarcza = true;
                if (ilosc > 0)
                    zrodlaDochoduPodatnikPanel.DzialalnoscGospodarcza = true;


                // This follows the same rule as PIT/M. When only the spouse has PIT/B,
                // pitBPodatnikPanel gets NumberZal 1 and pitBMalzonekPanel gets 0. Otherwise
                // pitBPodatnikPanel gets 0 and pitBMalzonekPanel gets 1.
                if (ilosc == 0 && iloscMalzonek > 0)
                {
                    pitBPodatnikPanel.NumberZal = 1;
                    pitBMalzonekPanel.NumberZal = 0;
                }
                else
                {
                    pitBPodatnikPanel.NumberZal = 0;
                    pitBMalzonekPanel.NumberZal = 1;
                }
            }
        }

        #region Pages

        // DANE
        private void podatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // The taxpayer panel is validated first. If it fails, the spouse panel is not checked
            // and nothing is committed.
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();

            if (e.Valid)
            {
                // The spouse is validated and committed before the taxpayer's commit. A spouse
                // failure returns before either person's data is committed.
                if (malzonek)
                {
                    e.Valid = daneIdentyfikacyjneMalzonek.DaneValidate();
                    if (e.Valid)
                    {
                        daneIdentyfikacyjneMalzonek.CommitDaneIdent();
                    }
                    else
                    {
                        e.ErrorText = "Wprowadź poprawne dane małżonka";
                        return;
                    }
                }

                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            }
            else
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }

            // Reached only when every required panel validated and committed. The early returns
            // above skip this commit.
            Kreator.CommitZestaw();

            // Overwrites the earlier true result. The page can still fail here even though both
            // CommitDaneIdent calls and CommitZestaw have already run.
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();

            if (!e.Valid)
            {
                // The message comes from the document viewer for the main document's DocType, not
                // from a fixed string as in the checks above.
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
            }
        }

        // PYTANIA
        private void zrodlaDochoduPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // With malzonek false, only the taxpayer panel decides. With malzonek true, either
            // panel reporting valid is enough.
            bool wybrane = zrodlaDochoduPodatnikPanel.IsValidPit36();
            if (malzonek)
                wybrane |= zrodlaDochoduMalzonekPanel.IsValidPit36();

            // Any selection on either side passes. Both panels have to report false for the page
            // to be rejected.
            e.Valid = wybrane;
            if (!wybrane)
            {
                e.ErrorText = "Wybierz przynajmniej jedną opcję";
            }
        }

        // PIT/36
        private void pit36PracaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // ADD TO DANE PODATKOWE
            Kreator.AddDanePodatkowe("43", wynagrodzeniePodatnikPanel.Przychod);
            // Each key matches the NumerPola string set on the matching edit in SetFieldsNrPola.
            // Only przychod, koszty, prawa-aut and zaliczka values are recorded; the dochod and
            // strata edits ("45", "46") are not passed here. This handler never sets e.Valid, so
            // it only records values.
            Kreator.AddDanePodatkowe("44", wynagrodzeniePodatnikPanel.KosztyUzyskaniaPrzychodow);
            Kreator.AddDanePodatkowe("48", wynagrodzeniePodatnikPanel.PrzychodPrawaAutorskie);
            Kreator.AddDanePodatkowe("49", wynagrodzeniePodatnikPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);
            Kreator.AddDanePodatkowe("47", wynagrodzeniePodatnikPanel.Zaliczka);
            
            if (malzonek)
            {
                // The spouse keys are the taxpayer keys plus 51 ("43" becomes "94"). They are
                // added only when a spouse exists, so hidden spouse panels are never read.
                Kreator.AddDanePodatkowe("94", wynagrodzenieMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("95", wynagrodzenieMalzonekPanel.KosztyUzyskaniaPrzychodow);
                Kreator.AddDanePodatkowe("99", wynagrodzenieMalzonekPanel.PrzychodPrawaAutorskie);
                Kreator.AddDanePodatkowe("100", wynagrodzenieMalzonekPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);
                Kreator.AddDanePodatkowe("98", wynagrodzenieMalzonekPanel.Zaliczka);
            }
            // Called once after all AddDanePodatkowe calls for the page, taxpayer values first and
            // spouse values second.
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Records two values per person, przychod under "50" or "101" and zaliczki under "52" or
        /// "103". The dochod string "51" or "102" is set on an edit but not recorded. Like the
        /// other data pages, it leaves e.Valid untouched.
        /// </summary>
        private void pit36EmeryturyPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // ADD TO DANE PODATKOWE
            Kreator.AddDanePodatkowe("50", emeryturyPodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("52", emeryturyPodatnikPanel.Zaliczki);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("101", emeryturyMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("103", emeryturyMalzonekPanel.Zaliczki);
            }
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Records przychod, koszty uzyskania and zaliczki for each person, with the same 51 offset
        /// for the spouse. The dochod and strata strings from SetFieldsNrPola are not used here.
        /// </summary>
        private void pit36DzialalnosciOsobisciePage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // ADD TO DANE PODATKOWE
            Kreator.AddDanePodatkowe("64", dzialOsobisciePodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("65", dzialOsobisciePodatnikPanel.KosztyUzyskania);
            Kreator.AddDanePodatkowe("68", dzialOsobisciePodatnikPanel.Zaliczki);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("115", dzialOsobiscieMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("116", dzialOsobiscieMalzonekPanel.KosztyUzyskania);
                Kreator.AddDanePodatkowe("119", dzialOsobiscieMalzonekPanel.Zaliczki);
            }

            // As on the other data pages, the commit comes after both people's values are added,
            // so one commit covers the whole page.
            Kreator.CommitZestawDaneLiczbowe();
        }

        #endregion
    }
}
