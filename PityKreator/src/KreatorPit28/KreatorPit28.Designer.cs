namespace Pity.Kreator.KreatorPit28
{
    partial class KreatorPit28
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.podatnikDaneIdentPage = new DevExpress.XtraWizard.WizardPage();
            this.daneIdentyfikacyjnePodatPanel = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            this.odlczeniaOdPrzychodowPage = new DevExpress.XtraWizard.WizardPage();
            this.odliczeniaPrzychodPanel1 = new Pity.Kreator.Components.PIT28.OdliczeniaPrzychodPanel();
            this.partEJPage = new DevExpress.XtraWizard.WizardPage();
            this.czescEJPanel1 = new Pity.Kreator.Components.PIT28.CzescEJPanel();
            this.partKLPage = new DevExpress.XtraWizard.WizardPage();
            this.czescKLPanel1 = new Pity.Kreator.Components.PIT28.CzescKLPanel();
            this.pit28APage = new DevExpress.XtraWizard.WizardPage();
            this.pit28APanel1 = new Pity.Kreator.Components.Pit28APanel();
            this.pit28bPage = new DevExpress.XtraWizard.WizardPage();
            this.pit28BPanel1 = new Pity.Kreator.Components.Pit28BPanel();
            this.pitOPytaniaPage = new DevExpress.XtraWizard.WizardPage();
            this.pitOPytaniaPanel1 = new Pity.Kreator.Components.PitOPytaniaPanel();
            this.pitOOdliczeniaOdDochoduPage = new DevExpress.XtraWizard.WizardPage();
            this.pitODochod1 = new Pity.Kreator.Components.PitODochod();
            this.odliczeniaPodatekPitOPage = new DevExpress.XtraWizard.WizardPage();
            this.pitOPodatekPanel1 = new Pity.Kreator.Components.PitOPodatekPanel();
            this.obdarowaniPage = new DevExpress.XtraWizard.WizardPage();
            this.obdarowaniPanel1 = new Pity.Kreator.Components.ObdarowaniPanel();
            this.pitDOdlDochodPage = new DevExpress.XtraWizard.WizardPage();
            this.pitDOdliczeniaDochodPanel1 = new Pity.Kreator.Components.PitDOdliczeniaDochodPanel();
            this.pitDOdlPodatekPage = new DevExpress.XtraWizard.WizardPage();
            this.pitDOdliczeniaPodatekPanel1 = new Pity.Kreator.Components.PitDOdliczeniaPodatekPanel();
            this.pit2kPage = new DevExpress.XtraWizard.WizardPage();
            this.pit2KPanel1 = new Pity.Kreator.Components.Pit2KPanel();
            this.oppPage = new DevExpress.XtraWizard.WizardPage();
            this.daneOppPanel1 = new Pity.Kreator.Components.DaneOppPanel();
            this.finishPage = new DevExpress.XtraWizard.WizardPage();
            this.podsumowaniePanel1 = new Pity.Kreator.Components.PodsumowaniePanel();
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.podatnikDaneIdentPage.SuspendLayout();
            this.odlczeniaOdPrzychodowPage.SuspendLayout();
            this.partEJPage.SuspendLayout();
            this.partKLPage.SuspendLayout();
            this.pit28APage.SuspendLayout();
            this.pit28bPage.SuspendLayout();
            this.pitOPytaniaPage.SuspendLayout();
            this.pitOOdliczeniaOdDochoduPage.SuspendLayout();
            this.odliczeniaPodatekPitOPage.SuspendLayout();
            this.obdarowaniPage.SuspendLayout();
            this.pitDOdlDochodPage.SuspendLayout();
            this.pitDOdlPodatekPage.SuspendLayout();
            this.pit2kPage.SuspendLayout();
            this.oppPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Appearance.PageTitle.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainWizard.Appearance.PageTitle.Options.UseFont = true;
            this.mainWizard.Appearance.PageTitle.Options.UseTextOptions = true;
            this.mainWizard.Appearance.PageTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainWizard.Controls.Add(this.podatnikDaneIdentPage);
            this.mainWizard.Controls.Add(this.odlczeniaOdPrzychodowPage);
            this.mainWizard.Controls.Add(this.partEJPage);
            this.mainWizard.Controls.Add(this.partKLPage);
            this.mainWizard.Controls.Add(this.pit28APage);
            this.mainWizard.Controls.Add(this.pit28bPage);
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
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.pit28APage,
            this.pit28bPage,
            this.odlczeniaOdPrzychodowPage,
            this.partEJPage,
            this.partKLPage,
            this.pitOPytaniaPage,
            this.pitOOdliczeniaOdDochoduPage,
            this.odliczeniaPodatekPitOPage,
            this.obdarowaniPage,
            this.pitDOdlDochodPage,
            this.pitDOdlPodatekPage,
            this.pit2kPage,
            this.oppPage,
            this.finishPage});
            this.mainWizard.Size = new System.Drawing.Size(921, 693);
            this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.mainWizard_SelectedPageChanged);
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
            this.podatnikDaneIdentPage.DescriptionText = "";
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Size = new System.Drawing.Size(889, 550);
            this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
            this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
            this.podatnikDaneIdentPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.podatnikDaneIdentPage_PageValidating);
            // 
            // daneIdentyfikacyjnePodatPanel
            // 
            this.daneIdentyfikacyjnePodatPanel.IsNip = true;
            this.daneIdentyfikacyjnePodatPanel.Location = new System.Drawing.Point(3, 3);
            this.daneIdentyfikacyjnePodatPanel.Malzonek = false;
            this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
            this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
            this.daneIdentyfikacyjnePodatPanel.NipReq = false;
            this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size(412, 544);
            this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
            // 
            // odlczeniaOdPrzychodowPage
            // 
            this.odlczeniaOdPrzychodowPage.Controls.Add(this.odliczeniaPrzychodPanel1);
            this.odlczeniaOdPrzychodowPage.DescriptionText = "";
            this.odlczeniaOdPrzychodowPage.Name = "odlczeniaOdPrzychodowPage";
            this.odlczeniaOdPrzychodowPage.Size = new System.Drawing.Size(889, 550);
            this.odlczeniaOdPrzychodowPage.Tag = "PIT-28|odliczenia od przychodów";
            this.odlczeniaOdPrzychodowPage.Text = "Odliczenia od przychodów";
            this.odlczeniaOdPrzychodowPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.odlczeniaOdPrzychodowPage_PageValidating);
            // 
            // odliczeniaPrzychodPanel1
            // 
            this.odliczeniaPrzychodPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.odliczeniaPrzychodPanel1.Location = new System.Drawing.Point(0, 0);
            this.odliczeniaPrzychodPanel1.Name = "odliczeniaPrzychodPanel1";
            this.odliczeniaPrzychodPanel1.Size = new System.Drawing.Size(889, 164);
            this.odliczeniaPrzychodPanel1.TabIndex = 0;
            this.odliczeniaPrzychodPanel1.TypDokumentu = default(Pit.Types.DocType);
            // 
            // partEJPage
            // 
            this.partEJPage.Controls.Add(this.czescEJPanel1);
            this.partEJPage.DescriptionText = "";
            this.partEJPage.Name = "partEFPage";
            this.partEJPage.Size = new System.Drawing.Size(889, 550);
            this.partEJPage.Tag = "|część E - J";
            this.partEJPage.Text = "Część E - J";
            this.partEJPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.partEJPage_PageValidating);
            // 
            // czescEJPanel1
            // 
            this.czescEJPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czescEJPanel1.Location = new System.Drawing.Point(0, 0);
            this.czescEJPanel1.Name = "czescEJPanel1";
            this.czescEJPanel1.Size = new System.Drawing.Size(889, 550);
            this.czescEJPanel1.TabIndex = 0;
            this.czescEJPanel1.TypDokumentu = default(Pit.Types.DocType);
            // 
            // partKLPage
            // 
            this.partKLPage.Controls.Add(this.czescKLPanel1);
            this.partKLPage.DescriptionText = "";
            this.partKLPage.Name = "partKLPage";
            this.partKLPage.Size = new System.Drawing.Size(889, 550);
            this.partKLPage.Tag = "|część K - L";
            this.partKLPage.Text = "Część K - L";
            this.partKLPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.partKLPage_PageValidating);
            // 
            // czescKLPanel1
            // 
            this.czescKLPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czescKLPanel1.Location = new System.Drawing.Point(0, 0);
            this.czescKLPanel1.Name = "czescKLPanel1";
            this.czescKLPanel1.Size = new System.Drawing.Size(889, 550);
            this.czescKLPanel1.TabIndex = 0;
            this.czescKLPanel1.TypDokumentu = default(Pit.Types.DocType);
            // 
            // pit28APage
            // 
            this.pit28APage.Controls.Add(this.pit28APanel1);
            this.pit28APage.DescriptionText = "";
            this.pit28APage.Name = "pit28APage";
            this.pit28APage.Size = new System.Drawing.Size(889, 550);
            this.pit28APage.Tag = "PIT-28A|kwoty przychodów";
            this.pit28APage.Text = "PIT-28A: kwoty przychodów";
            this.pit28APage.Visible = false;
            this.pit28APage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit28APage_PageValidating);
            // 
            // pit28APanel1
            // 
            this.pit28APanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit28APanel1.Location = new System.Drawing.Point(0, 0);
            this.pit28APanel1.Name = "pit28APanel1";
            this.pit28APanel1.Size = new System.Drawing.Size(889, 550);
            this.pit28APanel1.TabIndex = 0;
            // 
            // pit28bPage
            // 
            this.pit28bPage.Controls.Add(this.pit28BPanel1);
            this.pit28bPage.DescriptionText = "";
            this.pit28bPage.Name = "pit28bPage";
            this.pit28bPage.Size = new System.Drawing.Size(889, 550);
            this.pit28bPage.Tag = "PIT-28B|dane";
            this.pit28bPage.Text = "PIT-28B";
            this.pit28bPage.Visible = false;
            this.pit28bPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit28bPage_PageValidating);
            // 
            // pit28BPanel1
            // 
            this.pit28BPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pit28BPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit28BPanel1.Name = "pit28BPanel1";
            this.pit28BPanel1.Size = new System.Drawing.Size(889, 390);
            this.pit28BPanel1.TabIndex = 0;
            // 
            // pitOPytaniaPage
            // 
            this.pitOPytaniaPage.Controls.Add(this.pitOPytaniaPanel1);
            this.pitOPytaniaPage.DescriptionText = "";
            this.pitOPytaniaPage.Name = "pitOPytaniaPage";
            this.pitOPytaniaPage.Size = new System.Drawing.Size(889, 550);
            this.pitOPytaniaPage.Tag = "PIT-O|wybór odliczeń";
            this.pitOPytaniaPage.Text = "Załącznik PIT-O";
            this.pitOPytaniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitOPytaniaPage_PageValidating);
            // 
            // pitOPytaniaPanel1
            // 
            this.pitOPytaniaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitOPytaniaPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitOPytaniaPanel1.Name = "pitOPytaniaPanel1";
            this.pitOPytaniaPanel1.Size = new System.Drawing.Size(889, 550);
            this.pitOPytaniaPanel1.TabIndex = 7;
            this.pitOPytaniaPanel1.TypDokumentu = default(Pit.Types.DocType);
            this.pitOPytaniaPanel1.PitOPytaniaEvent += new Pity.Kreator.Components.PitOPytaniaPanel.PitOPytaniaEventHandler(this.pitOPytaniaPanel1_PitOPytaniaEvent);
            // 
            // pitOOdliczeniaOdDochoduPage
            // 
            this.pitOOdliczeniaOdDochoduPage.Controls.Add(this.pitODochod1);
            this.pitOOdliczeniaOdDochoduPage.DescriptionText = "";
            this.pitOOdliczeniaOdDochoduPage.Name = "pitOOdliczeniaOdDochoduPage";
            this.pitOOdliczeniaOdDochoduPage.Size = new System.Drawing.Size(889, 550);
            this.pitOOdliczeniaOdDochoduPage.Tag = "|odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Text = "PIT-O: Odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Visible = false;
            this.pitOOdliczeniaOdDochoduPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitOOdliczeniaOdDochoduPage_PageValidating);
            // 
            // pitODochod1
            // 
            this.pitODochod1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pitODochod1.Location = new System.Drawing.Point(0, 0);
            this.pitODochod1.Name = "pitODochod1";
            this.pitODochod1.Size = new System.Drawing.Size(523, 550);
            this.pitODochod1.TabIndex = 0;
            this.pitODochod1.Title = "Odliczenia od dochodu podatnika";
            // 
            // odliczeniaPodatekPitOPage
            // 
            this.odliczeniaPodatekPitOPage.Controls.Add(this.pitOPodatekPanel1);
            this.odliczeniaPodatekPitOPage.DescriptionText = "";
            this.odliczeniaPodatekPitOPage.Name = "odliczeniaPodatekPitOPage";
            this.odliczeniaPodatekPitOPage.Size = new System.Drawing.Size(889, 550);
            this.odliczeniaPodatekPitOPage.Tag = "|odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Text = "PIT-O: Odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Visible = false;
            this.odliczeniaPodatekPitOPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.odliczeniaPodatekPitOPage_PageValidating);
            // 
            // pitOPodatekPanel1
            // 
            this.pitOPodatekPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pitOPodatekPanel1.LiczbaDzieci = 0;
            this.pitOPodatekPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitOPodatekPanel1.Name = "pitOPodatekPanel1";
            this.pitOPodatekPanel1.Size = new System.Drawing.Size(514, 550);
            this.pitOPodatekPanel1.TabIndex = 0;
            this.pitOPodatekPanel1.Title = "Odliczenia od podatku podatnika";
            this.pitOPodatekPanel1.TypDokumentu = default(Pit.Types.DocType);
            this.pitOPodatekPanel1.PoliczUlgeDzieciEvent += new Pity.Kreator.Components.PitOPodatekPanel.PoliczUlgeDzieciHandler(this.pitOPodatekPanel1_PoliczUlgeDzieciEvent);
            // 
            // obdarowaniPage
            // 
            this.obdarowaniPage.Controls.Add(this.obdarowaniPanel1);
            this.obdarowaniPage.DescriptionText = "";
            this.obdarowaniPage.Name = "obdarowaniPage";
            this.obdarowaniPage.Size = new System.Drawing.Size(889, 550);
            this.obdarowaniPage.Tag = "|dane obdarowanych";
            this.obdarowaniPage.Text = "Dane obdarowanych";
            this.obdarowaniPage.Visible = false;
            this.obdarowaniPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.obdarowaniPage_PageValidating);
            this.obdarowaniPage.PageInit += new System.EventHandler(this.obdarowaniPage_PageInit);
            // 
            // obdarowaniPanel1
            // 
            this.obdarowaniPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdarowaniPanel1.Location = new System.Drawing.Point(0, 0);
            this.obdarowaniPanel1.Malzonek = false;
            this.obdarowaniPanel1.Name = "obdarowaniPanel1";
            this.obdarowaniPanel1.Size = new System.Drawing.Size(889, 550);
            this.obdarowaniPanel1.TabIndex = 2;
            // 
            // pitDOdlDochodPage
            // 
            this.pitDOdlDochodPage.Controls.Add(this.pitDOdliczeniaDochodPanel1);
            this.pitDOdlDochodPage.DescriptionText = "";
            this.pitDOdlDochodPage.Name = "pitDOdlDochodPage";
            this.pitDOdlDochodPage.Size = new System.Drawing.Size(889, 550);
            this.pitDOdlDochodPage.Tag = "PIT-D|odliczenia od dochodu / przychodu";
            this.pitDOdlDochodPage.Text = "PIT-D: Odliczenia od dochodu/przychodu";
            this.pitDOdlDochodPage.Visible = false;
            this.pitDOdlDochodPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitDOdlDochodPage_PageValidating);
            // 
            // pitDOdliczeniaDochodPanel1
            // 
            this.pitDOdliczeniaDochodPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaDochodPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaDochodPanel1.Name = "pitDOdliczeniaDochodPanel1";
            this.pitDOdliczeniaDochodPanel1.Size = new System.Drawing.Size(889, 550);
            this.pitDOdliczeniaDochodPanel1.TabIndex = 0;
            this.pitDOdliczeniaDochodPanel1.TypDokumentu = default(Pit.Types.DocType);
            // 
            // pitDOdlPodatekPage
            // 
            this.pitDOdlPodatekPage.Controls.Add(this.pitDOdliczeniaPodatekPanel1);
            this.pitDOdlPodatekPage.DescriptionText = "";
            this.pitDOdlPodatekPage.Name = "pitDOdlPodatekPage";
            this.pitDOdlPodatekPage.Size = new System.Drawing.Size(889, 550);
            this.pitDOdlPodatekPage.Tag = "|odliczenia od podatku";
            this.pitDOdlPodatekPage.Text = "PIT-D: Odliczenia od podatku";
            this.pitDOdlPodatekPage.Visible = false;
            this.pitDOdlPodatekPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pitDOdlPodatekPage_PageValidating);
            // 
            // pitDOdliczeniaPodatekPanel1
            // 
            this.pitDOdliczeniaPodatekPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaPodatekPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaPodatekPanel1.Name = "pitDOdliczeniaPodatekPanel1";
            this.pitDOdliczeniaPodatekPanel1.Size = new System.Drawing.Size(889, 550);
            this.pitDOdliczeniaPodatekPanel1.TabIndex = 0;
            this.pitDOdliczeniaPodatekPanel1.TypDokumentu = default(Pit.Types.DocType);
            // 
            // pit2kPage
            // 
            this.pit2kPage.Controls.Add(this.pit2KPanel1);
            this.pit2kPage.DescriptionText = "";
            this.pit2kPage.Name = "pit2kPage";
            this.pit2kPage.Size = new System.Drawing.Size(889, 550);
            this.pit2kPage.Tag = "PIT-2K|dane inwestycji";
            this.pit2kPage.Text = "PIT-2K: Dane inwestycji";
            this.pit2kPage.Visible = false;
            this.pit2kPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pit2kPage_PageValidating);
            // 
            // pit2KPanel1
            // 
            this.pit2KPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit2KPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit2KPanel1.Name = "pit2KPanel1";
            this.pit2KPanel1.Size = new System.Drawing.Size(889, 550);
            this.pit2KPanel1.TabIndex = 0;
            this.pit2KPanel1.TypDokumentu = default(Pit.Types.DocType);
            // 
            // oppPage
            // 
            this.oppPage.Controls.Add(this.daneOppPanel1);
            this.oppPage.DescriptionText = "Wniosek o przekazanie 1% podatku należnego na rzecz organizacji pożytku publicznego";
            this.oppPage.Name = "oppPage";
            this.oppPage.Size = new System.Drawing.Size(889, 550);
            this.oppPage.Tag = "Podsumowanie|przekazanie 1% dla opp";
            this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
            this.oppPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.oppPage_PageValidating);
            this.oppPage.PageInit += new System.EventHandler(this.oppPage_PageInit);
            // 
            // daneOppPanel1
            // 
            this.daneOppPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneOppPanel1.Location = new System.Drawing.Point(0, 0);
            this.daneOppPanel1.Name = "daneOppPanel1";
            this.daneOppPanel1.Size = new System.Drawing.Size(889, 550);
            this.daneOppPanel1.TabIndex = 3;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.podsumowaniePanel1);
            this.finishPage.DescriptionText = "";
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new System.Drawing.Size(889, 550);
            this.finishPage.Tag = "|podsumowanie";
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.PageInit += new System.EventHandler(this.finishPage_PageInit);
            // 
            // podsumowaniePanel1
            // 
            this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podsumowaniePanel1.Location = new System.Drawing.Point(0, 0);
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Size = new System.Drawing.Size(889, 550);
            this.podsumowaniePanel1.TabIndex = 5;
            // 
            // KreatorPit28
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KreatorPit28";
            this.Size = new System.Drawing.Size(1175, 693);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.podatnikDaneIdentPage.ResumeLayout(false);
            this.odlczeniaOdPrzychodowPage.ResumeLayout(false);
            this.partEJPage.ResumeLayout(false);
            this.partKLPage.ResumeLayout(false);
            this.pit28APage.ResumeLayout(false);
            this.pit28bPage.ResumeLayout(false);
            this.pitOPytaniaPage.ResumeLayout(false);
            this.pitOOdliczeniaOdDochoduPage.ResumeLayout(false);
            this.odliczeniaPodatekPitOPage.ResumeLayout(false);
            this.obdarowaniPage.ResumeLayout(false);
            this.pitDOdlDochodPage.ResumeLayout(false);
            this.pitDOdlPodatekPage.ResumeLayout(false);
            this.pit2kPage.ResumeLayout(false);
            this.oppPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardPage podatnikDaneIdentPage;
        private Pity.Kreator.Components.DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private DevExpress.XtraWizard.WizardPage odlczeniaOdPrzychodowPage;
        private DevExpress.XtraWizard.WizardPage partEJPage;
        private DevExpress.XtraWizard.WizardPage partKLPage;
        private DevExpress.XtraWizard.WizardPage pit28APage;
        private Pity.Kreator.Components.Pit28APanel pit28APanel1;
        private DevExpress.XtraWizard.WizardPage pit28bPage;
        private DevExpress.XtraWizard.WizardPage pitOPytaniaPage;
        private DevExpress.XtraWizard.WizardPage pitOOdliczeniaOdDochoduPage;
        private DevExpress.XtraWizard.WizardPage odliczeniaPodatekPitOPage;
        private DevExpress.XtraWizard.WizardPage obdarowaniPage;
        private Pity.Kreator.Components.ObdarowaniPanel obdarowaniPanel1;
        private DevExpress.XtraWizard.WizardPage pitDOdlDochodPage;
        private DevExpress.XtraWizard.WizardPage pitDOdlPodatekPage;
        private DevExpress.XtraWizard.WizardPage pit2kPage;
        private DevExpress.XtraWizard.WizardPage oppPage;
        private Pity.Kreator.Components.DaneOppPanel daneOppPanel1;
        private DevExpress.XtraWizard.WizardPage finishPage;
        private Pity.Kreator.Components.PodsumowaniePanel podsumowaniePanel1;
        private Pity.Kreator.Components.Pit28BPanel pit28BPanel1;
        private Pity.Kreator.Components.PIT28.OdliczeniaPrzychodPanel odliczeniaPrzychodPanel1;
        private Pity.Kreator.Components.PIT28.CzescEJPanel czescEJPanel1;
        private Pity.Kreator.Components.Pit2KPanel pit2KPanel1;
        private Pity.Kreator.Components.PIT28.CzescKLPanel czescKLPanel1;
        private Pity.Kreator.Components.PitOPytaniaPanel pitOPytaniaPanel1;
        private Pity.Kreator.Components.PitODochod pitODochod1;
        private Pity.Kreator.Components.PitOPodatekPanel pitOPodatekPanel1;
        private Pity.Kreator.Components.PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
        private Pity.Kreator.Components.PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
    }
}
