using System.Drawing;
using System.Linq;
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2017.Tests
{
    public class EngineTests
    {
        /// <summary>
        /// Discards the set; tests that check attachments or the error count use the overload below
        /// to keep it.
        /// </summary>
        private static Document NowyPit37(SposobRozliczenia sposob) => NowyPit37(sposob, out _);

        private static Document NowyPit37(SposobRozliczenia sposob, out Documents docs)
        {
            docs = new Documents();
            return docs.CreateMainDocument(DocType.PIT_37, new DocumentParameters { SposobRozliczenia = sposob });
        }

        [Fact]
        public void Pit37JointReturnComputesIncomeAndTax()
        {
            Document doc = NowyPit37(SposobRozliczenia.MALZONEK);
            // 37, 38 and 41 are the taxpayer's column and 68, 69 and 72 the spouse's;
            // Validate(null) recomputes the whole form.
            doc["37"] = 60000; doc["38"] = 1335; doc["41"] = 5000;
            doc["68"] = 30000; doc["69"] = 1335; doc["72"] = 2000;
            doc.Validate(null);

            // 39 = 37 − 38 (60000 − 1335 = 58665), 97 = 68 − 69 (28665), 111 is their sum, 87330,
            // and 112 half of it, 43665.
            Assert.Equal(58665M, doc["39"]);
            Assert.Equal(28665M, doc["97"]);
            Assert.Equal(87330M, doc["111"]);
            Assert.Equal(43665M, doc["112"]);
            Assert.Equal(14607.36M, doc["113"]);
            // 126 is 113 in whole złoty, and 128 is 126 less 41 and 72: 14607 − 5000 − 2000 =
            // 7607.
            Assert.Equal(14607M, doc["126"]);
            Assert.Equal(7607M, doc["128"]);
        }

        [Fact]
        public void CurrencyFieldsKeepNoNegativeAmounts()
        {
            Document doc = NowyPit37(SposobRozliczenia.INDYWIDUALNIE);
            doc["37"] = 1000; doc["38"] = 1335;
            doc.Validate(null);
            // 1000 − 1335 would be −335; the income box stays at zero and the shortfall of 335
            // lands in 40 instead.
            Assert.Equal(0M, doc["39"]);
            Assert.Equal(335M, doc["40"]);
        }

        [Fact]
        public void CheckboxGroups()
        {
            Document doc = NowyPit37(SposobRozliczenia.INDYWIDUALNIE);
            PageField b63 = doc.GetField("6.3");
            // Ticking 6.3 clears 6.1 and switches the filing method; unticking the only ticked box
            // of this group is undone by Validate.
            b63.SetValue(true);
            doc.Validate(b63);
            Assert.False(doc.ToBool("6.1"));
            Assert.Equal(SposobRozliczenia.ZMARLY_MALZONEK, doc.SposobRozliczenia);
            b63.SetValue(false);
            doc.Validate(b63);
            Assert.True(doc.ToBool("6.3"));

            PageField b1461 = doc.GetField("146.1"), b1462 = doc.GetField("146.2");
            // The 146 pair allows one box at most but also none: ticking 146.2 clears 146.1, and
            // unticking 146.2 leaves both empty.
            b1461.SetValue(true);
            doc.Validate(b1461);
            b1462.SetValue(true);
            doc.Validate(b1462);
            Assert.False(doc.ToBool("146.1"));
            b1462.SetValue(false);
            doc.Validate(b1462);
            Assert.False(doc.ToBool("146.1") || doc.ToBool("146.2"));

            PageField b1471 = doc.GetField("147.1");
            // With no Validate in between, both 147 boxes end up clear; CheckBoxesOneOrMore then
            // ticks 147.1 again.
            b1471.SetValue(true);
            b1471.SetValue(false);
            doc.CheckBoxesOneOrMore(b1471, "147.1", "147.2");
            Assert.True(doc.ToBool("147.1"));
        }

        [Fact]
        public void FilingMethodSwitchesSpouseFields()
        {
            Document doc = NowyPit37(SposobRozliczenia.INDYWIDUALNIE);
            // Filing individually locks the spouse's column; choosing 6.2 opens 68 while 70 stays
            // locked.
            Assert.True(doc.GetField("68").IsReadOnly);
            PageField b62 = doc.GetField("6.2");
            b62.SetValue(true);
            doc.Validate(b62);
            Assert.False(doc.GetField("68").IsReadOnly);
            Assert.True(doc.GetField("70").IsReadOnly);
        }

        [Fact]
        public void WarningsAreSetAndCleared()
        {
            Document doc = NowyPit37(SposobRozliczenia.INDYWIDUALNIE, out Documents docs);
            // The typed 50000 is replaced by 42764 once 146.2 is ticked, and field 43 is flagged
            // ObliczonoZle.
            doc["43"] = 50000;
            PageField b1462 = doc.GetField("146.2");
            b1462.SetValue(true);
            doc.Validate(b1462);
            Assert.Equal(42764M, doc["43"]);
            Assert.Equal(WarningType.ObliczonoZle, doc.GetErrorMessage("43").Type);
            Assert.True(doc.GetErrorMessage("148").IsError);
            // Taken while the 148 error stands, so clearing 146.2 must lower the count by exactly
            // one.
            int errors = docs.DocsViewer.GetErrorsCount(false);

            b1462.SetValue(false);
            doc.Validate(b1462);
            Assert.Null(doc.GetErrorMessage("148"));
            Assert.Equal(errors - 1, docs.DocsViewer.GetErrorsCount(false));

            // The two numbers differ only in their last digit; the first is rejected and the
            // second accepted.
            doc.GetField("1").SetValue("44051401358");
            doc.Validate(null);
            Assert.Equal("Nieprawidłowy NIP lub PESEL", doc.GetErrorMessage("1").Message);
            doc.GetField("1").SetValue("44051401359");
            doc.Validate(null);
            Assert.Null(doc.GetErrorMessage("1"));
        }

        [Fact]
        public void AttachmentsAreCountedAndFeedTheMainForm()
        {
            Document doc = NowyPit37(SposobRozliczenia.INDYWIDUALNIE, out Documents docs);
            // Two PIT-O copies: 142 counts both, and the relief typed in the second still reaches
            // 134, with 135 = 129 + 134.
            docs.AddAttachment(DocType.PIT_O, true);
            Document pitO = docs.AddAttachment(DocType.PIT_O, true);
            doc["37"] = 60000; doc["130"] = 5000;
            pitO["40"] = 1;
            pitO["E1.7"] = 1112.04M;
            pitO.Validate(null);
            // A name set on the main form also shows in the attachment's tag field.
            doc.GetTagField("Podatnik.Name").SetValue("KOWALSKI");
            doc.Validate(null);

            Assert.Same(doc, pitO.MasterDocument);
            Assert.Equal(2, doc.GetChildCount(DocType.PIT_O));
            Assert.Equal(2M, doc["142"]);
            Assert.Equal(1112.04M, doc["134"]);
            Assert.Equal(doc["129"] + 1112.04M, doc["135"]);
            Assert.Equal("KOWALSKI", pitO.GetTagField("Podatnik.Name").Value);
        }

        [Theory]
        [InlineData(6600, 0)]
        [InlineData(8800, 711.99)]
        [InlineData(85528, 14839.02)]
        [InlineData(106264, 21752.55)]
        [InlineData(200000, 52026.08)]
        public void CalcTaxFollowsThe2017Scale(double podstawa, double podatek)
        {
            // InlineData cannot hold decimal constants, so amounts arrive as double; the decimal
            // cast brings two-decimal values such as 711.99 back exactly.
            Assert.Equal((decimal)podatek, Document.CalcTax((decimal)podstawa));
        }

        [Fact]
        public void EveryFieldValueRoundTripsByNameAsText()
        {
            Document doc = NowyPit37(SposobRozliczenia.MALZONEK);
            doc.GetField("1").SetValue("44051401359");
            doc.GetField("13").SetValue(new System.DateTime(1980, 5, 17));
            doc.GetField("14").SetValue("DE");
            doc.GetField("11").SetValue("Kowalski");
            doc["37"] = 1234.56M;
            doc["142"] = 3;
            doc.GetField("146.1").SetValue(true);
            doc.Validate(null);

            Document copy = NowyPit37(SposobRozliczenia.INDYWIDUALNIE);
            // Copied by name as invariant-culture text, so 1234.56 survives any machine culture;
            // compared by index, which holds only while both forms list the same fields.
            for (int i = 0; i < doc.GetFieldsCount(); i++)
                copy.GetField(doc.GetField(i).Name).SetValue(System.Convert.ToString(doc.GetField(i).Value, System.Globalization.CultureInfo.InvariantCulture));

            Assert.Equal(doc.GetFieldsCount(), copy.GetFieldsCount());
            Assert.All(Enumerable.Range(0, doc.GetFieldsCount()), i => Assert.Equal(doc.GetField(i).Value, copy.GetField(i).Value));
            // Dates come back as text in dd-MM-yyyy form.
            Assert.Equal("17-05-1980", copy.ToString("13"));
        }

        [Fact]
        public void DocumentViewKeepsItsScrollPlaceAndTabsFromAClosedBox()
        {
            Document doc = NowyPit37(SposobRozliczenia.INDYWIDUALNIE);
            using (var form = new System.Windows.Forms.Form { ClientSize = new Size(800, 600) })
            {
                var panel = new DocumentPanel { Name = "m_panelView", Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(panel);
                // The form is shown so the panel has a handle and its scroll position takes
                // effect.
                form.Show();
                // Tab on the empty view, then the shown form scrolled down and put back at the same place.
                typeof(DocumentPanel).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(panel, new object[] { System.Windows.Forms.Keys.Tab });
                doc.ShowDocument(panel);
                panel.AutoScrollPosition = new Point(0, 1500);
                float place = panel.GetAutoScrollPosition();
                panel.AutoScrollPosition = Point.Empty;
                panel.SetAutoScrollPosition(place);
                // WinForms takes AutoScrollPosition as positive but reports it negative, so
                // restoring 1500 reads back as −1500.
                Assert.Equal(-1500, panel.AutoScrollPosition.Y);

                // Shift+Tab, Esc, Tab; then Shift+Tab twice, Tab to the last box, Esc, Shift+Tab.
                panel.CreateEditBack();
                // Each Esc closes a box; the asserts check that the following Tab or Shift+Tab
                // gives that box an edit control again.
                doc.GetField(0).CancelEdit();
                panel.CreateEdit();
                Assert.NotNull(doc.GetField(0).EditControl);
                int last = doc.GetFieldsCount() - 1;
                panel.CreateEditBack();
                panel.CreateEditBack();
                panel.CreateEdit();
                doc.GetField(last).CancelEdit();
                panel.CreateEditBack();
                Assert.NotNull(doc.GetField(last).EditControl);
            }
        }
    }
}
