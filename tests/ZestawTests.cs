/*
 * Tests for the dialog that builds a new or corrected set of tax forms, driving its controls as a
 * user would and checking the documents it produces. Helpers find controls by name, raise real
 * clicks and close message boxes shown during a call. Tests that save or open sets first point the
 * static DBConnector at a database built in a new temporary folder. They then go through ZestawDB
 * and check that the values survive a reopen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pit.Controls;
using Pit.Types;
using PitDB;
using PitDB.Model;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.CustomMessageBox;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2017.Tests
{
    public class ZestawTests
    {
        /// <summary>
        /// Searches nested controls too; Single throws when the name is missing or shared by
        /// several controls, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static CreateZestawControl ZestawControl(NewZestawDialog dialog)
        {
            return dialog.Controls.OfType<CreateZestawControl>().Single();
        }

        /// <summary>
        /// Several spinners carry the same name, the DocType's ToString(), so the Podatnik flag
        /// picks one of them; the default true selects the one whose flag is set.
        /// </summary>
        private static SpinUpDown Spin(CreateZestawControl c, DocType t, bool podatnik = true)
        {
            return c.Controls.Find(t.ToString(), true).OfType<SpinUpDown>().Single(s => s.Podatnik == podatnik);
        }

        /// <summary>A click as the user makes it (the tile's own OnClick).</summary>
        private static void Click(Control c)
        {
            // Reflection reaches the protected OnClick, and Invoke dispatches virtually, so a
            // subclass override such as the tile's own handler runs before the Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the action, closing every message box it shows; returns their texts.</summary>
        private static string ClosingBoxes(Func<bool> action, out bool result)
        {
            var texts = new List<string>();
            // A WinForms timer ticks only while messages are pumped, such as inside the modal loop
            // of a shown box, so each tick closes boxes while the action is blocked waiting on
            // them.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies OpenForms first, because Close removes the form from the
                    // collection being iterated.
                    foreach (MsgBox box in Application.OpenForms.OfType<MsgBox>().ToList())
                    {
                        texts.Add(box.Controls.Find("messageLabel", true)[0].Text);
                        box.Close();
                    }
                };
                timer.Start();
                result = action();
            }
            // Returns an empty string when no box appeared; one text per box otherwise.
            return string.Join("\n", texts);
        }

        /// <summary>A new database made from BazaPit.sql, as the program makes it at first start.</summary>
        internal static void OpenTempDatabase()
        {
            // A GUID in "N" format makes a folder no earlier run used, so queries that expect a
            // single set or taxpayer see only this test's data.
            string folder = Path.Combine(Path.GetTempPath(), "zestaw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var sql = new SqlHelper(folder, false))
            {
                // The schema script runs only after a successful connect; a failed connect stops
                // the test here.
                Assert.True(sql.Connect());
                sql.ExecNonQuery(File.ReadAllText(Path.Combine(Variables.APP_PATH, "BazaPit.sql")));
            }
            DBConnector.Init(Path.Combine(folder, "BazaPit.db"));
        }

        /// <summary>A PIT-37 set filed jointly with one PIT-O, with the taxpayer's data and an amount filled in.</summary>
        private static Documents FilledPit37()
        {
            var dialog = new NewZestawDialog();
            dialog.InitNewZestaw(DocType.PIT_37);
            ZestawControl(dialog).Sposob = SposobRozliczenia.MALZONEK;
            // The count is set after Sposob, on the spinner whose Podatnik flag is false, giving
            // one PIT-O on that side.
            Spin(ZestawControl(dialog), DocType.PIT_O, false).Value = 1;
            Assert.True(dialog.Accept());
            Document main = dialog.Docs.MainDocument;
            main.GetTagField("Podatnik.Nip").SetValue("44051401359");
            main.GetTagField("Podatnik.Name").SetValue("Kowalski");
            main.GetTagField("Podatnik.Surname").SetValue("Jan");
            main.GetTagField("Podatnik.City").SetValue("Kraków");
            // Validate runs once after all four fields are set, so the tests see their derived
            // values.
            main.Validate(null);
            return dialog.Docs;
        }

        [Fact]
        public void NewSetDialogBuildsTheChosenForms()
        {
            var dialog = new NewZestawDialog();
            CreateZestawControl c = ZestawControl(dialog);
            dialog.InitNewZestaw(DocType.PIT_28);
            // The set starts as PIT-28 and the tile click switches the main form, so this also
            // checks that switching works.
            Click(Find<FormItem>(c, "pit37Item"));
            Find<CheckBox>(c, "srZMalzonkiemEdit").Checked = true;
            Find<CheckBox>(c, "opcjePodatnikEdit").Checked = true;
            Spin(c, DocType.PIT_O, false).Value = 2;

            Assert.True(dialog.Accept());

            Documents docs = dialog.Docs;
            Assert.Equal(DocType.PIT_37, docs.MainDocument.DocType);
            // The two checkboxes and the joint filing show up as the true values of fields 6.2, 7
            // and 10.1.
            Assert.True(docs.MainDocument.ToBool("6.2"));
            Assert.True(docs.MainDocument.ToBool("7"));
            Assert.True(docs.MainDocument.ToBool("10.1"));
            Assert.Equal(2, docs.GetDocuments(DocType.PIT_O, false).Count);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }

        [Fact]
        public void SavedSetOpensWithItsValuesAndCorrectionTakesThem()
        {
            OpenTempDatabase();
            Documents docs = FilledPit37();
            ZestawDB.Save(docs);

            Zestawy zestaw = ZestawDB.GetZestawy().Single();
            Documents opened = ZestawDB.Open(zestaw);
            Assert.Equal(docs.DocItems.Select(d => d.DocType), opened.DocItems.Select(d => d.DocType));
            for (int i = 0; i < docs.DocItems.Count; i++)
                Assert.Equal(ZestawDB.WriteDane(docs.DocItems[i]), ZestawDB.WriteDane(opened.DocItems[i]));
            using (var session = DBConnector.NewSession())
            {
                Podatnicy p = session.QueryOver<Podatnicy>().List().Single();
                // The number entered as Podatnik.Nip is expected in the taxpayer record's Pesel
                // column.
                Assert.Equal("44051401359", p.Pesel);
                Assert.Equal("Kraków", p.Adres.Miejscowosc);
            }

            var dialog = new NewZestawDialog();
            // The correction is built from the saved set's record and must carry over the name,
            // field 6.2 and the single PIT-O.
            dialog.InitKorekta(zestaw);
            Assert.True(dialog.Accept());
            Document korekta = dialog.Docs.MainDocument;
            Assert.True(korekta.IsKorekta());
            Assert.Equal("Kowalski", korekta.GetTagField("Podatnik.Name").Value);
            Assert.True(korekta.ToBool("6.2"));
            Assert.Single(dialog.Docs.GetDocuments(DocType.PIT_O, false));
        }

        [Fact]
        public void PitODeductionsLowerPit37TaxAndStayAfterReopening()
        {
            OpenTempDatabase();
            Documents docs = FilledPit37();
            Document main = docs.MainDocument, pitO = docs.GetDocuments(DocType.PIT_O).Single();
            pitO["25"] = 760; pitO["26"] = 500; pitO["36"] = 100;
            pitO.Validate(null);
            main["37"] = 60000; main["68"] = 30000;
            main.Validate(null);

            // Fields 25, 26 and 36 of the PIT-O must appear in fields 105, 106 and 120 of the
            // PIT-37.
            Assert.Equal(new[] { 760M, 500M, 100M }, new[] { main["105"], main["106"], main["120"] });
            // The expected 88740 equals 60000 + 30000 less the 760 and 500 carried from the PIT-O.
            Assert.Equal(88740M, main["111"]);
            Assert.Equal(main["115"] - 100, main["122"]);
            ZestawDB.Save(docs);
            Document opened = ZestawDB.Open(ZestawDB.GetZestawy().Single()).MainDocument;
            Assert.Equal(new[] { 760M, 500M, 100M }, new[] { opened["105"], opened["106"], opened["120"] });
        }

        [Fact]
        public void ValidateDataRefusesPit28WithoutAAndBAndPitBrWithoutPitB()
        {
            var dialog = new NewZestawDialog();
            CreateZestawControl c = ZestawControl(dialog);
            dialog.InitNewZestaw(DocType.PIT_28);
            bool ok;
            // With && ValidateData runs only if ValidateItems passes, so the expected text may
            // come from either check.
            string text = ClosingBoxes(() => c.ValidateItems() && c.ValidateData(), out ok);
            Assert.False(ok);
            Assert.Contains("PIT-28A lub PIT-28B", text);
            Spin(c, DocType.PIT_28B).Value = 1;
            Assert.True(c.ValidateData());

            Click(Find<FormItem>(c, "pit36Item"));
            Spin(c, DocType.PIT_BR).Value = 1;
            // Raising PIT-BR to 1 must also raise the PIT-B count; zeroing PIT-B afterwards is
            // what makes ValidateData refuse.
            Assert.Equal(1, Spin(c, DocType.PIT_B).Value);
            Spin(c, DocType.PIT_B).Value = 0;
            text = ClosingBoxes(() => c.ValidateData(), out ok);
            Assert.False(ok);
            Assert.Contains("PIT-BR musi być załączony PIT-B", text);
        }

        [Fact]
        public void AssistantButtonOnARefusedChoiceKeepsTheDialogOpen()
        {
            var dialog = new NewZestawDialog();
            dialog.InitNewZestaw(DocType.PIT_28);
            bool ok;
            // The lambda returns true only to fit ClosingBoxes; what matters is the box text and
            // that DialogResult stays None.
            string text = ClosingBoxes(() => { Click(Find<Control>(dialog, "asystentButton")); return true; }, out ok);
            Assert.Contains("PIT-28A lub PIT-28B", text);
            Assert.Equal(DialogResult.None, dialog.DialogResult);
        }

        [Fact]
        public void CountersKeepToTheirCaps()
        {
            var dialog = new NewZestawDialog();
            CreateZestawControl c = ZestawControl(dialog);
            dialog.InitNewZestaw(DocType.PIT_36);
            Spin(c, DocType.PIT_M).Value = 5;
            Spin(c, DocType.PIT_DZ).Value = 5;
            // Both requests for 5 must end at 2 in a PIT-36 set.
            Assert.Equal(2, Spin(c, DocType.PIT_M).Value);
            Assert.Equal(2, Spin(c, DocType.PIT_DZ).Value);
        }

        [Fact]
        public void ValidateItemsCountsOnlyTheAttachmentsNowChosen()
        {
            var dialog = new NewZestawDialog();
            CreateZestawControl c = ZestawControl(dialog);
            dialog.InitNewZestaw(DocType.PIT_28);
            Spin(c, DocType.PIT_28A).Value = 2;
            Spin(c, DocType.PIT_O).Value = 1;
            Assert.True(c.ValidateItems());
            Spin(c, DocType.PIT_O).Value = 0;
            Assert.True(c.ValidateItems());
            // The attachment set back to 0 is dropped from ZalacznikiPodatnik, leaving only
            // PIT-28A with 2.
            Assert.Equal(new Dictionary<DocType, int> { { DocType.PIT_28A, 2 } }, c.ZalacznikiPodatnik);

            Click(Find<FormItem>(c, "pit37Item"));
            Assert.True(c.ValidateItems());
            Assert.Equal(DocType.PIT_37, c.MainDocType);
            // Switching the main form to PIT-37 clears the attachments chosen for PIT-28.
            Assert.Empty(c.ZalacznikiPodatnik);
        }
    }
}
