using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Pit.Controls;
using Pit.Types;
using PitDB;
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
        private static void OpenTempDatabase()
        {
            string path = Path.Combine(Path.GetTempPath(), "kreator-" + Guid.NewGuid().ToString("N") + ".db");
            File.WriteAllBytes(path, new byte[0]);
            DBConnector.Init(path);
            var cfg = (NHibernate.Cfg.Configuration)typeof(DBConnector).GetField("configuration", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            new NHibernate.Tool.hbm2ddl.SchemaExport(cfg).Create(false, true);
        }

        /// <summary>A set as the new-set dialog builds it: the main form with the attachments counted.</summary>
        private static Documents NewSet(DocType main, SposobRozliczenia sposob, params (DocType typ, bool podatnik)[] zalaczniki)
        {
            var dialog = new NewZestawDialog();
            dialog.InitNewZestaw(main);
            dialog.ZestawControl.Sposob = sposob;
            foreach (var z in zalaczniki)
                dialog.ZestawControl.Controls.Find(z.typ.ToString(), true).OfType<SpinUpDown>().Single(s => s.Podatnik == z.podatnik).Value++;
            Assert.True(dialog.Accept());
            return dialog.Docs;
        }

        /// <summary>The wizard's host window as MainForm opens it, shown, with its wizard.</summary>
        private static WizardControl Open(Documents docs, out KreatorForm form)
        {
            form = new KreatorForm(docs, MainForm.ZapiszZestaw);
            form.Show();
            return form.Kreator.Controls.OfType<WizardControl>().Single();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        private static void Type(Control panel, string name, string text)
        {
            Find<Control>(panel, name).Text = text;
        }

        private static void Next(WizardControl w, string expectedPage)
        {
            string from = w.SelectedPage.Name;
            Assert.True(w.SelectNextPage(), "Next refused on " + from + ": " + Pity.Kreator.KreatorGlobals.Docs.DocsViewer.GetErrorsMsg());
            Assert.Equal(expectedPage, w.SelectedPage.Name);
        }

        private static void Identity(Control page, string pesel, string nazwisko, string imie)
        {
            Type(page, "Nip", pesel);
            Type(page, "Name", nazwisko);
            Type(page, "Surname", imie);
        }

        [Fact]
        public void Pit28WizardFillsTheSetAndSavesIt()
        {
            OpenTempDatabase();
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
            Assert.True(main.ToBool("117.1"));
            Assert.False(main.ToBool("117.3"));
            Assert.Equal(500M, main["118"]);
            Assert.Equal(760M, pitO["25"]);
            Assert.NotNull(docs.Zestaw);
            form.Close();
        }
    }
}
