/*
 * Drives the guided filling wizard through whole sets as a user would, then reads the filled
 * values back from the documents. NewSet builds a set through the new-set dialog, and Open shows a
 * KreatorForm on that set and returns its WizardControl. The tests type into named controls of the
 * form and move with Next and Back, which assert both that the move is allowed and which page it
 * lands on. Values typed on the wizard pages are checked in the boxes of the same set's main form
 * and attachments, and the two full runs open a temporary database first and expect docs.Zestaw to
 * be set at the finish.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Pit.Controls;
using Pit.Types;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Kreator.Components;
using Pity.Kreator.Components.PIT28;
using Pity.Kreator.Components.PIT36;
using Pity.Kreator.Inputs;
using Xunit;

namespace PitScan2017.Tests
{
    public class KreatorTests
    {
        /// <summary>A set as the new-set dialog builds it: the main form with the attachments counted.</summary>
        private static Documents NewSet(DocType main, SposobRozliczenia sposob, params (DocType typ, bool podatnik)[] zalaczniki)
        {
            var dialog = new NewZestawDialog();
            dialog.InitNewZestaw(main);
            CreateZestawControl c = dialog.Controls.OfType<CreateZestawControl>().Single();
            c.Sposob = sposob;
            foreach (var z in zalaczniki)
                c.Controls.Find(z.typ.ToString(), true).OfType<SpinUpDown>().Single(s => s.Podatnik == z.podatnik).Value++;
            // Accept must succeed before dialog.Docs holds the new set.
            Assert.True(dialog.Accept());
            return dialog.Docs;
        }

        /// <summary>The wizard's host window as MainForm opens it, shown, with its wizard.</summary>
        private static WizardControl Open(Documents docs, out KreatorForm form)
        {
            // MainForm.ZapiszZestaw is handed to the form, and the full runs check docs.Zestaw
            // after the finish page.
            form = new KreatorForm(docs, MainForm.ZapiszZestaw);
            // Showing the form gives the Visible checks a meaning, because in Windows Forms a
            // control inside a window that is not shown always reports Visible as false.
            form.Show();
            return form.Kreator.Controls.OfType<WizardControl>().Single();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and takes the first match of type T with that name;
            // First throws if there is none.
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        private static void Type(Control panel, string name, string text)
        {
            Find<Control>(panel, name).Text = text;
        }

        private static void Next(WizardControl w, string expectedPage)
        {
            string from = w.SelectedPage.Name;
            // When the wizard refuses, the failure text carries the error list of the set the
            // wizard works on, taken from KreatorGlobals.Docs.
            Assert.True(w.SelectNextPage(), "Next refused on " + from + ": " + Pity.Kreator.KreatorGlobals.Docs.DocsViewer.GetErrorsMsg());
            Assert.Equal(expectedPage, w.SelectedPage.Name);
        }

        private static void Back(WizardControl w, string expectedPage)
        {
            string from = w.SelectedPage.Name;
            Assert.True(w.SelectPrevPage(), "Back refused on " + from);
            Assert.Equal(expectedPage, w.SelectedPage.Name);
        }

        private static void Identity(Control page, string pesel, string nazwisko, string imie)
        {
            // The identifier goes into the control named Nip, whether it is a PESEL or a NIP; the
            // surname goes into the control named Name and the first name into Surname, matching
            // how the assertions read them back.
            Type(page, "Nip", pesel);
            Type(page, "Name", nazwisko);
            Type(page, "Surname", imie);
        }

        [Fact]
        public void Pit28WizardFillsTheSetAndSavesIt()
        {
            // The temporary database is opened first because the finish is expected to leave
            // docs.Zestaw set.
            ZestawTests.OpenTempDatabase();
            Documents docs = NewSet(DocType.PIT_28, SposobRozliczenia.INDYWIDUALNIE, (DocType.PIT_28A, true), (DocType.PIT_O, true));
            WizardControl w = Open(docs, out KreatorForm form);

            Identity(form, "44051401359", "Kowalski", "Jan");
            Next(w, "pit28APage");
            Type(form, "6", "Usługi informatyczne");
            Find<KwotaEdit>(form, "8").Wartosc = 100000M;
            Next(w, "odlczeniaOdPrzychodowPage");
            Find<OdliczeniaPrzychodPanel>(form, "odliczeniaPrzychodPanel1").poz62Edit.Wartosc = 1000M;
            Next(w, "partEFPage");
            Find<CzescEJPanel>(form, "czescEJPanel1").opcja1Check.Checked = true;
            Next(w, "partKLPage");
            Find<CzescKLPanel>(form, "czescKLPanel1").poz109Edit.Wartosc = 500M;
            Next(w, "pitOPytaniaPage");
            // Back is open before any relief is chosen.
            Back(w, "partKLPage");
            Next(w, "pitOPytaniaPage");
            // Ticking Internet leads to the income relief page, where the 760 is typed and later
            // lands in PIT-O box 25.
            Find<CheckBox>(form, "Internet").Checked = true;
            Next(w, "pitOOdliczeniaOdDochoduPage");
            Find<PitODochod>(form, "pitODochod1").wydatkiInternetPodatnikEdit.Wartosc = 760M;
            Next(w, "oppPage");
            Next(w, "finishPage");

            Document main = docs.MainDocument;
            Document pitO = docs.GetDocuments(DocType.PIT_O)[0];
            Assert.Equal("Kowalski", main.GetTagField("Podatnik.Name").Value);
            Assert.Equal("Kowalski", pitO.GetTagField("Podatnik.Name").Value);
            Assert.Equal(100000M, docs.GetDocuments(DocType.PIT_28A)[0]["8"]);
            Assert.Equal(1000M, main["68"]);
            // Option 1 ticked in part E reads back as 117.1 true and 117.3 false.
            Assert.True(main.ToBool("117.1"));
            Assert.False(main.ToBool("117.3"));
            Assert.Equal(500M, main["118"]);
            Assert.Equal(760M, pitO["25"]);
            Assert.NotNull(docs.Zestaw);
            form.Close();
        }

        [Fact]
        public void Pit36JointWizardFillsBothSpousesAndPitB()
        {
            ZestawTests.OpenTempDatabase();
            Documents docs = NewSet(DocType.PIT_36, SposobRozliczenia.MALZONEK, (DocType.PIT_B, true), (DocType.PIT_O, false));
            WizardControl w = Open(docs, out KreatorForm form);

            // Joint settlement puts two identity panels on the form, so each Identity call is
            // limited to one of them.
            Identity(Find<DaneIdentyfikacyjnePanel>(form, "daneIdentyfikacyjnePodatPanel"), "44051401359", "Nowak", "Adam");
            Identity(Find<DaneIdentyfikacyjnePanel>(form, "daneIdentyfikacyjneMalzonek"), "82031501233", "Nowak", "Ewa");
            Next(w, "infoDodatkowePage");
            Next(w, "pytaniaPit37CPage");
            // Only the spouse's work income is ticked, and the pay amounts then go into the
            // spouse's panel.
            Find<CheckBox>(Find<ZrodlaDochoduPanel>(form, "zrodlaDochoduMalzonekPanel"), "Praca").Checked = true;
            Next(w, "pit36PracaPage");
            Find<WynagrodzeniePanel>(form, "wynagrodzenieMalzonekPanel").przychodWynagrEdit.Wartosc = 48000M;
            Find<WynagrodzeniePanel>(form, "wynagrodzenieMalzonekPanel").zaliczkaWynagrEdit.Wartosc = 3000M;
            Next(w, "pozarolicznaDzialGospPodPage");
            Control pitB = Find<PitBPanel>(form, "pitBPanel1");
            Type(pitB, "7", "Handel");
            Type(pitB, "8", "123456785");
            Type(pitB, "9", "Kraków");
            Find<KwotaEdit>(pitB, "10").Wartosc = 90000M;
            Find<KwotaEdit>(pitB, "11").Wartosc = 30000M;
            foreach (string nr in new[] { "56.2", "57.2", "58.2" })
                Find<RadioButton>(pitB, nr).Checked = true;
            Find<ZaliczkiPit36Panel>(form, "zaliczkiPit36PodatnikPanel").styczenEdit.Wartosc = 1200M;
            Next(w, "odliczeniaDochodPage");
            Next(w, "pit36OdliczeniaPage");
            Find<Pit36OdliczeniaPanel>(form, "pit36OdliczeniaPanel1").poz159Edit.Wartosc = 500M;
            Next(w, "odliczeniaPodatekPage");
            Find<OdliczeniaOdPodatkuPanel>(form, "odliczeniaOdPodatkuMalzonekPanel").zdrowotneEdit.Wartosc = 700M;
            Next(w, "doliczeniaPage");
            Next(w, "pit36OdsetkiNaliczonePage");
            Next(w, "pitOPytaniaPage");
            // Back from the relief questions returns to the interest page, which comes before them
            // in this set.
            Back(w, "pit36OdsetkiNaliczonePage");
            Next(w, "pitOPytaniaPage");
            // IKZEMalzonek ticks the spouse's relief; its amount goes into the panel named
            // pitOMalzonekDochod through the edit named for the taxpayer, and it lands in PIT-O
            // box 30.
            Find<CheckBox>(form, "IKZEMalzonek").Checked = true;
            Next(w, "pitOOdliczeniaOdDochoduPage");
            Find<PitODochod>(form, "pitOMalzonekDochod").wplatyIKZEPodatnikEdit.Wartosc = 2000M;
            Next(w, "oppPage");
            Next(w, "finishPage");

            Document main = docs.MainDocument;
            Assert.Equal("Ewa", main.GetTagField("Malzonek.Surname").Value);
            // The spouse's pay of 48000 and 3000 reach main boxes 94 and 98, the 1200 advance
            // reaches 276, the 500 deduction 173 and the 700 reaches 197.
            Assert.Equal(48000M, main["94"]);
            Assert.Equal(3000M, main["98"]);
            Assert.Equal(1200M, main["276"]);
            Assert.Equal(90000M, docs.GetDocuments(DocType.PIT_B)[0]["10"]);
            Assert.Equal(500M, main["173"]);
            Assert.Equal(700M, main["197"]);
            Assert.Equal(2000M, docs.GetDocuments(DocType.PIT_O)[0]["30"]);
            Assert.NotNull(docs.Zestaw);
            form.Close();
        }

        [Fact]
        public void PagesFollowTheSetsAttachmentsAndARefusedPageSaysWhy()
        {
            // No temporary database is opened here, and the run ends on the oppPage without
            // finishing.
            Documents docs = NewSet(DocType.PIT_28, SposobRozliczenia.INDYWIDUALNIE, (DocType.PIT_28B, true), (DocType.PIT_D, true));
            WizardControl w = Open(docs, out KreatorForm form);
            string error = null;
            // The handler is attached only to the page selected now, the identity page, so error
            // receives the text of that page's refusal.
            w.SelectedPage.PageValidating += (s, e) => error = e.ErrorText;

            // PIT-28B asks for the taxpayer's NIP: a PESEL is refused.
            Identity(form, "44051401359", "Kowalski", "Jan");
            Assert.False(w.SelectNextPage());
            Assert.Equal("podatnikDaneIdentPage", w.SelectedPage.Name);
            Assert.Equal("Wprowadź poprawne dane podatnika", error);

            // A NIP in the same control lets the identity page pass.
            Type(form, "Nip", "5260001269");
            Next(w, "pit28bPage");
            Find<KwotaEdit>(form, "65").Wartosc = 20000M;
            Next(w, "odlczeniaOdPrzychodowPage");
            Next(w, "partEFPage");
            Next(w, "partKLPage");
            // The PIT-D pages follow part K-L because PIT-D is in this set.
            Next(w, "pitDOdlDochodPage");
            Next(w, "pitDOdlPodatekPage");
            Next(w, "oppPage");
            // Pages for forms that are not in the set, PIT-28A, PIT-O and PIT-2K, stay hidden.
            Assert.False(Find<WizardPage>(form, "pit28APage").Visible);
            Assert.False(Find<WizardPage>(form, "pitOPytaniaPage").Visible);
            Assert.False(Find<WizardPage>(form, "pit2kPage").Visible);
            Assert.Equal(20000M, docs.GetDocuments(DocType.PIT_28B)[0]["65"]);
            form.Close();
        }

        [Fact]
        public void ChildReliefComesFromThePitOChildren()
        {
            Documents docs = NewSet(DocType.PIT_36, SposobRozliczenia.MALZONEK, (DocType.PIT_O, false));
            Document main = docs.MainDocument, pitO = docs.GetDocuments(DocType.PIT_O)[0];
            // Main box 43 is set and the main form is recomputed before the wizard opens; two
            // children go into PIT-O rows E1 and E2 through fields 1 and 5, without Validate.
            main["43"] = 80000M;
            main.Validate(null);
            foreach (string e in new[] { "E1.", "E2." })
            {
                pitO.GetField(e + "1").SetValue("Nowak");
                pitO.GetField(e + "5").SetValue(true);
            }
            Open(docs, out KreatorForm form);
            Find<CheckBox>(form, "Prorodzinna").Checked = true;
            var podatnik = Find<PitOPodatekPanel>(form, "pitOPodatekPodatnikPanel");

            // The child dialog is modal, so a timer sets OK on each open PitODzieci while its loop
            // runs, and the timer is disposed once the click returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { foreach (PitODzieci d in Application.OpenForms.OfType<PitODzieci>().ToList()) d.DialogResult = DialogResult.OK; };
                timer.Start();
                // Control.OnClick is protected and is called through reflection, which raises
                // Click without the check Button.PerformClick makes that the button can be
                // selected.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(podatnik.ulgaDzieciPodatnikBtn, new object[] { EventArgs.Empty });
            }

            // Both panels count the two children, and the taxpayer's relief is 2 × 1112.04 =
            // 2224.08, with E2.7 holding one child's 1112.04.
            Assert.Equal(2, podatnik.LiczbaDzieci);
            Assert.Equal(2, Find<PitOPodatekPanel>(form, "pitOPodatekMalzonekPanel").LiczbaDzieci);
            Assert.Equal(2224.08M, podatnik.ulgaDzieciPodatnikEdit.Wartosc);
            Assert.Equal(1112.04M, pitO["E2.7"]);
            form.Close();
        }
    }
}
