using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraWizard;
using Pit.Controls;
using Pity.Kreator.Components;
using Pity.Kreator.Components.PIT36;

namespace Pity.Kreator.KreatorPit36
{
    partial class KreatorPit36
    {
        /// <summary>
        /// Creates the pages in navigation order, the panels on them and their layout items, and attaches
        /// the page, wizard and panel handlers of the other two partial files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.podatnikDaneIdentPage = new WizardPage();
            this.infoDodatkowePage = new WizardPage();
            this.zrodlaDochoduPage = new WizardPage();
            this.pit36PracaPage = new WizardPage();
            this.pit36EmeryturyPage = new WizardPage();
            this.pozarolicznaDzialGospPodPage = new WizardPage();
            this.pozarolicznaDzialGospMalPage = new WizardPage();
            this.pit36DzialalnosciOsobisciePage = new WizardPage();
            this.najemPage = new WizardPage();
            this.pit36PrawaAutorPage = new WizardPage();
            this.pit36ZbycieRzeczyPage = new WizardPage();
            this.pit36InneZrodlaPage = new WizardPage();
            this.pitZgPage = new WizardPage();
            this.pitMPage = new WizardPage();
            this.odliczeniaDochodPage = new WizardPage();
            this.pit36OdliczeniaPage = new WizardPage();
            this.odliczeniaPodatekPage = new WizardPage();
            this.doliczeniaPage = new WizardPage();
            this.pit36OdsetkiNaliczonePage = new WizardPage();
            this.pitOPytaniaPage = new WizardPage();
            this.pitOOdliczeniaOdDochoduPage = new WizardPage();
            this.odliczeniaPodatekPitOPage = new WizardPage();
            this.obdarowaniPage = new WizardPage();
            this.pitDOdlDochodPage = new WizardPage();
            this.pitDOdlPodatekPage = new WizardPage();
            this.pit2kPage = new WizardPage();
            this.oppPage = new WizardPage();
            this.finishPage = new WizardPage();
            this.daneIdentyfikacyjnePodatPanel = new DaneIdentyfikacyjnePanel();
            this.daneIdentyfikacyjneMalzonek = new DaneIdentyfikacyjnePanel();
            this.infoDodatkowePanel1 = new InfoDodatkowePanel();
            this.zrodlaDochoduPodatnikPanel = new ZrodlaDochoduPanel();
            this.zrodlaDochoduMalzonekPanel = new ZrodlaDochoduPanel();
            this.wynagrodzeniePodatnikPanel = new WynagrodzeniePanel();
            this.wynagrodzenieMalzonekPanel = new WynagrodzeniePanel();
            this.emeryturyPodatnikPanel = new EmeryturyPanel();
            this.emeryturyMalzonekPanel = new EmeryturyPanel();
            this.pitBPodatnikPanel = new PitBPanel();
            this.pitBMalzonekPanel = new PitBPanel();
            this.lineSeparator1 = new LineSeparator();
            this.lineSeparator2 = new LineSeparator();
            this.zaliczkiPit36PodatnikPanel = new ZaliczkiPit36Panel();
            this.zaliczkiPit36MalzonekPanel = new ZaliczkiPit36Panel();
            this.dzialOsobisciePodatnikPanel = new DzialOsobisciePanel();
            this.dzialOsobiscieMalzonekPanel = new DzialOsobisciePanel();
            this.najemDzierzawaPodatnikPanel = new NajemDzierzawaPanel();
            this.najemDzierzawaMalzonekPanel = new NajemDzierzawaPanel();
            this.prawaAutorskiePodatnikPanel = new PrawaAutorskiePanel();
            this.prawaAutorskieMalzonekPanel = new PrawaAutorskiePanel();
            this.zbycieRzeczyPodatnikPanel = new ZbycieRzeczyPanel();
            this.zbycieRzeczyMalzonekPanel = new ZbycieRzeczyPanel();
            this.inneZrodlaPodatnikPanel = new InneZrodlaPanel();
            this.inneZrodlaMalzonekPanel = new InneZrodlaPanel();
            this.pitZgPanel1 = new PitZgPanel();
            this.odliczeniaOdDochoduPodatnikPanel = new OdliczeniaOdDochoduPanel();
            this.odliczeniaOdDochoduMalzonekPanel = new OdliczeniaOdDochoduPanel();
            this.pit36OdliczeniaPanel1 = new Pit36OdliczeniaPanel();
            this.odliczeniaOdPodatkuPodatnikPanel = new OdliczeniaOdPodatkuPanel();
            this.odliczeniaOdPodatkuMalzonekPanel = new OdliczeniaOdPodatkuPanel();
            this.pit36DoliczeniaPanel1 = new Pit36DoliczeniaPanel();
            this.odsetkiNaliczonePodatnikPanel = new OdsetkiNaliczonePanel();
            this.odsetkiNaliczoneMalzonekPanel = new OdsetkiNaliczonePanel();
            this.pitOPytaniaPanel1 = new PitOPytaniaPanel();
            this.pitOPodatnikDochod = new PitODochod();
            this.pitOMalzonekDochod = new PitODochod();
            this.pitOPodatekPodatnikPanel = new PitOPodatekPanel();
            this.pitOPodatekMalzonekPanel = new PitOPodatekPanel();
            this.obdarowaniPanel1 = new ObdarowaniPanel();
            this.pitDOdliczeniaDochodPanel1 = new PitDOdliczeniaDochodPanel();
            this.pitDOdliczeniaPodatekPanel1 = new PitDOdliczeniaPodatekPanel();
            this.pit2KPanel1 = new Pit2KPanel();
            this.daneOppPanel1 = new DaneOppPanel();
            this.podsumowaniePanel1 = new PodsumowaniePanel();
            this.pitMPodatnikPanel = new PitMPanel();
            this.pitMMalzonekPanel = new PitMPanel();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.daneIdentyfikacyjneMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.zrodlaDochoduMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl3 = new LayoutControl();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.wynagrodzenieMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl4 = new LayoutControl();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emeryturyMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl5 = new LayoutControl();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControl6 = new LayoutControl();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControl7 = new LayoutControl();
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.layoutControlItem11 = new LayoutControlItem();
            this.dzialalnoscOsobiscieMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl8 = new LayoutControl();
            this.layoutControlGroup8 = new LayoutControlGroup();
            this.layoutControlItem12 = new LayoutControlItem();
            this.najemDzierzawaMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl9 = new LayoutControl();
            this.layoutControlGroup9 = new LayoutControlGroup();
            this.layoutControlItem13 = new LayoutControlItem();
            this.prawaAutorskieMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl10 = new LayoutControl();
            this.layoutControlGroup10 = new LayoutControlGroup();
            this.layoutControlItem14 = new LayoutControlItem();
            this.zbycieRzeczyMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl11 = new LayoutControl();
            this.layoutControlGroup11 = new LayoutControlGroup();
            this.layoutControlItem15 = new LayoutControlItem();
            this.inneZrodlaMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl12 = new LayoutControl();
            this.layoutControlGroup12 = new LayoutControlGroup();
            this.layoutControlItem16 = new LayoutControlItem();
            this.odliczeniaOdDochoduMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl13 = new LayoutControl();
            this.layoutControlGroup13 = new LayoutControlGroup();
            this.layoutControlItem17 = new LayoutControlItem();
            this.odliczeniaOdPodatkuMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl14 = new LayoutControl();
            this.layoutControlGroup14 = new LayoutControlGroup();
            this.layoutControlItem18 = new LayoutControlItem();
            this.odsetkiNaliczoneMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl15 = new LayoutControl();
            this.layoutControlGroup15 = new LayoutControlGroup();
            this.layoutControlItem19 = new LayoutControlItem();
            this.pitOMalzonekLayoutItem = new LayoutControlItem();
            this.layoutControl16 = new LayoutControl();
            this.layoutControlGroup16 = new LayoutControlGroup();
            this.layoutControlItem20 = new LayoutControlItem();
            this.pitOPodatekMalzonekLayoutItem = new LayoutControlItem();
            this.pitmTabs = new XtraTabControl();
            this.pitMPodatnikTab = new XtraTabPage();
            this.pitMMalzonekTab = new XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Appearance.PageTitle.Font = new Font("Open Sans", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.mainWizard.Appearance.PageTitle.Options.UseFont = true;
            this.mainWizard.Appearance.PageTitle.Options.UseTextOptions = true;
            this.mainWizard.Appearance.PageTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainWizard.Controls.Add(this.podatnikDaneIdentPage);
            this.mainWizard.Controls.Add(this.infoDodatkowePage);
            this.mainWizard.Controls.Add(this.zrodlaDochoduPage);
            this.mainWizard.Controls.Add(this.pit36PracaPage);
            this.mainWizard.Controls.Add(this.pit36EmeryturyPage);
            this.mainWizard.Controls.Add(this.pozarolicznaDzialGospPodPage);
            this.mainWizard.Controls.Add(this.pozarolicznaDzialGospMalPage);
            this.mainWizard.Controls.Add(this.pit36DzialalnosciOsobisciePage);
            this.mainWizard.Controls.Add(this.najemPage);
            this.mainWizard.Controls.Add(this.pit36PrawaAutorPage);
            this.mainWizard.Controls.Add(this.pit36ZbycieRzeczyPage);
            this.mainWizard.Controls.Add(this.pit36InneZrodlaPage);
            this.mainWizard.Controls.Add(this.pitZgPage);
            this.mainWizard.Controls.Add(this.pitMPage);
            this.mainWizard.Controls.Add(this.odliczeniaDochodPage);
            this.mainWizard.Controls.Add(this.pit36OdliczeniaPage);
            this.mainWizard.Controls.Add(this.odliczeniaPodatekPage);
            this.mainWizard.Controls.Add(this.doliczeniaPage);
            this.mainWizard.Controls.Add(this.pit36OdsetkiNaliczonePage);
            this.mainWizard.Controls.Add(this.pitOPytaniaPage);
            this.mainWizard.Controls.Add(this.pitOOdliczeniaOdDochoduPage);
            this.mainWizard.Controls.Add(this.odliczeniaPodatekPitOPage);
            this.mainWizard.Controls.Add(this.obdarowaniPage);
            this.mainWizard.Controls.Add(this.pitDOdlDochodPage);
            this.mainWizard.Controls.Add(this.pitDOdlPodatekPage);
            this.mainWizard.Controls.Add(this.pit2kPage);
            this.mainWizard.Controls.Add(this.oppPage);
            this.mainWizard.Controls.Add(this.finishPage);
            this.mainWizard.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.mainWizard.Pages.AddRange(new BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.infoDodatkowePage,
            this.zrodlaDochoduPage,
            this.pit36PracaPage,
            this.pit36EmeryturyPage,
            this.pozarolicznaDzialGospPodPage,
            this.pozarolicznaDzialGospMalPage,
            this.pit36DzialalnosciOsobisciePage,
            this.najemPage,
            this.pit36PrawaAutorPage,
            this.pit36ZbycieRzeczyPage,
            this.pit36InneZrodlaPage,
            this.pitZgPage,
            this.pitMPage,
            this.odliczeniaDochodPage,
            this.pit36OdliczeniaPage,
            this.odliczeniaPodatekPage,
            this.doliczeniaPage,
            this.pit36OdsetkiNaliczonePage,
            this.pitOPytaniaPage,
            this.pitOOdliczeniaOdDochoduPage,
            this.odliczeniaPodatekPitOPage,
            this.obdarowaniPage,
            this.pitDOdlDochodPage,
            this.pitDOdlPodatekPage,
            this.pit2kPage,
            this.oppPage,
            this.finishPage});
            this.mainWizard.Size = new Size(921, 693);
            this.mainWizard.SelectedPageChanged += new WizardPageChangedEventHandler(this.mainWizard_SelectedPageChanged);
            this.mainWizard.CustomizeCommandButtons += new CustomizeCommandButtonsEventHandler(this.mainWizard_CustomizeCommandButtons);
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
            this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
            this.podatnikDaneIdentPage.Size = new Size(889, 550);
            this.podatnikDaneIdentPage.PageValidating += new WizardPageValidatingEventHandler(this.podatnikDaneIdentPage_PageValidating);
            this.podatnikDaneIdentPage.Controls.Add(this.layoutControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
            this.layoutControl1.Controls.Add(this.daneIdentyfikacyjneMalzonek);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.daneIdentyfikacyjneMalzonekLayoutItem });
            this.layoutControlItem1.Control = this.daneIdentyfikacyjnePodatPanel;
            this.daneIdentyfikacyjneMalzonekLayoutItem.Control = this.daneIdentyfikacyjneMalzonek;
            this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
            this.daneIdentyfikacyjnePodatPanel.Location = new Point(0, 0);
            this.daneIdentyfikacyjnePodatPanel.Size = new Size(440, 550);
            this.daneIdentyfikacyjneMalzonek.Name = "daneIdentyfikacyjneMalzonek";
            this.daneIdentyfikacyjneMalzonek.Location = new Point(445, 0);
            this.daneIdentyfikacyjneMalzonek.Size = new Size(440, 550);
            // 
            // infoDodatkowePage
            // 
            this.infoDodatkowePage.Name = "infoDodatkowePage";
            this.infoDodatkowePage.Text = "Informacje dodatkowe";
            this.infoDodatkowePage.Tag = "PIT-36|informacje dodatkowe";
            this.infoDodatkowePage.Size = new Size(889, 550);
            this.infoDodatkowePage.PageValidating += new WizardPageValidatingEventHandler(this.infoDodatkowePage_PageValidating);
            this.infoDodatkowePage.Controls.Add(this.infoDodatkowePanel1);
            this.infoDodatkowePanel1.Name = "infoDodatkowePanel1";
            this.infoDodatkowePanel1.Dock = DockStyle.Fill;
            // 
            // zrodlaDochoduPage
            // 
            this.zrodlaDochoduPage.Name = "pytaniaPit37CPage";
            this.zrodlaDochoduPage.Text = "Źródła przychodów";
            this.zrodlaDochoduPage.Tag = "|źródła przychodów";
            this.zrodlaDochoduPage.Size = new Size(889, 550);
            this.zrodlaDochoduPage.PageValidating += new WizardPageValidatingEventHandler(this.zrodlaDochoduPage_PageValidating);
            this.zrodlaDochoduPage.Controls.Add(this.layoutControl2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Controls.Add(this.zrodlaDochoduPodatnikPanel);
            this.layoutControl2.Controls.Add(this.zrodlaDochoduMalzonekPanel);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2, this.zrodlaDochoduMalzonekLayoutItem });
            this.layoutControlItem2.Control = this.zrodlaDochoduPodatnikPanel;
            this.zrodlaDochoduMalzonekLayoutItem.Control = this.zrodlaDochoduMalzonekPanel;
            this.zrodlaDochoduPodatnikPanel.Name = "zrodlaDochoduPodatnikPanel";
            this.zrodlaDochoduPodatnikPanel.Location = new Point(0, 0);
            this.zrodlaDochoduPodatnikPanel.Size = new Size(440, 550);
            this.zrodlaDochoduMalzonekPanel.Name = "zrodlaDochoduMalzonekPanel";
            this.zrodlaDochoduMalzonekPanel.Location = new Point(445, 0);
            this.zrodlaDochoduMalzonekPanel.Size = new Size(440, 550);
            // 
            // pit36PracaPage
            // 
            this.pit36PracaPage.Name = "pit36PracaPage";
            this.pit36PracaPage.Text = "Wynagrodzenia";
            this.pit36PracaPage.Tag = "|wynagrodzenia";
            this.pit36PracaPage.Size = new Size(889, 550);
            this.pit36PracaPage.Visible = false;
            this.pit36PracaPage.PageValidating += new WizardPageValidatingEventHandler(this.pit36PracaPage_PageValidating);
            this.pit36PracaPage.Controls.Add(this.layoutControl3);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Controls.Add(this.wynagrodzeniePodatnikPanel);
            this.layoutControl3.Controls.Add(this.wynagrodzenieMalzonekPanel);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3, this.wynagrodzenieMalzonekLayoutItem });
            this.layoutControlItem3.Control = this.wynagrodzeniePodatnikPanel;
            this.wynagrodzenieMalzonekLayoutItem.Control = this.wynagrodzenieMalzonekPanel;
            this.wynagrodzeniePodatnikPanel.Name = "wynagrodzeniePodatnikPanel";
            this.wynagrodzeniePodatnikPanel.Location = new Point(0, 0);
            this.wynagrodzeniePodatnikPanel.Size = new Size(440, 550);
            this.wynagrodzenieMalzonekPanel.Name = "wynagrodzenieMalzonekPanel";
            this.wynagrodzenieMalzonekPanel.Location = new Point(445, 0);
            this.wynagrodzenieMalzonekPanel.Size = new Size(440, 550);
            // 
            // pit36EmeryturyPage
            // 
            this.pit36EmeryturyPage.Name = "pit36EmeryturyPage";
            this.pit36EmeryturyPage.Text = "Emerytury i renty";
            this.pit36EmeryturyPage.Tag = "|emerytury i renty";
            this.pit36EmeryturyPage.Size = new Size(889, 550);
            this.pit36EmeryturyPage.Visible = false;
            this.pit36EmeryturyPage.PageValidating += new WizardPageValidatingEventHandler(this.pit36EmeryturyPage_PageValidating);
            this.pit36EmeryturyPage.Controls.Add(this.layoutControl4);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Dock = DockStyle.Fill;
            this.layoutControl4.Controls.Add(this.emeryturyPodatnikPanel);
            this.layoutControl4.Controls.Add(this.emeryturyMalzonekPanel);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem4, this.emeryturyMalzonekLayoutItem });
            this.layoutControlItem4.Control = this.emeryturyPodatnikPanel;
            this.emeryturyMalzonekLayoutItem.Control = this.emeryturyMalzonekPanel;
            this.emeryturyPodatnikPanel.Name = "emeryturyPodatnikPanel";
            this.emeryturyPodatnikPanel.Location = new Point(0, 0);
            this.emeryturyPodatnikPanel.Size = new Size(440, 550);
            this.emeryturyMalzonekPanel.Name = "emeryturyMalzonekPanel";
            this.emeryturyMalzonekPanel.Location = new Point(445, 0);
            this.emeryturyMalzonekPanel.Size = new Size(440, 550);
            // 
            // pozarolicznaDzialGospPodPage
            // 
            this.pozarolicznaDzialGospPodPage.Name = "pozarolicznaDzialGospPodPage";
            this.pozarolicznaDzialGospPodPage.Text = "Działalność gospodarcza podatnika";
            this.pozarolicznaDzialGospPodPage.Tag = "PIT/B|działalność podatnika";
            this.pozarolicznaDzialGospPodPage.Size = new Size(889, 550);
            this.pozarolicznaDzialGospPodPage.Visible = false;
            this.pozarolicznaDzialGospPodPage.PageInit += new System.EventHandler(this.pozarolicznaDzialGospPodPage_PageInit);
            this.pozarolicznaDzialGospPodPage.PageValidating += new WizardPageValidatingEventHandler(this.pozarolicznaDzialGospPodPage_PageValidating);
            this.pozarolicznaDzialGospPodPage.Controls.Add(this.layoutControl5);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Controls.Add(this.pitBPodatnikPanel);
            this.layoutControl5.Controls.Add(this.lineSeparator1);
            this.layoutControl5.Controls.Add(this.zaliczkiPit36PodatnikPanel);
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7 });
            this.layoutControlItem5.Control = this.pitBPodatnikPanel;
            this.layoutControlItem6.Control = this.lineSeparator1;
            this.layoutControlItem7.Control = this.zaliczkiPit36PodatnikPanel;
            this.pitBPodatnikPanel.Name = "pitBPanel1";
            this.pitBPodatnikPanel.Location = new Point(0, 0);
            this.pitBPodatnikPanel.Size = new Size(889, 260);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Location = new Point(0, 262);
            this.lineSeparator1.Size = new Size(889, 12);
            this.zaliczkiPit36PodatnikPanel.Name = "zaliczkiPit36PodatnikPanel";
            this.zaliczkiPit36PodatnikPanel.Location = new Point(0, 276);
            this.zaliczkiPit36PodatnikPanel.Size = new Size(889, 274);
            // 
            // pozarolicznaDzialGospMalPage
            // 
            this.pozarolicznaDzialGospMalPage.Name = "pozarolicznaDzialGospMalPage";
            this.pozarolicznaDzialGospMalPage.Text = "Działalność gospodarcza małżonka";
            this.pozarolicznaDzialGospMalPage.Tag = "|działalność małżonka";
            this.pozarolicznaDzialGospMalPage.Size = new Size(889, 550);
            this.pozarolicznaDzialGospMalPage.Visible = false;
            this.pozarolicznaDzialGospMalPage.PageInit += new System.EventHandler(this.pozarolicznaDzialGospMalPage_PageInit);
            this.pozarolicznaDzialGospMalPage.PageValidating += new WizardPageValidatingEventHandler(this.pozarolicznaDzialGospMalPage_PageValidating);
            this.pozarolicznaDzialGospMalPage.Controls.Add(this.layoutControl6);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Dock = DockStyle.Fill;
            this.layoutControl6.Controls.Add(this.pitBMalzonekPanel);
            this.layoutControl6.Controls.Add(this.lineSeparator2);
            this.layoutControl6.Controls.Add(this.zaliczkiPit36MalzonekPanel);
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem10 });
            this.layoutControlItem8.Control = this.pitBMalzonekPanel;
            this.layoutControlItem9.Control = this.lineSeparator2;
            this.layoutControlItem10.Control = this.zaliczkiPit36MalzonekPanel;
            this.pitBMalzonekPanel.Name = "pitBPanel2";
            this.pitBMalzonekPanel.Location = new Point(0, 0);
            this.pitBMalzonekPanel.Size = new Size(889, 260);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Location = new Point(0, 262);
            this.lineSeparator2.Size = new Size(889, 12);
            this.zaliczkiPit36MalzonekPanel.Name = "zaliczkiPit36MalzonekPanel";
            this.zaliczkiPit36MalzonekPanel.Location = new Point(0, 276);
            this.zaliczkiPit36MalzonekPanel.Size = new Size(889, 274);
            // 
            // pit36DzialalnosciOsobisciePage
            // 
            this.pit36DzialalnosciOsobisciePage.Name = "pit36DzialalnosciOsobisciePage";
            this.pit36DzialalnosciOsobisciePage.Text = "Działalność wykonywana osobiście";
            this.pit36DzialalnosciOsobisciePage.Tag = "|działalność wykonywana osobiście";
            this.pit36DzialalnosciOsobisciePage.Size = new Size(889, 550);
            this.pit36DzialalnosciOsobisciePage.Visible = false;
            this.pit36DzialalnosciOsobisciePage.PageValidating += new WizardPageValidatingEventHandler(this.pit36DzialalnosciOsobisciePage_PageValidating);
            this.pit36DzialalnosciOsobisciePage.Controls.Add(this.layoutControl7);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Dock = DockStyle.Fill;
            this.layoutControl7.Controls.Add(this.dzialOsobisciePodatnikPanel);
            this.layoutControl7.Controls.Add(this.dzialOsobiscieMalzonekPanel);
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem11, this.dzialalnoscOsobiscieMalzonekLayoutItem });
            this.layoutControlItem11.Control = this.dzialOsobisciePodatnikPanel;
            this.dzialalnoscOsobiscieMalzonekLayoutItem.Control = this.dzialOsobiscieMalzonekPanel;
            this.dzialOsobisciePodatnikPanel.Name = "dzialOsobisciePodatnikPanel";
            this.dzialOsobisciePodatnikPanel.Location = new Point(0, 0);
            this.dzialOsobisciePodatnikPanel.Size = new Size(440, 550);
            this.dzialOsobiscieMalzonekPanel.Name = "dzialOsobiscieMalzonekPanel";
            this.dzialOsobiscieMalzonekPanel.Location = new Point(445, 0);
            this.dzialOsobiscieMalzonekPanel.Size = new Size(440, 550);
            // 
            // najemPage
            // 
            this.najemPage.Name = "najemPage";
            this.najemPage.Text = "Najem, podnajem, dzierżawa";
            this.najemPage.Tag = "|najem i dzierżawa";
            this.najemPage.Size = new Size(889, 550);
            this.najemPage.Visible = false;
            this.najemPage.PageValidating += new WizardPageValidatingEventHandler(this.najemPage_PageValidating);
            this.najemPage.Controls.Add(this.layoutControl8);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Dock = DockStyle.Fill;
            this.layoutControl8.Controls.Add(this.najemDzierzawaPodatnikPanel);
            this.layoutControl8.Controls.Add(this.najemDzierzawaMalzonekPanel);
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControlGroup8.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem12, this.najemDzierzawaMalzonekLayoutItem });
            this.layoutControlItem12.Control = this.najemDzierzawaPodatnikPanel;
            this.najemDzierzawaMalzonekLayoutItem.Control = this.najemDzierzawaMalzonekPanel;
            this.najemDzierzawaPodatnikPanel.Name = "najemDzierzawaPodatnikPanel";
            this.najemDzierzawaPodatnikPanel.Location = new Point(0, 0);
            this.najemDzierzawaPodatnikPanel.Size = new Size(440, 550);
            this.najemDzierzawaMalzonekPanel.Name = "najemDzierzawaMalzonekPanel";
            this.najemDzierzawaMalzonekPanel.Location = new Point(445, 0);
            this.najemDzierzawaMalzonekPanel.Size = new Size(440, 550);
            // 
            // pit36PrawaAutorPage
            // 
            this.pit36PrawaAutorPage.Name = "pit36PrawaAutorPage";
            this.pit36PrawaAutorPage.Text = "Prawa autorskie";
            this.pit36PrawaAutorPage.Tag = "|prawa autorskie";
            this.pit36PrawaAutorPage.Size = new Size(889, 550);
            this.pit36PrawaAutorPage.Visible = false;
            this.pit36PrawaAutorPage.PageValidating += new WizardPageValidatingEventHandler(this.pit36PrawaAutorPage_PageValidating);
            this.pit36PrawaAutorPage.Controls.Add(this.layoutControl9);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Dock = DockStyle.Fill;
            this.layoutControl9.Controls.Add(this.prawaAutorskiePodatnikPanel);
            this.layoutControl9.Controls.Add(this.prawaAutorskieMalzonekPanel);
            this.layoutControl9.Root = this.layoutControlGroup9;
            this.layoutControlGroup9.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem13, this.prawaAutorskieMalzonekLayoutItem });
            this.layoutControlItem13.Control = this.prawaAutorskiePodatnikPanel;
            this.prawaAutorskieMalzonekLayoutItem.Control = this.prawaAutorskieMalzonekPanel;
            this.prawaAutorskiePodatnikPanel.Name = "prawaAutorskiePodatnikPanel";
            this.prawaAutorskiePodatnikPanel.Location = new Point(0, 0);
            this.prawaAutorskiePodatnikPanel.Size = new Size(440, 550);
            this.prawaAutorskieMalzonekPanel.Name = "prawaAutorskieMalzonekPanel";
            this.prawaAutorskieMalzonekPanel.Location = new Point(445, 0);
            this.prawaAutorskieMalzonekPanel.Size = new Size(440, 550);
            // 
            // pit36ZbycieRzeczyPage
            // 
            this.pit36ZbycieRzeczyPage.Name = "pit36ZbycieRzeczyPage";
            this.pit36ZbycieRzeczyPage.Text = "Odpłatne zbycie rzeczy";
            this.pit36ZbycieRzeczyPage.Tag = "|zbycie rzeczy";
            this.pit36ZbycieRzeczyPage.Size = new Size(889, 550);
            this.pit36ZbycieRzeczyPage.Visible = false;
            this.pit36ZbycieRzeczyPage.PageValidating += new WizardPageValidatingEventHandler(this.pit36ZbycieRzeczyPage_PageValidating);
            this.pit36ZbycieRzeczyPage.Controls.Add(this.layoutControl10);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Dock = DockStyle.Fill;
            this.layoutControl10.Controls.Add(this.zbycieRzeczyPodatnikPanel);
            this.layoutControl10.Controls.Add(this.zbycieRzeczyMalzonekPanel);
            this.layoutControl10.Root = this.layoutControlGroup10;
            this.layoutControlGroup10.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem14, this.zbycieRzeczyMalzonekLayoutItem });
            this.layoutControlItem14.Control = this.zbycieRzeczyPodatnikPanel;
            this.zbycieRzeczyMalzonekLayoutItem.Control = this.zbycieRzeczyMalzonekPanel;
            this.zbycieRzeczyPodatnikPanel.Name = "zbycieRzeczyPodatnikPanel";
            this.zbycieRzeczyPodatnikPanel.Location = new Point(0, 0);
            this.zbycieRzeczyPodatnikPanel.Size = new Size(440, 550);
            this.zbycieRzeczyMalzonekPanel.Name = "zbycieRzeczyMalzonekPanel";
            this.zbycieRzeczyMalzonekPanel.Location = new Point(445, 0);
            this.zbycieRzeczyMalzonekPanel.Size = new Size(440, 550);
            // 
            // pit36InneZrodlaPage
            // 
            this.pit36InneZrodlaPage.Name = "pit36InneZrodlaPage";
            this.pit36InneZrodlaPage.Text = "Inne źródła";
            this.pit36InneZrodlaPage.Tag = "|inne źródła";
            this.pit36InneZrodlaPage.Size = new Size(889, 550);
            this.pit36InneZrodlaPage.Visible = false;
            this.pit36InneZrodlaPage.PageCommit += new System.EventHandler(this.pit36InneZrodlaPage_PageCommit);
            this.pit36InneZrodlaPage.Controls.Add(this.layoutControl11);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Dock = DockStyle.Fill;
            this.layoutControl11.Controls.Add(this.inneZrodlaPodatnikPanel);
            this.layoutControl11.Controls.Add(this.inneZrodlaMalzonekPanel);
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControlGroup11.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem15, this.inneZrodlaMalzonekLayoutItem });
            this.layoutControlItem15.Control = this.inneZrodlaPodatnikPanel;
            this.inneZrodlaMalzonekLayoutItem.Control = this.inneZrodlaMalzonekPanel;
            this.inneZrodlaPodatnikPanel.Name = "inneZrodlaPodatnikPanel";
            this.inneZrodlaPodatnikPanel.Location = new Point(0, 0);
            this.inneZrodlaPodatnikPanel.Size = new Size(440, 550);
            this.inneZrodlaMalzonekPanel.Name = "inneZrodlaMalzonekPanel";
            this.inneZrodlaMalzonekPanel.Location = new Point(445, 0);
            this.inneZrodlaMalzonekPanel.Size = new Size(440, 550);
            // 
            // pitZgPage
            // 
            this.pitZgPage.Name = "pitZgPage";
            this.pitZgPage.Text = "PIT/ZG: dochody zagraniczne";
            this.pitZgPage.Tag = "PIT/ZG|dochody zagraniczne";
            this.pitZgPage.Size = new Size(889, 550);
            this.pitZgPage.Visible = false;
            this.pitZgPage.PageValidating += new WizardPageValidatingEventHandler(this.pitZgPage_PageValidating);
            this.pitZgPage.Controls.Add(this.pitZgPanel1);
            this.pitZgPanel1.Name = "pitZgPanel1";
            this.pitZgPanel1.Dock = DockStyle.Fill;
            // 
            // pitMPage
            // 
            this.pitMPage.Name = "pitMPage";
            this.pitMPage.Text = "PIT/M: dochody małoletnich dzieci";
            this.pitMPage.Tag = "PIT/M|dochody dzieci";
            this.pitMPage.Size = new Size(889, 550);
            this.pitMPage.Visible = false;
            this.pitMPage.PageInit += new System.EventHandler(this.pitMPage_PageInit);
            this.pitMPage.PageValidating += new WizardPageValidatingEventHandler(this.pitMPage_PageValidating);
            this.pitMPage.Controls.Add(this.pitmTabs);
            this.pitmTabs.Name = "pitmTabs";
            this.pitmTabs.Dock = DockStyle.Fill;
            this.pitmTabs.TabPages.AddRange(new XtraTabPage[] { this.pitMPodatnikTab, this.pitMMalzonekTab });
            this.pitMPodatnikTab.Text = "Podatnik";
            this.pitMMalzonekTab.Text = "Małżonek";
            this.pitMPodatnikTab.Controls.Add(this.pitMPodatnikPanel);
            this.pitMMalzonekTab.Controls.Add(this.pitMMalzonekPanel);
            this.pitMPodatnikPanel.Name = "pitMPanel1";
            this.pitMPodatnikPanel.Dock = DockStyle.Fill;
            this.pitMMalzonekPanel.Name = "pitMPanel2";
            this.pitMMalzonekPanel.Dock = DockStyle.Fill;
            // 
            // odliczeniaDochodPage
            // 
            this.odliczeniaDochodPage.Name = "odliczeniaDochodPage";
            this.odliczeniaDochodPage.Text = "Składki na ubezpieczenia społeczne";
            this.odliczeniaDochodPage.Tag = "Odliczenia|składki społeczne";
            this.odliczeniaDochodPage.Size = new Size(889, 550);
            this.odliczeniaDochodPage.PageValidating += new WizardPageValidatingEventHandler(this.odliczeniaDochodPage_PageValidating);
            this.odliczeniaDochodPage.Controls.Add(this.layoutControl12);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Dock = DockStyle.Fill;
            this.layoutControl12.Controls.Add(this.odliczeniaOdDochoduPodatnikPanel);
            this.layoutControl12.Controls.Add(this.odliczeniaOdDochoduMalzonekPanel);
            this.layoutControl12.Root = this.layoutControlGroup12;
            this.layoutControlGroup12.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem16, this.odliczeniaOdDochoduMalzonekLayoutItem });
            this.layoutControlItem16.Control = this.odliczeniaOdDochoduPodatnikPanel;
            this.odliczeniaOdDochoduMalzonekLayoutItem.Control = this.odliczeniaOdDochoduMalzonekPanel;
            this.odliczeniaOdDochoduPodatnikPanel.Name = "odliczeniaOdDochoduPodatnikPanel";
            this.odliczeniaOdDochoduPodatnikPanel.Location = new Point(0, 0);
            this.odliczeniaOdDochoduPodatnikPanel.Size = new Size(440, 550);
            this.odliczeniaOdDochoduMalzonekPanel.Name = "odliczeniaOdDochoduMalzonekPanel";
            this.odliczeniaOdDochoduMalzonekPanel.Location = new Point(445, 0);
            this.odliczeniaOdDochoduMalzonekPanel.Size = new Size(440, 550);
            // 
            // pit36OdliczeniaPage
            // 
            this.pit36OdliczeniaPage.Name = "pit36OdliczeniaPage";
            this.pit36OdliczeniaPage.Text = "Odliczenia od dochodu";
            this.pit36OdliczeniaPage.Tag = "|odliczenia od dochodu";
            this.pit36OdliczeniaPage.Size = new Size(889, 550);
            this.pit36OdliczeniaPage.PageCommit += new System.EventHandler(this.pit36OdliczeniaPage_PageCommit);
            this.pit36OdliczeniaPage.Controls.Add(this.pit36OdliczeniaPanel1);
            this.pit36OdliczeniaPanel1.Name = "pit36OdliczeniaPanel1";
            this.pit36OdliczeniaPanel1.Dock = DockStyle.Fill;
            // 
            // odliczeniaPodatekPage
            // 
            this.odliczeniaPodatekPage.Name = "odliczeniaPodatekPage";
            this.odliczeniaPodatekPage.Text = "Składki na ubezpieczenie zdrowotne";
            this.odliczeniaPodatekPage.Tag = "|składki zdrowotne";
            this.odliczeniaPodatekPage.Size = new Size(889, 550);
            this.odliczeniaPodatekPage.PageValidating += new WizardPageValidatingEventHandler(this.odliczeniaPodatekPage_PageValidating);
            this.odliczeniaPodatekPage.Controls.Add(this.layoutControl13);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Dock = DockStyle.Fill;
            this.layoutControl13.Controls.Add(this.odliczeniaOdPodatkuPodatnikPanel);
            this.layoutControl13.Controls.Add(this.odliczeniaOdPodatkuMalzonekPanel);
            this.layoutControl13.Root = this.layoutControlGroup13;
            this.layoutControlGroup13.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem17, this.odliczeniaOdPodatkuMalzonekLayoutItem });
            this.layoutControlItem17.Control = this.odliczeniaOdPodatkuPodatnikPanel;
            this.odliczeniaOdPodatkuMalzonekLayoutItem.Control = this.odliczeniaOdPodatkuMalzonekPanel;
            this.odliczeniaOdPodatkuPodatnikPanel.Name = "odliczeniaOdPodatkuPodatnikPanel";
            this.odliczeniaOdPodatkuPodatnikPanel.Location = new Point(0, 0);
            this.odliczeniaOdPodatkuPodatnikPanel.Size = new Size(440, 550);
            this.odliczeniaOdPodatkuMalzonekPanel.Name = "odliczeniaOdPodatkuMalzonekPanel";
            this.odliczeniaOdPodatkuMalzonekPanel.Location = new Point(445, 0);
            this.odliczeniaOdPodatkuMalzonekPanel.Size = new Size(440, 550);
            // 
            // doliczeniaPage
            // 
            this.doliczeniaPage.Name = "doliczeniaPage";
            this.doliczeniaPage.Text = "Kwoty doliczane do podatku";
            this.doliczeniaPage.Tag = "|doliczenia";
            this.doliczeniaPage.Size = new Size(889, 550);
            this.doliczeniaPage.PageCommit += new System.EventHandler(this.doliczeniaPage_PageCommit);
            this.doliczeniaPage.Controls.Add(this.pit36DoliczeniaPanel1);
            this.pit36DoliczeniaPanel1.Name = "pit36DoliczeniaPanel1";
            this.pit36DoliczeniaPanel1.Dock = DockStyle.Fill;
            // 
            // pit36OdsetkiNaliczonePage
            // 
            this.pit36OdsetkiNaliczonePage.Name = "pit36OdsetkiNaliczonePage";
            this.pit36OdsetkiNaliczonePage.Text = "Odsetki naliczone";
            this.pit36OdsetkiNaliczonePage.Tag = "|odsetki naliczone";
            this.pit36OdsetkiNaliczonePage.Size = new Size(889, 550);
            this.pit36OdsetkiNaliczonePage.PageCommit += new System.EventHandler(this.pit36OdsetkiNaliczonePage_PageCommit);
            this.pit36OdsetkiNaliczonePage.Controls.Add(this.layoutControl14);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Dock = DockStyle.Fill;
            this.layoutControl14.Controls.Add(this.odsetkiNaliczonePodatnikPanel);
            this.layoutControl14.Controls.Add(this.odsetkiNaliczoneMalzonekPanel);
            this.layoutControl14.Root = this.layoutControlGroup14;
            this.layoutControlGroup14.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem18, this.odsetkiNaliczoneMalzonekLayoutItem });
            this.layoutControlItem18.Control = this.odsetkiNaliczonePodatnikPanel;
            this.odsetkiNaliczoneMalzonekLayoutItem.Control = this.odsetkiNaliczoneMalzonekPanel;
            this.odsetkiNaliczonePodatnikPanel.Name = "odsetkiNaliczonePodatnikPanel";
            this.odsetkiNaliczonePodatnikPanel.Location = new Point(0, 0);
            this.odsetkiNaliczonePodatnikPanel.Size = new Size(440, 550);
            this.odsetkiNaliczoneMalzonekPanel.Name = "odsetkiNaliczoneMalzonekPanel";
            this.odsetkiNaliczoneMalzonekPanel.Location = new Point(445, 0);
            this.odsetkiNaliczoneMalzonekPanel.Size = new Size(440, 550);
            // 
            // pitOPytaniaPage
            // 
            this.pitOPytaniaPage.Name = "pitOPytaniaPage";
            this.pitOPytaniaPage.Text = "Załącznik PIT/O";
            this.pitOPytaniaPage.Tag = "PIT/O|wybór odliczeń";
            this.pitOPytaniaPage.Size = new Size(889, 550);
            this.pitOPytaniaPage.Visible = false;
            this.pitOPytaniaPage.PageValidating += new WizardPageValidatingEventHandler(this.pitOPytaniaPage_PageValidating);
            this.pitOPytaniaPage.Controls.Add(this.pitOPytaniaPanel1);
            this.pitOPytaniaPanel1.Name = "pitOPytaniaPanel1";
            this.pitOPytaniaPanel1.Dock = DockStyle.Fill;
            // 
            // pitOOdliczeniaOdDochoduPage
            // 
            this.pitOOdliczeniaOdDochoduPage.Name = "pitOOdliczeniaOdDochoduPage";
            this.pitOOdliczeniaOdDochoduPage.Text = "PIT/O: odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Tag = "|odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Size = new Size(889, 550);
            this.pitOOdliczeniaOdDochoduPage.Visible = false;
            this.pitOOdliczeniaOdDochoduPage.PageValidating += new WizardPageValidatingEventHandler(this.pitOOdliczeniaOdDochoduPage_PageValidating);
            this.pitOOdliczeniaOdDochoduPage.Controls.Add(this.layoutControl15);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Dock = DockStyle.Fill;
            this.layoutControl15.Controls.Add(this.pitOPodatnikDochod);
            this.layoutControl15.Controls.Add(this.pitOMalzonekDochod);
            this.layoutControl15.Root = this.layoutControlGroup15;
            this.layoutControlGroup15.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem19, this.pitOMalzonekLayoutItem });
            this.layoutControlItem19.Control = this.pitOPodatnikDochod;
            this.pitOMalzonekLayoutItem.Control = this.pitOMalzonekDochod;
            this.pitOPodatnikDochod.Name = "pitOPodatnikDochod";
            this.pitOPodatnikDochod.Location = new Point(0, 0);
            this.pitOPodatnikDochod.Size = new Size(440, 550);
            this.pitOMalzonekDochod.Name = "pitOMalzonekDochod";
            this.pitOMalzonekDochod.Location = new Point(445, 0);
            this.pitOMalzonekDochod.Size = new Size(440, 550);
            // 
            // odliczeniaPodatekPitOPage
            // 
            this.odliczeniaPodatekPitOPage.Name = "odliczeniaPodatekPitOPage";
            this.odliczeniaPodatekPitOPage.Text = "PIT/O: odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Tag = "|odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Size = new Size(889, 550);
            this.odliczeniaPodatekPitOPage.Visible = false;
            this.odliczeniaPodatekPitOPage.PageValidating += new WizardPageValidatingEventHandler(this.odliczeniaPodatekPitOPage_PageValidating);
            this.odliczeniaPodatekPitOPage.Controls.Add(this.layoutControl16);
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Dock = DockStyle.Fill;
            this.layoutControl16.Controls.Add(this.pitOPodatekPodatnikPanel);
            this.layoutControl16.Controls.Add(this.pitOPodatekMalzonekPanel);
            this.layoutControl16.Root = this.layoutControlGroup16;
            this.layoutControlGroup16.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem20, this.pitOPodatekMalzonekLayoutItem });
            this.layoutControlItem20.Control = this.pitOPodatekPodatnikPanel;
            this.pitOPodatekMalzonekLayoutItem.Control = this.pitOPodatekMalzonekPanel;
            this.pitOPodatekPodatnikPanel.Name = "pitOPodatekPodatnikPanel";
            this.pitOPodatekPodatnikPanel.Location = new Point(0, 0);
            this.pitOPodatekPodatnikPanel.Size = new Size(440, 550);
            this.pitOPodatekMalzonekPanel.Name = "pitOPodatekMalzonekPanel";
            this.pitOPodatekMalzonekPanel.Location = new Point(445, 0);
            this.pitOPodatekMalzonekPanel.Size = new Size(440, 550);
            // 
            // obdarowaniPage
            // 
            this.obdarowaniPage.Name = "obdarowaniPage";
            this.obdarowaniPage.Text = "Dane obdarowanych";
            this.obdarowaniPage.Tag = "|dane obdarowanych";
            this.obdarowaniPage.Size = new Size(889, 550);
            this.obdarowaniPage.Visible = false;
            this.obdarowaniPage.PageInit += new System.EventHandler(this.obdarowaniPage_PageInit);
            this.obdarowaniPage.PageValidating += new WizardPageValidatingEventHandler(this.obdarowaniPage_PageValidating);
            this.obdarowaniPage.Controls.Add(this.obdarowaniPanel1);
            this.obdarowaniPanel1.Name = "obdarowaniPanel1";
            this.obdarowaniPanel1.Dock = DockStyle.Fill;
            // 
            // pitDOdlDochodPage
            // 
            this.pitDOdlDochodPage.Name = "pitDOdlDochodPage";
            this.pitDOdlDochodPage.Text = "PIT/D: odliczenia od dochodu/przychodu";
            this.pitDOdlDochodPage.Tag = "PIT/D|odliczenia od dochodu / przychodu";
            this.pitDOdlDochodPage.Size = new Size(889, 550);
            this.pitDOdlDochodPage.Visible = false;
            this.pitDOdlDochodPage.PageValidating += new WizardPageValidatingEventHandler(this.pitDOdlDochodPage_PageValidating);
            this.pitDOdlDochodPage.Controls.Add(this.pitDOdliczeniaDochodPanel1);
            this.pitDOdliczeniaDochodPanel1.Name = "pitDOdliczeniaDochodPanel1";
            this.pitDOdliczeniaDochodPanel1.Dock = DockStyle.Fill;
            // 
            // pitDOdlPodatekPage
            // 
            this.pitDOdlPodatekPage.Name = "pitDOdlPodatekPage";
            this.pitDOdlPodatekPage.Text = "PIT/D: odliczenia od podatku";
            this.pitDOdlPodatekPage.Tag = "|odliczenia od podatku";
            this.pitDOdlPodatekPage.Size = new Size(889, 550);
            this.pitDOdlPodatekPage.Visible = false;
            this.pitDOdlPodatekPage.PageValidating += new WizardPageValidatingEventHandler(this.pitDOdlPodatekPage_PageValidating);
            this.pitDOdlPodatekPage.Controls.Add(this.pitDOdliczeniaPodatekPanel1);
            this.pitDOdliczeniaPodatekPanel1.Name = "pitDOdliczeniaPodatekPanel1";
            this.pitDOdliczeniaPodatekPanel1.Dock = DockStyle.Fill;
            // 
            // pit2kPage
            // 
            this.pit2kPage.Name = "pit2kPage";
            this.pit2kPage.Text = "PIT-2K: dane inwestycji";
            this.pit2kPage.Tag = "PIT-2K|dane inwestycji";
            this.pit2kPage.Size = new Size(889, 550);
            this.pit2kPage.Visible = false;
            this.pit2kPage.PageValidating += new WizardPageValidatingEventHandler(this.pit2kPage_PageValidating);
            this.pit2kPage.Controls.Add(this.pit2KPanel1);
            this.pit2KPanel1.Name = "pit2KPanel1";
            this.pit2KPanel1.Dock = DockStyle.Fill;
            // 
            // oppPage
            // 
            this.oppPage.Name = "oppPage";
            this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
            this.oppPage.Tag = "Podsumowanie|przekazanie 1% dla opp";
            this.oppPage.Size = new Size(889, 550);
            this.oppPage.PageInit += new System.EventHandler(this.oppPage_PageInit);
            this.oppPage.PageValidating += new WizardPageValidatingEventHandler(this.oppPage_PageValidating);
            this.oppPage.Controls.Add(this.daneOppPanel1);
            this.daneOppPanel1.Name = "daneOppPanel1";
            this.daneOppPanel1.Dock = DockStyle.Fill;
            // 
            // finishPage
            // 
            this.finishPage.Name = "finishPage";
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.Tag = "|podsumowanie";
            this.finishPage.Size = new Size(889, 550);
            this.finishPage.PageInit += new System.EventHandler(this.finishPage_PageInit);
            this.finishPage.Controls.Add(this.podsumowaniePanel1);
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Dock = DockStyle.Fill;
            // 
            // panels
            // 
            this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
            this.daneIdentyfikacyjnePodatPanel.IsNip = true;
            this.daneIdentyfikacyjneMalzonek.NazwaPodatnika = "Dane identyfikacyjne małżonka";
            this.daneIdentyfikacyjneMalzonek.IsNip = true;
            this.zrodlaDochoduPodatnikPanel.Title = "Podatnik";
            this.zrodlaDochoduMalzonekPanel.Title = "Małżonek";
            this.wynagrodzeniePodatnikPanel.Title = "Podatnik";
            this.wynagrodzenieMalzonekPanel.Title = "Małżonek";
            this.emeryturyPodatnikPanel.Title = "Podatnik";
            this.emeryturyMalzonekPanel.Title = "Małżonek";
            this.zaliczkiPit36PodatnikPanel.Title = "Zaliczki podatnika";
            this.zaliczkiPit36MalzonekPanel.Title = "Zaliczki małżonka";
            this.dzialOsobisciePodatnikPanel.Title = "Podatnik";
            this.dzialOsobiscieMalzonekPanel.Title = "Małżonek";
            this.najemDzierzawaPodatnikPanel.Title = "Podatnik";
            this.najemDzierzawaMalzonekPanel.Title = "Małżonek";
            this.prawaAutorskiePodatnikPanel.Title = "Podatnik";
            this.prawaAutorskieMalzonekPanel.Title = "Małżonek";
            this.zbycieRzeczyPodatnikPanel.Title = "Podatnik";
            this.zbycieRzeczyMalzonekPanel.Title = "Małżonek";
            this.inneZrodlaPodatnikPanel.Title = "Podatnik";
            this.inneZrodlaMalzonekPanel.Title = "Małżonek";
            this.odliczeniaOdDochoduPodatnikPanel.Title = "Podatnik";
            this.odliczeniaOdDochoduMalzonekPanel.Title = "Małżonek";
            this.odliczeniaOdPodatkuPodatnikPanel.Title = "Podatnik";
            this.odliczeniaOdPodatkuMalzonekPanel.Title = "Małżonek";
            this.odsetkiNaliczonePodatnikPanel.Title = "Podatnik";
            this.odsetkiNaliczoneMalzonekPanel.Title = "Małżonek";
            this.pitOPodatnikDochod.Title = "Podatnik";
            this.pitOMalzonekDochod.Title = "Małżonek";
            this.pitOPodatekPodatnikPanel.Title = "Podatnik";
            this.pitOPodatekMalzonekPanel.Title = "Małżonek";
            this.obdarowaniPanel1.Malzonek = true;
            this.zrodlaDochoduPodatnikPanel.ZrodlaDochoduEvent += new ZrodlaDochoduPanel.ZrodlaDochoduEventHandler(this.zrodlaDochoduPanel_ZrodlaDochoduEvent);
            this.zrodlaDochoduMalzonekPanel.ZrodlaDochoduEvent += new ZrodlaDochoduPanel.ZrodlaDochoduEventHandler(this.zrodlaDochoduPanel_ZrodlaDochoduEvent);
            this.pitOPytaniaPanel1.PitOPytaniaEvent += new PitOPytaniaPanel.PitOPytaniaEventHandler(this.pitOPytaniaPanel1_PitOPytaniaEvent);
            this.pitOPodatekPodatnikPanel.PoliczUlgeDzieciEvent += new PitOPodatekPanel.PoliczUlgeDzieciHandler(this.pitOPodatekPanel_PoliczUlgeDzieciEvent);
            this.pitOPodatekMalzonekPanel.PoliczUlgeDzieciEvent += new PitOPodatekPanel.PoliczUlgeDzieciHandler(this.pitOPodatekPanel_PoliczUlgeDzieciEvent);
            this.odsetkiNaliczonePodatnikPanel.PoliczOdsetkiEvent += this.odsetkiNaliczonePodatnikPanel_PoliczOdsetkiEvent;
            this.pitBPodatnikPanel.PrzychodValueChange += new System.EventHandler(this.pitBPodatnikPanel_PrzychodValueChange);
            this.pitBPodatnikPanel.KosztyUzyskaniaValueChange += new System.EventHandler(this.pitBPodatnikPanel_KosztyUzyskaniaValueChange);
            this.pitBMalzonekPanel.PrzychodValueChange += new System.EventHandler(this.pitBMalzonekPanel_PrzychodValueChange);
            this.pitBMalzonekPanel.KosztyUzyskaniaValueChange += new System.EventHandler(this.pitBMalzonekPanel_KosztyUzyskaniaValueChange);
            // 
            // KreatorPit36
            // 
            this.Name = "KreatorPit36";
            this.Size = new Size(1175, 693);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
