/*
 * Moves what the user entered on each page of the wizard into this.Kreator and decides whether the
 * wizard may leave that page. Most page handlers follow one pattern: write the taxpayer's values
 * under their keys, add the spouse's values only when malzonek is set, then call
 * CommitZestawDaneLiczbowe once for the whole page. The handlers that write attachment values, and
 * a few others, return at once on a backward move. Several run a panel's own checks or
 * this.Kreator.NoErrors and then set e.Valid false with a message in e.ErrorText, which keeps the
 * page open. Page-init handlers prepare panels before their pages are validated, and the two
 * wizard-level handlers set focus and the finish button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Pit.Controls;
using Pity.Base.Classes;
using System;
using System.Windows.Forms;
using Pit.Types;

namespace Pity.Kreator.KreatorPit36 {
    #region The content of the partial class "KreatorPit36.KreatorPit36"
    public partial class KreatorPit36 : KreatorComponent {
        #region The code of the event handlers of the check points
        
        #region "pit36PrawaAutorPage" page
        /// <summary>
        /// Writes five taxpayer values and, when malzonek is set, five spouse values under a second
        /// set of keys, then commits them together. There is no direction check, so the values are
        /// written again each time the page is validated, whether the user moves forward or back.
        /// </summary>
        private void pit36PrawaAutorPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.Kreator.AddDanePodatkowe("74", prawaAutorskiePodatnikPanel.Przychod);
            this.Kreator.AddDanePodatkowe("75", prawaAutorskiePodatnikPanel.KosztyUzyskania);
            this.Kreator.AddDanePodatkowe("78", prawaAutorskiePodatnikPanel.Zaliczka);
            this.Kreator.AddDanePodatkowe("79", prawaAutorskiePodatnikPanel.Przychod50);
            this.Kreator.AddDanePodatkowe("80", prawaAutorskiePodatnikPanel.KosztyUzyskania50);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("125", prawaAutorskieMalzonekPanel.Przychod);
                this.Kreator.AddDanePodatkowe("126", prawaAutorskieMalzonekPanel.KosztyUzyskania);
                this.Kreator.AddDanePodatkowe("129", prawaAutorskieMalzonekPanel.Zaliczka);
                this.Kreator.AddDanePodatkowe("130", prawaAutorskieMalzonekPanel.Przychod50);
                this.Kreator.AddDanePodatkowe("131", prawaAutorskieMalzonekPanel.KosztyUzyskania50);
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "pit36InneZrodlaPage" page
        /// <summary>
        /// Runs on PageCommit rather than PageValidating and receives plain EventArgs, so it can
        /// neither reject the input nor keep the user on the page. It only writes three taxpayer
        /// values, plus three spouse values when malzonek is set, and commits.
        /// </summary>
        private void pit36InneZrodlaPage_PageCommit(object sender, System.EventArgs e) {
            this.Kreator.AddDanePodatkowe("85", inneZrodlaPodatnikPanel.Przychod);
            this.Kreator.AddDanePodatkowe("86", inneZrodlaPodatnikPanel.KosztyUzyskania);
            this.Kreator.AddDanePodatkowe("89", inneZrodlaPodatnikPanel.Zaliczka);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("136", inneZrodlaMalzonekPanel.Przychod);
                this.Kreator.AddDanePodatkowe("137", inneZrodlaMalzonekPanel.KosztyUzyskania);
                this.Kreator.AddDanePodatkowe("140", inneZrodlaMalzonekPanel.Zaliczka);
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "odliczeniaDochodPage" page
        /// <summary>
        /// Here the taxpayer and spouse keys sit side by side (153 and 154, 155 and 156) instead of
        /// in separate blocks. The spouse keys are still written only when malzonek is set.
        /// </summary>
        private void odliczeniaDochodPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.Kreator.AddDanePodatkowe("153", odliczeniaOdDochoduPodatnikPanel.Spoleczne);
            this.Kreator.AddDanePodatkowe("155", odliczeniaOdDochoduPodatnikPanel.SpoleczneZagraniczne);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("154", odliczeniaOdDochoduMalzonekPanel.Spoleczne);
                this.Kreator.AddDanePodatkowe("156", odliczeniaOdDochoduMalzonekPanel.SpoleczneZagraniczne);
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "odliczeniaPodatekPage" page
        /// <summary>
        /// The keys follow the same side-by-side layout as the income-deduction page: 196 and 197,
        /// then 198 and 199. The page has no direction check.
        /// </summary>
        private void odliczeniaPodatekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.Kreator.AddDanePodatkowe("196", odliczeniaOdPodatkuPodatnikPanel.Zdrowotne);
            this.Kreator.AddDanePodatkowe("198", odliczeniaOdPodatkuPodatnikPanel.ZdrowotneZagraniczne);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("197", odliczeniaOdPodatkuMalzonekPanel.Zdrowotne);
                this.Kreator.AddDanePodatkowe("199", odliczeniaOdPodatkuMalzonekPanel.ZdrowotneZagraniczne);
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "pitOOdliczeniaOdDochoduPage" page
        /// <summary>
        /// Ignores backward moves, so stepping back neither writes anything nor blocks. Moving
        /// forward, each spouse amount goes to the key one above the matching taxpayer key (11 and
        /// 12, up to 29 and 30). The two check boxes go in as booleans under the sub-keys .1 and
        /// .2.
        /// </summary>
        private void pitOOdliczeniaOdDochoduPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"11", pitOPodatnikDochod.darowizny1PodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"13", pitOPodatnikDochod.darowiznyRelPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"15", pitOPodatnikDochod.darowiznyKrewPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"17", pitOPodatnikDochod.darowiznyOdrebnePodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"19", pitOPodatnikDochod.wydatkiRehabPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"21", pitOPodatnikDochod.zwrotSwiadczenPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"23.1", pitOPodatnikDochod.korzystanieZulgiRokUbieglyPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"23.2", pitOPodatnikDochod.korzystanieZulgiLataPoprzedzPodatnik.Checked);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"25", pitOPodatnikDochod.wydatkiInternetPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"27", pitOPodatnikDochod.wydatkiNoweTechPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"29", pitOPodatnikDochod.wplatyIKZEPodatnikEdit.Wartosc);

            // Key 31 takes a text description rather than an amount. It is written here from the
            // taxpayer alone and, when there is a spouse, written a second time below.
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "31", pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text);


            this.Kreator.AddAttachmentValue(DocType.PIT_O,"32", pitOPodatnikDochod.inneUlgiPodatnikEdit.Wartosc);

            if (malzonek)
            {
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "12", pitOMalzonekDochod.darowizny1PodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "14", pitOMalzonekDochod.darowiznyRelPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "16", pitOMalzonekDochod.darowiznyKrewPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "18", pitOMalzonekDochod.darowiznyOdrebnePodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "20", pitOMalzonekDochod.wydatkiRehabPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "22", pitOMalzonekDochod.zwrotSwiadczenPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "24.1", pitOMalzonekDochod.korzystanieZulgiRokUbieglyPodatnik.Checked);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "24.2", pitOMalzonekDochod.korzystanieZulgiLataPoprzedzPodatnik.Checked);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "26", pitOMalzonekDochod.wydatkiInternetPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "28", pitOMalzonekDochod.wydatkiNoweTechPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "30", pitOMalzonekDochod.wplatyIKZEPodatnikEdit.Wartosc);

                // Builds the shared description for key 31. If the taxpayer's text is null or
                // empty, only the spouse's text is used. Otherwise the two are joined with "; ",
                // so "A" and "B" give "A; B".
                if (string.IsNullOrEmpty(pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text))
                {
                    this.Kreator.AddAttachmentValue(DocType.PIT_O, "31", pitOMalzonekDochod.rodzajUlgPodatnikEdit.Text);
                } else 
                {
                    this.Kreator.AddAttachmentValue(DocType.PIT_O, "31", $"{pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text}; {pitOMalzonekDochod.rodzajUlgPodatnikEdit.Text}");
                }

                this.Kreator.AddAttachmentValue(DocType.PIT_O, "33", pitOMalzonekDochod.inneUlgiPodatnikEdit.Wartosc);
            }

            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "odliczeniaPodatekPitOPage" page
        /// <summary>
        /// Has the same shape as the PIT_O income-deduction handler: it ignores backward moves, and
        /// each spouse value uses its own key. The number of children under key 40 is written for
        /// the taxpayer only and has no spouse counterpart.
        /// </summary>
        private void odliczeniaPodatekPitOPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"36", pitOPodatekPodatnikPanel.wyszkolenieUczniowEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"38", pitOPodatekPodatnikPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"40", pitOPodatekPodatnikPanel.LiczbaDzieci);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"41", pitOPodatekPodatnikPanel.ulgaDzieciPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O,"43", pitOPodatekPodatnikPanel.ulgaArt27gPodatnik.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "46", pitOPodatekPodatnikPanel.inneUlgiPodatekPodatnikEdit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_O, "45", pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text);


            if (malzonek)
            {
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "37", pitOPodatekMalzonekPanel.wyszkolenieUczniowEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "39", pitOPodatekMalzonekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "42", pitOPodatekMalzonekPanel.ulgaDzieciPodatnikEdit.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "44", pitOPodatekMalzonekPanel.ulgaArt27gPodatnik.Wartosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, "47", pitOPodatekMalzonekPanel.inneUlgiPodatekPodatnikEdit.Wartosc);

                // Key 45 is combined the same way as key 31 on the previous page. An empty
                // taxpayer text gives the spouse's text alone; otherwise the result is "taxpayer;
                // spouse".
                if (string.IsNullOrEmpty(pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text))
                {
                    this.Kreator.AddAttachmentValue(DocType.PIT_O, "45", pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
                } else 
                {
                    this.Kreator.AddAttachmentValue(DocType.PIT_O, "45", $"{pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text}; {pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text}");
                }
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "obdarowaniPage" page
        /// <summary>
        /// The two panel checks run in order, and the first failure stops the handler with its own
        /// message. Nothing is written or committed until both the sums and the recipient details
        /// pass.
        /// </summary>
        private void obdarowaniPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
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
            SetObdarowaniData();
            this.Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Writes each recipient in obdarowaniPanel1.ListItem as one row of PIT_O fields named
        /// D{position}.{field}. For example, the second row's spouse amount goes to "D2.11". Copy 0
        /// is written without calling AddZalacznik first. An empty list writes nothing and adds no
        /// copy.
        /// </summary>
        private void SetObdarowaniData() {
            // Position of the row within the current attachment copy; it only ever holds 1 or 2
            // when a row is written.
            int pozycja = 1;
            // Index of the attachment copy that the rows are written to; it only grows.
            int zalacznik = 0;
            for (int i = 0; i < obdarowaniPanel1.ListItem.Count; i++)
            {
                var obdarowany = obdarowaniPanel1.ListItem[i];
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.1", pozycja), obdarowany.PelnaNazwa);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.2", pozycja), obdarowany.Kraj);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.4", pozycja), obdarowany.Miejscowosc);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.5", pozycja), obdarowany.Ulica);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.6", pozycja), obdarowany.NrDomu);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.7", pozycja), obdarowany.NrLokalu);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.8", pozycja), obdarowany.KodPocztowy);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.9", pozycja), obdarowany.Poczta);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.10", pozycja), obdarowany.KwotaPodatnik);
                this.Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.11", pozycja), obdarowany.KwotaMalzonek);
                pozycja++;
                // Every second recipient closes the current attachment copy: when another one
                // follows, a new copy is added, numbering restarts at D1 and later rows go to the
                // next index. Five recipients give copies 0, 0, 1, 1, 2, with positions D1, D2, D1, D2, D1.
                if (pozycja > 2 && i + 1 < obdarowaniPanel1.ListItem.Count)
                {
                    this.Kreator.AddZalacznik(DocType.PIT_O, false);
                    pozycja = 1;
                    zalacznik++;
                }
            }
        }

        /// <summary>
        /// Joins the entries of the document viewer's error list as "type: message" lines, each
        /// ending in a newline. With no errors it returns an empty string. The PIT_D pages use it
        /// for their error text.
        /// </summary>
        private string ErrString() {
            string bledy = string.Empty;
            foreach (ErrorClass blad in KreatorGlobals.Docs.DocsViewer.ListaBledow)
            {
                bledy = bledy + blad.TypDokumentu + ": " + blad.BladMsg + "\n";
            }
            return bledy;
        }
        #endregion
        
        #region "pitDOdlDochodPage" page
        /// <summary>
        /// Writes the PIT_D values and commits them before asking this.Kreator.NoErrors, so the
        /// check runs after this page's values have been handed over. On failure the page stays
        /// open and shows the error list. Key 17 takes the editor's Text, while the other keys take
        /// Wartosc.
        /// </summary>
        private void pitDOdlDochodPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            this.Kreator.AddAttachmentValue(DocType.PIT_D, "10", pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D,"17", pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_D,"18", pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D,"19", pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();
            e.Valid = this.Kreator.NoErrors();
            if (!e.Valid)
            {
                e.ErrorText = ErrString();
            }
        }
        #endregion
        
        #region "pitDOdlPodatekPage" page
        /// <summary>
        /// Follows the same order as the PIT_D income page: write, commit, then NoErrors, with
        /// ErrString supplying the message.
        /// </summary>
        private void pitDOdlPodatekPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            this.Kreator.AddAttachmentValue(DocType.PIT_D,"27", pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            this.Kreator.AddAttachmentValue(DocType.PIT_D,"28", pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);
            this.Kreator.CommitZestawDaneLiczbowe();
            e.Valid = this.Kreator.NoErrors();
            if (!e.Valid)
            {
                e.ErrorText = ErrString();
            }
        }
        #endregion
        
        #region "pit2kPage" page
        private void pit2kPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            // The options are tested in order, and only the first checked one is written as true
            // under 9.1 to 9.4. If none is checked, no 9.x key is written on this pass.
            if (pit2KPanel1.opcja1Check.Checked)
            {
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.1", true);
            } else if (pit2KPanel1.opcja2Check.Checked)
            {
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.2", true);
            } else if (pit2KPanel1.opcja3Check.Checked)
            {
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.3", true);
            } else if (pit2KPanel1.opcja4Check.Checked)
            {
                this.Kreator.AddAttachmentValue(DocType.PIT_2K, "9.4", true);
            }
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "10", pit2KPanel1.pit2Kpoz10Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "11", pit2KPanel1.pit2Kpoz11Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "12", pit2KPanel1.pit2Kpoz12Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "13", pit2KPanel1.pit2Kpoz13Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "14", pit2KPanel1.pit2Kpoz14Edit.Text);
            this.Kreator.AddAttachmentValue(DocType.PIT_2K, "15", pit2KPanel1.pit2Kpoz15Edit.Text);
            this.Kreator.CommitZestawDaneLiczbowe();
            e.Valid = this.Kreator.NoErrors();
            if (!e.Valid)
            {
                // Unlike the PIT_D pages, this page takes its message from GetErrorsMsg rather
                // than ErrString.
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
            }
        }
        #endregion
        
        #region "oppPage" page
        /// <summary>
        /// Prepares the OPP panel through its SetKreator call each time the page is initialised.
        /// </summary>
        private void oppPage_PageInit(object sender, System.EventArgs e) {
            this.daneOppPanel1.SetKreator();
        }
        
        private void oppPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            // SaveZestaw reports its outcome as a string, and only the exact text "OK" counts as
            // success. Anything else, including null, becomes the error text and keeps the page
            // open. SetOppData runs only after a successful save, and this handler makes no
            // CommitZestawDaneLiczbowe call.
            string ret = this.Kreator.SaveZestaw();
            if (ret != "OK")
            {
                e.Valid = false;
                e.ErrorText = ret;
                return;
            }
            e.Valid = true;
            daneOppPanel1.SetOppData();
        }
        #endregion
        
        #region "infoDodatkowePage" page
        /// <summary>
        /// Has no direction check, so it runs on every validation. Besides writing the check boxes,
        /// it sets whether poz58Edit on both advance-payment panels can be edited, based on
        /// pit36poz39Edit and pit36poz39aEdit. The pozarolicznaDzialGospPodPage handler later reads
        /// the taxpayer's poz58Edit text.
        /// </summary>
        private void infoDodatkowePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.Kreator.AddDanePodatkowe("37", infoDodatkowePanel1.pit36poz37Edit.Checked);
            this.Kreator.AddDanePodatkowe("38", infoDodatkowePanel1.pit36poz38Edit.Checked);
            this.Kreator.AddDanePodatkowe("39", infoDodatkowePanel1.pit36poz39Edit.Checked);
            this.Kreator.AddDanePodatkowe("40", infoDodatkowePanel1.pit36poz40Edit.Checked);
            this.Kreator.AddDanePodatkowe("41", infoDodatkowePanel1.pit36poz41.Checked);
            // The free-text keys are written only while their editors are enabled. A disabled
            // editor leaves 42_1 or 42_2 unwritten on this pass rather than blank.
            if (infoDodatkowePanel1.pit36poz41Edit.Enabled)
                this.Kreator.AddDanePodatkowe("42_1", infoDodatkowePanel1.pit36poz41Edit.Text);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("37a", infoDodatkowePanel1.pit36poz37aEdit.Checked);
                this.Kreator.AddDanePodatkowe("38a", infoDodatkowePanel1.pit36poz38aEdit.Checked);
                this.Kreator.AddDanePodatkowe("39a", infoDodatkowePanel1.pit36poz39aEdit.Checked);
                this.Kreator.AddDanePodatkowe("40a", infoDodatkowePanel1.pit36poz40aEdit.Checked);
                this.Kreator.AddDanePodatkowe("41a", infoDodatkowePanel1.pit36poz41a.Checked);
                if (infoDodatkowePanel1.pit36poz42Edit.Enabled)
                    this.Kreator.AddDanePodatkowe("42_2", infoDodatkowePanel1.pit36poz42Edit.Text);
            }
            // ReadOlny is true whenever the matching check box is clear. Both panels are set
            // whether or not malzonek is set.
            zaliczkiPit36PodatnikPanel.poz58Edit.ReadOlny = !infoDodatkowePanel1.pit36poz39Edit.Checked;
            zaliczkiPit36MalzonekPanel.poz58Edit.ReadOlny = !infoDodatkowePanel1.pit36poz39aEdit.Checked;
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "pozarolicznaDzialGospPodPage" page
        /// <summary>
        /// Requires at least one filled tab on the taxpayer's PIT/B panel, then the panel's own
        /// ValidateData. Either failure sets a message and returns before any key is written. On
        /// success it writes the taxpayer's advance-payment values, with the twelve monthly editors
        /// going to keys 276 through 287 in the order listed. The panel's CommitData then runs
        /// before this.Kreator commits.
        /// </summary>
        private void pozarolicznaDzialGospPodPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            e.Valid = !pitBPodatnikPanel.CheckAllEmpty();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź dane przynajmniej do jednej zakładki";
                return;
            }
            if (!pitBPodatnikPanel.ValidateData())
            {
                e.ErrorText = "Sprawdź poprawność danych";
                e.Valid = false;
                return;
            }
            // Key 58 takes the editor's text even when the field is read-only; infoDodatkowePage
            // decides whether it is editable.
            this.Kreator.AddDanePodatkowe("58", zaliczkiPit36PodatnikPanel.poz58Edit.Text);
            this.Kreator.AddDanePodatkowe("57", zaliczkiPit36PodatnikPanel.zaliczkaEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("276", zaliczkiPit36PodatnikPanel.styczenEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("277", zaliczkiPit36PodatnikPanel.lutyEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("278", zaliczkiPit36PodatnikPanel.marzecEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("279", zaliczkiPit36PodatnikPanel.kwiecienEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("280", zaliczkiPit36PodatnikPanel.majEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("281", zaliczkiPit36PodatnikPanel.czerwiecEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("282", zaliczkiPit36PodatnikPanel.lipiecEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("283", zaliczkiPit36PodatnikPanel.sierpienEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("284", zaliczkiPit36PodatnikPanel.wrzesienEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("285", zaliczkiPit36PodatnikPanel.pazdziernikEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("286", zaliczkiPit36PodatnikPanel.listopadEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("287", zaliczkiPit36PodatnikPanel.grudzienEdit.Wartosc);
            this.pitBPodatnikPanel.CommitData();
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "najemPage" page
        /// <summary>
        /// Follows the same pattern as the other income pages, with no direction check. It reads
        /// the editors' Wartosc directly rather than panel properties.
        /// </summary>
        private void najemPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.Kreator.AddDanePodatkowe("69", najemDzierzawaPodatnikPanel.przychodEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("70", najemDzierzawaPodatnikPanel.kosztyUzyskaniaEdit.Wartosc);
            this.Kreator.AddDanePodatkowe("73", najemDzierzawaPodatnikPanel.zaliczkaEdit.Wartosc);
            if (malzonek)
            {
                this.Kreator.AddDanePodatkowe("120", najemDzierzawaMalzonekPanel.przychodEdit.Wartosc);
                this.Kreator.AddDanePodatkowe("121", najemDzierzawaMalzonekPanel.kosztyUzyskaniaEdit.Wartosc);
                this.Kreator.AddDanePodatkowe("124", najemDzierzawaMalzonekPanel.zaliczkaEdit.Wartosc);
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        #endregion
        
        #region "finishPage" page
        /// <summary>
        /// Runs validation on the main document first and only then fills the summary panel, so
        /// SetDocs is called after that validation has run.
        /// </summary>
        private void finishPage_PageInit(object sender, System.EventArgs e) {
            KreatorGlobals.Docs.MainDocument.Validate(null, true);
            this.podsumowaniePanel1.SetDocs();
        }
        #endregion
        
        #region "pitMPage" page
        /// <summary>
        /// Each PIT/M panel commits only while its tab is visible, so data left on a hidden tab is
        /// not passed on by this handler. this.Kreator commits afterwards in either case.
        /// </summary>
        private void pitMPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward)
            {
                return;
            }
            if (pitMPodatnikTab.PageVisible)
            {
                pitMPodatnikPanel.CommitDane();
            }
            if (pitMMalzonekTab.PageVisible)
            {
                pitMMalzonekPanel.CommitDane();
            }
            this.Kreator.CommitZestawDaneLiczbowe();
        }
        
        /// <summary>
        /// Both panels receive this.Kreator here, including the spouse panel even when its tab is
        /// hidden.
        /// </summary>
        private void pitMPage_PageInit(object sender, System.EventArgs e) {
            this.pitMPodatnikPanel.SetKreator(this.Kreator);
            this.pitMMalzonekPanel.SetKreator(this.Kreator);
        }
        #endregion
        
        #region "pitZgPage" page
        /// <summary>
        /// Only calls the panel's CommitPityZG. There is no direction check and no
        /// CommitZestawDaneLiczbowe call, and e.Valid is never changed, so this handler can't block
        /// navigation.
        /// </summary>
        private void pitZgPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
            this.pitZgPanel1.CommitPityZG();
        }
        #endregion
        #endregion
        
        #region The code of the wizard event handlers

        #region "mainWizard" wizard
        /// <summary>
        /// Moves keyboard focus to the taxpayer panel of the page just shown.
        /// pozarolicznaDzialGospMalPage is the only listed page whose spouse panel gets focus.
        /// Pages not listed here keep whatever focus the wizard gives them.
        /// </summary>
        private void mainWizard_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e) {
            if (e.Page == pit36PracaPage)
            {
                this.wynagrodzeniePodatnikPanel.Focus();
            }
            else if (e.Page == pit36EmeryturyPage)
            {
                this.emeryturyPodatnikPanel.Focus();
            }
            else if (e.Page == pozarolicznaDzialGospPodPage) {
                this.pitBPodatnikPanel.Focus();
            } else if (e.Page == pozarolicznaDzialGospMalPage) {
                this.pitBMalzonekPanel.Focus();
            } else if (e.Page == pit36DzialalnosciOsobisciePage) { 
                this.dzialOsobisciePodatnikPanel.Focus();
            } else if (e.Page == najemPage) {
                this.najemDzierzawaPodatnikPanel.Focus();
            } else if (e.Page == pit36PrawaAutorPage) {
                this.prawaAutorskiePodatnikPanel.Focus();
            } else if (e.Page == pit36InneZrodlaPage) {
                this.inneZrodlaPodatnikPanel.Focus();
            } else if (e.Page == odliczeniaDochodPage) {
                this.odliczeniaOdDochoduPodatnikPanel.Focus();
            } else if (e.Page == odliczeniaPodatekPage) {
                this.odliczeniaOdPodatkuPodatnikPanel.Focus();
            } else if (e.Page == pitOOdliczeniaOdDochoduPage) {
                this.pitOPodatnikDochod.Focus();
            } else if (e.Page == odliczeniaPodatekPitOPage) {
                this.pitOPodatekPodatnikPanel.Focus();
            } else if (e.Page == pitDOdlDochodPage) {
                this.pitDOdliczeniaDochodPanel1.Focus();
            } else if (e.Page == pitDOdlPodatekPage) {
                this.pitDOdliczeniaPodatekPanel1.Focus();
            } else if (e.Page == pit2kPage) {
                this.pit2KPanel1.Focus();
            }
        }
        
        /// <summary>
        /// On the last page Finish is shown in place of Next.
        /// </summary>
        private void mainWizard_CustomizeCommandButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e) {
            if (e.Page == finishPage) {
                // Both assignments run only inside this branch, where the comparisons always come
                // out the same: Next is hidden and Finish is shown. Other pages keep the buttons
                // as the wizard set them.
                e.NextButton.Visible = (e.Page != finishPage);
                e.FinishButton.Visible = (e.Page == finishPage);
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
