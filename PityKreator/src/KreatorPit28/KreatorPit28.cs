/*
 * Runs a DevExpress wizard that fills one PIT-28 return set and its attachments. Most pages copy
 * their panel's inputs into this.Kreator when the user moves forward: main-form fields go through
 * AddDanePodatkowe and attachment fields through AddAttachmentValue, keyed by field number. The
 * handler then commits the values and blocks the move when the Kreator or KreatorGlobals.Docs
 * reports errors. InitKreator must run first: it binds the identification panel, shows only the
 * attachment pages for types present in KreatorClass.Attachment, and sets defaults. The PIT-O
 * detail and donees pages appear only as PitOPytaniaEvent reports chosen reliefs. The OPP page
 * saves the set, and the final page revalidates the main document before the summary panel shows
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Pity.Base.Interfaces;
using System.Windows.Forms;
using Pit.Types;
using Pity.Kreator.Events;
using DevExpress.XtraWizard;
using Pity.Base.Documents;
using DevExpress.XtraLayout.Utils;
using Pity.Kreator.Components;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.KreatorPit28
{
    public partial class KreatorPit28 : Pity.Kreator.KreatorComponent
    {
        /// <summary>
        /// Only passes the form set to the base and builds the designer controls. Setup that reads
        /// this.Kreator or KreatorClass is done later, in InitKreator.
        /// </summary>
        public KreatorPit28(IFormZestaw form_Zestaw)
            : base(form_Zestaw)
        {
            this.InitializeComponent();
            
        }

        /// <summary>
        /// Calls the base first, then configures the panels and page visibility from KreatorClass.
        /// Page visibility and defaults are set only here, so the wizard should not be navigated
        /// before this runs.
        /// </summary>
        public override void InitKreator()
        {
            base.InitKreator();
            daneIdentyfikacyjnePodatPanel.SetKreator(this.Kreator);
            // The identification panel collects the taxpayer only. No spouse data is gathered
            // anywhere in this wizard.
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            VisibleDaneZalaczniki();
            // Sets the default taxation option, so partEJPage always has a choice to write.
            czescEJPanel1.opcja3Check.Checked = true;
            // Hides the spouse options on the PIT-O question panel, in line with the taxpayer-only
            // identification panel.
            pitOPytaniaPanel1.VisibleMalzonek(LayoutVisibility.Never);
            //pola dodatkowe
            OpcjeDodatkowe();
        }


        /// <summary>
        /// Each attachment page is visible only when its DocType is a key in
        /// KreatorClass.Attachment. The PIT-O detail pages and the donees page are not handled
        /// here; they stay hidden until the relief checkboxes show them.
        /// </summary>
        private void VisibleDaneZalaczniki()
        {
            bool visible = this.KreatorClass.Attachment.ContainsKey(DocType.PIT_28A);
            pit28APage.Visible = visible;

            visible = this.KreatorClass.Attachment.ContainsKey(DocType.PIT_28B);
            pit28bPage.Visible = visible;

            visible = this.KreatorClass.Attachment.ContainsKey(DocType.PIT_O);
            pitOPytaniaPage.Visible = visible;

            visible = this.KreatorClass.Attachment.ContainsKey(DocType.PIT_D);
            // The chained assignment gives both PIT-D pages the same visibility, so PIT-D always
            // shows both pages or neither.
            pitDOdlDochodPage.Visible = pitDOdlPodatekPage.Visible = visible;

            visible = this.KreatorClass.Attachment.ContainsKey(DocType.PIT_2K);
            pit2kPage.Visible = visible;
        }

        /// <summary>
        /// The NIP becomes required only when the key "dzialGospodarczaNip" exists in
        /// OpcjeDodatkowe. Only the key's presence matters; its value is never read.
        /// </summary>
        private void OpcjeDodatkowe()
        {
            daneIdentyfikacyjnePodatPanel.NipReq = this.KreatorClass.OpcjeDodatkowe.ContainsKey("dzialGospodarczaNip");
        }

        /// <summary>
        /// There is no direction check here, so leaving this page in either direction requires
        /// valid identification data. When Kreator is null the handler returns without touching
        /// e.Valid, and the page passes.
        /// </summary>
        private void podatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (this.Kreator == null)
                return;

            // Validation comes before CommitDaneIdent, so invalid identification data is never
            // committed. On failure the handler returns before the NIP/PESEL check.
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if (e.Valid)
                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            else
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }

            //sprawdź nip podatnika
            this.Kreator.CommitZestaw();
            // This check follows CommitZestaw, so CheckNipsPesels reads the main document after
            // this page's data has been committed to it. Its message comes from the viewer for the
            // main document's type.
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
        }

        /// <summary>
        /// Going backward writes nothing and always passes. Going forward writes the income and
        /// cost fields and one taxation option, commits the numeric data, and passes only when the
        /// viewer counts no errors.
        /// </summary>
        private void partEJPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            //przychody
            this.Kreator.AddDanePodatkowe(czescEJPanel1.poz86Edit.NumerPola, czescEJPanel1.poz86Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(czescEJPanel1.poz96Edit.NumerPola, czescEJPanel1.poz96Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(czescEJPanel1.poz97Edit.NumerPola, czescEJPanel1.poz97Edit.Wartosc);

            //koszty uzyskania i inne
            this.Kreator.AddDanePodatkowe(czescEJPanel1.poz99Edit.NumerPola, czescEJPanel1.poz99Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(czescEJPanel1.poz100Edit.NumerPola, czescEJPanel1.poz100Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(czescEJPanel1.poz103Edit.NumerPola, czescEJPanel1.poz103Edit.Wartosc);
            // Unlike its neighbours, poz106Edit is stored under the literal field number "115" and
            // as its raw Text, not through its own NumerPola and Wartosc.
            this.Kreator.AddDanePodatkowe("115", czescEJPanel1.poz106Edit.Text);
            this.Kreator.AddDanePodatkowe(czescEJPanel1.poz107Edit.NumerPola, czescEJPanel1.poz107Edit.Wartosc);

            //radio check
            if (czescEJPanel1.opcja1Check.Checked)
                this.Kreator.AddDanePodatkowe("117.1", true);
            else
                if (czescEJPanel1.opcja2Check.Checked)
                    this.Kreator.AddDanePodatkowe("117.2", true);
                else
                    if (czescEJPanel1.opcja3Check.Checked)
                        this.Kreator.AddDanePodatkowe("117.3", true);

            // The options are tested in the order 1, 2, 3, and only the first checked one is
            // written. For example, with opcja2 checked, "117.2" is set to true and nothing is
            // written for 117.1 or 117.3.
            this.Kreator.CommitZestawDaneLiczbowe();

            // GetErrorsCount(false) runs after the commit, so it counts errors against the values
            // just written. The move passes only when the count is zero.
            e.Valid = KreatorGlobals.Docs.DocsViewer.GetErrorsCount(false) == 0;

            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
            
        }

        /// <summary>
        /// Unlike the other handlers, this one has no direction check and never sets e.Valid. Its
        /// three values are written on every move off the page, and the page never blocks.
        /// </summary>
        private void odlczeniaOdPrzychodowPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            this.Kreator.AddDanePodatkowe(odliczeniaPrzychodPanel1.poz62Edit.NumerPola, odliczeniaPrzychodPanel1.poz62Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPrzychodPanel1.poz63Edit.NumerPola, odliczeniaPrzychodPanel1.poz63Edit.Wartosc);
            this.Kreator.AddDanePodatkowe(odliczeniaPrzychodPanel1.poz64Edit.NumerPola, odliczeniaPrzychodPanel1.poz64Edit.Wartosc);
        }

        /// <summary>
        /// Field 109 is written first, then every control in czescKLPanel1.Items under its own
        /// NumerPola. The gate is Kreator.NoErrors, not the viewer's error count.
        /// </summary>
        private void partKLPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            //Poz 109
            this.Kreator.AddDanePodatkowe(czescKLPanel1.poz109Edit.NumerPola, czescKLPanel1.poz109Edit.Wartosc);

            // The foreach casts each element of Items to IntControl. Because the field numbers
            // come from the controls themselves, a control added to Items is written with no
            // change here.
            foreach (IntControl pole in czescKLPanel1.Items)
                this.Kreator.AddDanePodatkowe(pole.NumerPola, pole.Wartosc);

            e.Valid = this.Kreator.NoErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        //PIT-O
        private void VisiblePitODochod()
        {
            // Called after each income-side relief change, so the page's visibility always matches
            // OdDochoduVisible at that moment.
            pitOOdliczeniaOdDochoduPage.Visible = pitOPytaniaPanel1.OdDochoduVisible();
        }
        /// <summary>
        /// The tax-side counterpart: it is called after each tax-side relief change and follows
        /// OdPodatkuVisible.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            odliczeniaPodatekPitOPage.Visible = pitOPytaniaPanel1.OdPodatkuVisible();
        }
        /// <summary>
        /// At least one relief must be chosen to go forward; going back is always allowed. The two
        /// pages' visibility follows the relief checkboxes through PitOPytaniaEvent.
        /// </summary>
        private void pitOPytaniaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            e.Valid = pitOOdliczeniaOdDochoduPage.Visible || odliczeniaPodatekPitOPage.Visible;
            if (!e.Valid)
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";
        }

        /// <summary>
        /// Writes every PIT-O income-deduction field, whether or not its editor is enabled. Amounts
        /// use Wartosc, fields 23.1 and 23.2 take checkbox booleans, and field 31 takes descriptive
        /// Text. e.Valid is never set, so these values cannot block the move.
        /// </summary>
        private void pitOOdliczeniaOdDochoduPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            //Poz 11
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "11", pitODochod1.darowizny1PodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "13", pitODochod1.darowiznyRelPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "15", pitODochod1.darowiznyKrewPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "17", pitODochod1.darowiznyOdrebnePodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "19", pitODochod1.wydatkiRehabPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "21", pitODochod1.zwrotSwiadczenPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "23.1", pitODochod1.korzystanieZulgiRokUbieglyPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "23.2", pitODochod1.korzystanieZulgiLataPoprzedzPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "25", pitODochod1.wydatkiInternetPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "27", pitODochod1.wydatkiNoweTechPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "29", pitODochod1.wplatyIKZEPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "31", pitODochod1.rodzajUlgPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "32", pitODochod1.inneUlgiPodatnikEdit.Wartosc);

            this.Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// The tax-side fields are written as editor Text, except field 40, and the set is
        /// committed with CommitZestaw rather than CommitZestawDaneLiczbowe. As on the income page,
        /// e.Valid is not set.
        /// </summary>
        private void odliczeniaPodatekPitOPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddAttachmentValue(DocType.PIT_O, "36", pitOPodatekPanel1.wyszkolenieUczniowEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "38", pitOPodatekPanel1.ulgaUbezpSpolecznieGostPodatnikEdit.Text);
            // Field 40 gets the child count that the child-relief dialog stored on the panel. If
            // that dialog was never confirmed, it stays at the designer default of 0.
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "40", pitOPodatekPanel1.LiczbaDzieci);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "41", pitOPodatekPanel1.ulgaDzieciPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "43", pitOPodatekPanel1.ulgaArt27gPodatnik.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "46", pitOPodatekPanel1.inneUlgiPodatekPodatnikEdit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "45", pitOPodatekPanel1.inneUlgiPodatekOpisPodatnikEdit.Text);
            this.Kreator.CommitZestaw();
        }

        //dane osobowe obdarowanych

        private void obdarowaniPage_PageInit(object sender, EventArgs e)
        {
            // Calls the donees panel's InitLacznaKwota each time the wizard raises PageInit for
            // this page, before the user edits it.
            obdarowaniPanel1.InitLacznaKwota();
        }

        /// <summary>
        /// Sums are checked first and item data second. The first failure returns with its own
        /// message, and recipients are written and committed only when both checks pass.
        /// </summary>
        private void obdarowaniPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            //sprawdz poprawność sum
            e.Valid = obdarowaniPanel1.ValidateSumy();

            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź poprawną kwotę dla osób obdarowanych";
                return;
            }

            e.Valid = obdarowaniPanel1.ValidateDaneItems();
            if (!e.Valid)
            {
                e.ErrorText = "Wpisz poprawne dane obdarowanych";
                return;
            }

            //ustaw dane
            SetObdarowaniData();

            this.Kreator.CommitZestaw();
        }

        /// <summary>
        /// Writes the recipients into PIT-O attachments at two rows each: row is the slot (1 or 2)
        /// and attIndex is the attachment. With 5 recipients, items 0-1 go to attachment 0, items
        /// 2-3 to attachment 1 and item 4 to attachment 2, adding two attachments. With exactly 2
        /// recipients none is added, and an empty list writes nothing.
        /// </summary>
        private void SetObdarowaniData()
        {
            int row = 1;
            int attIndex = 0;

            for (int i = 0; i < obdarowaniPanel1.ListItem.Count; i++)
            {
                // Keys are built from the row, so the second slot writes "D2.1" through "D2.11".
                // The same keys repeat on each attachment, told apart by attIndex.
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.1",row), obdarowaniPanel1.ListItem[i].PelnaNazwa);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.2",row), obdarowaniPanel1.ListItem[i].Kraj);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.4",row), obdarowaniPanel1.ListItem[i].Miejscowosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.5",row), obdarowaniPanel1.ListItem[i].Ulica);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.6",row), obdarowaniPanel1.ListItem[i].NrDomu);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.7",row), obdarowaniPanel1.ListItem[i].NrLokalu);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.8",row), obdarowaniPanel1.ListItem[i].KodPocztowy);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.9",row), obdarowaniPanel1.ListItem[i].Poczta);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.10",row), obdarowaniPanel1.ListItem[i].KwotaPodatnik);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, attIndex, string.Format("D{0}.11",row), obdarowaniPanel1.ListItem[i].KwotaMalzonek);

                row++;

                // When the second row of the current attachment is filled and another recipient
                // follows, a new PIT-O is added and the index moves to it, so that recipient starts
                // at row 1 there.
                if (row > 2 && i + 1 < obdarowaniPanel1.ListItem.Count)
                {
                    //następny załącznik
                    this.Kreator.AddZalacznik(DocType.PIT_O, false);
                    row = 1;
                    attIndex++;
                }
            }
        }

        //pit d - odliczenia od dochodu/przychodu
        private void pitDOdlDochodPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Same pattern as the other attachment pages: fields 10, 18 and 19 use numeric Wartosc
            // and field 17 uses Text. After the numeric commit, Kreator.NoErrors decides the move.
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddAttachmentValue(DocType.PIT_D, "10", pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "17", pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "18", pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "19", pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();

            e.Valid = this.Kreator.NoErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        //pit d2 - odliczenia od podatku
        private void pitDOdlPodatekPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Writes the two PIT-D tax-deduction amounts, commits the numeric data, and lets
            // Kreator.NoErrors gate the move.
            if (e.Direction == Direction.Backward)
                return;

            this.Kreator.AddAttachmentValue(DocType.PIT_D, "27", pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "28", pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();

            e.Valid = this.Kreator.NoErrors();
            if(!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        //PIT-2K

        private void pit2kPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // The investment option checks are tested in the order 1 to 4, and only the first
            // checked one is written as true. If none is checked, no 9.x field is written, and
            // fields 10 to 15 are written regardless.
            if (e.Direction == Direction.Backward)
                return;

            if (pit2KPanel1.opcja1Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.1",true);
            else if (pit2KPanel1.opcja2Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.2",true);
            else if (pit2KPanel1.opcja3Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.3",true);
            else if (pit2KPanel1.opcja4Check.Checked)
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.4",true);
            
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "10", pit2KPanel1.pit2Kpoz10Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "11", pit2KPanel1.pit2Kpoz11Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "12", pit2KPanel1.pit2Kpoz12Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "13", pit2KPanel1.pit2Kpoz13Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "14", pit2KPanel1.pit2Kpoz14Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "15", pit2KPanel1.pit2Kpoz15Edit.Wartosc);

            this.Kreator.CommitZestawDaneLiczbowe();

            e.Valid = this.Kreator.NoErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        /// <summary>
        /// Calls daneOppPanel1.SetKreator whenever the wizard raises PageInit for the OPP page.
        /// </summary>
        private void oppPage_PageInit(object sender, EventArgs e)
        {
            daneOppPanel1.SetKreator();
        }

        /// <summary>
        /// SaveZestaw returns a status string. Only the exact value "OK" counts as success; any
        /// other string becomes the error text. The OPP panel's data is applied only after a
        /// successful save.
        /// </summary>
        private void oppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            string saved = this.Kreator.SaveZestaw();
            if (saved != "OK")
            {
                e.Valid = false;
                e.ErrorText = saved;
                return;
            }
            e.Valid = true;
            daneOppPanel1.SetOppData();
        }

        private void finishPage_PageInit(object sender, EventArgs e)
        {
            // Validation runs before SetDocs, so the summary panel is filled from a main document
            // that has just been validated.
            KreatorGlobals.Docs.MainDocument.Validate(null,true);
            podsumowaniePanel1.SetDocs();
        }

        //załącznik 28B
        private void pit28bPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // ValidateData returns validity and reports its message through the ref string, which
            // starts empty. CommitData runs only when the data is valid.
            if (e.Direction == Direction.Backward)
                return;

            string err =string.Empty;
            e.Valid = pit28BPanel1.ValidateData(ref err);
            if (!e.Valid)
            {
                e.ErrorText = err;
            }
            else
            {
                pit28BPanel1.CommitData();
            }
        }

        /// <summary>
        /// Moves keyboard focus to the panel on the page just shown. The PIT-28A and PIT-28B pages
        /// use their panels' SetStartFocus and the rest call Focus. The identification page has no
        /// branch, so its focus is left to the wizard.
        /// </summary>
        private void mainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == odlczeniaOdPrzychodowPage)
            {
                odliczeniaPrzychodPanel1.Focus();
            }else
                if (e.Page == pit28APage)
                {
                    pit28APanel1.SetStartFocus();
                }else
                    if (e.Page == pit28bPage)
                    {
                        pit28BPanel1.SetStartFocus();
                    }else
                        if (e.Page == partEJPage)
                        {
                            czescEJPanel1.Focus();
                        }else
                            if (e.Page == partKLPage)
                            {
                                czescKLPanel1.Focus();
                            }else
                                if (e.Page == pitOPytaniaPage)
                                {
                                    pitOPytaniaPanel1.Focus();
                                }
                                else
                                if (e.Page == pitOOdliczeniaOdDochoduPage)
                                {
                                    pitODochod1.Focus();
                                }
                                else
                                if(e.Page == odliczeniaPodatekPitOPage)
                                {
                                    pitOPodatekPanel1.Focus();
                                }
                                else
                                    if (e.Page == pitDOdlDochodPage)
                                    {
                                        pitDOdliczeniaDochodPanel1.Focus();
                                    }
                                    else
                                        if (e.Page == pitDOdlPodatekPage)
                                        {
                                            pitDOdliczeniaPodatekPanel1.Focus();
                                        }
                                        else
                                            if (e.Page == pit2kPage)
                                            {
                                                pit2KPanel1.Focus();
                                            }
                                            else if (e.Page == oppPage)
                                            {
                                                daneOppPanel1.Focus();
                                            }
                                            else if (e.Page == this.finishPage)
                                            {
                                                this.podsumowaniePanel1.Focus();
                                            }

        }

        #region Załącznik PIT-28A

        /// <summary>
        /// Same validate-then-commit pattern as PIT-28B. A backward move skips both steps and
        /// always passes.
        /// </summary>
        private void pit28APage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            string err = string.Empty;
            e.Valid = pit28APanel1.ValidateData(ref err);
            if (!e.Valid)
            {
                e.ErrorText = err;
            }
            else
            {
                pit28APanel1.CommitData();
            }

        }

        #endregion

        /// <summary>
        /// Each relief checkbox enables or disables its matching editors, and for some sets
        /// ReadOlny, on the income or tax panel. It then recomputes that panel's page visibility.
        /// For example, unchecking Darowizna hides the donees page and disables the donation
        /// editors. An Ulga value with no case changes nothing.
        /// </summary>
        private void pitOPytaniaPanel1_PitOPytaniaEvent(object sender, PitOOdliczeniaEvent e)
        {
            switch (e.Ulga)
            {
                #region odliczenia od dochodu
                case Ulga.Darowizna:
                    this.obdarowaniPage.Visible = e.ItemChecked;
                    pitODochod1.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowizny1PodatnikEdit.ReadOlny = !e.ItemChecked;
                    pitODochod1.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowiznyRelPodatnikEdit.ReadOlny = !e.ItemChecked;
                    pitODochod1.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowiznyKrewPodatnikEdit.ReadOlny = !e.ItemChecked;
                    pitODochod1.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;
                    this.obdarowaniPage.Visible = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Rehabilitacja:
                    pitODochod1.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.wydatkiRehabPodatnikEdit.ReadOlny = !e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Internet:
                    pitODochod1.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.korzystanieZulgiRokUbieglyPodatnik.Enabled = e.ItemChecked;
                    pitODochod1.korzystanieZulgiLataPoprzedzPodatnik.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NienalezniePobraneSwiadczenia:
                    pitODochod1.zwrotSwiadczenPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NoweTechnologie:
                    pitODochod1.wydatkiNoweTechPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.IKZE:
                    pitODochod1.wplatyIKZEPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.InneDochod:
                    pitODochod1.inneUlgiPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.rodzajUlgPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                #endregion
                #region odliczenia od podatku
                case Ulga.WyszkolenieUczniow:
                    pitOPodatekPanel1.wyszkolenieUczniowEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.SkladkiSpoleczne:
                    pitOPodatekPanel1.ulgaUbezpSpolecznieGostPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                // Only ulgaDzieciPodatnikBtn is toggled here. The ulgaDzieciPodatnikEdit amount is
                // filled from the child-relief dialog result in
                // pitOPodatekPanel1_PoliczUlgeDzieciEvent.
                case Ulga.Prorodzinna:
                    pitOPodatekPanel1.ulgaDzieciPodatnikBtn.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Art27gUstawy:
                    pitOPodatekPanel1.ulgaArt27gPodatnik.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.InnePodatek:
                    pitOPodatekPanel1.inneUlgiPodatekPodatnikEdit.Enabled = e.ItemChecked;
                    pitOPodatekPanel1.inneUlgiPodatekOpisPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Opens the child-relief dialog on the first PIT-O document, seeded with income from
        /// main-form fields 103 and 104. It does nothing without a PIT-O document, and refuses when
        /// no flat-rate tax remains. Once the dialog exists, every exit path disposes it.
        /// </summary>
        private void pitOPodatekPanel1_PoliczUlgeDzieciEvent(object sender, EventArgs e)
        {
            PitOPodatekPanel panel = (PitOPodatekPanel)sender;
            if (panel == null)
                return;

            // An empty list returns before the dialog is created, so nothing needs disposing on
            // this path.
            List<Document> dok = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O);
            if (dok.Count <= 0)
                return;

            // The dialog is built before the tax check, which is why the early return below must
            // dispose it too.
            Pity.Base.Dialogs.PitODzieci dzieci = new Pity.Base.Dialogs.PitODzieci(dok[0], KreatorGlobals.Docs);
            
            //sprawdź czy kwota podatku nie jest równa zero
            Document md = KreatorGlobals.Docs.MainDocument;
            // The relief comes off the flat-rate tax left after fields 108 and 110 (107 less
            // them); if that is zero or less, the child relief dialog is not opened.
            decimal suma = md["107"] - md["108"] - md["110"];

            // Worked example: with 107 = 5000, 108 = 1200 and 110 = 300, suma is 3500 and the
            // dialog opens. With 107 = 1000 and 108 = 1000, suma is 0, so the message is shown and
            // the handler stops.
            if (suma <= 0)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo("Kwota podatku jest równa 0.\nBrak możliwości obliczenia ulgi na dzieci");
                dzieci.Dispose();
                return;
            }

            // Income is the sum of fields 103 and 104, for example 40000 + 2000 = 42000.
            // Convert.ToDecimal turns a null field value into 0.
            dzieci.Dochod = Convert.ToDecimal(md.GetField("103").Value) + Convert.ToDecimal(md.GetField("104").Value);

            dzieci.SetData();
            
            // Only an OK result changes the panel. A cancelled dialog leaves the previous child
            // count and relief amount as they were.
            if (dzieci.ShowDialog() == DialogResult.OK)
            {
                // The count goes to the sender panel and the amount to the pitOPodatekPanel1
                // field. These are the same object, since this handler is subscribed only on
                // pitOPodatekPanel1.
                panel.LiczbaDzieci = dzieci.LiczbaDzieci;
                pitOPodatekPanel1.ulgaDzieciPodatnikEdit.Wartosc = dzieci.UlgaPodatnikCalosc;
            }
            dzieci.Dispose();
        }    
    }


}
