/*
 * Checks the tax forms' calculations and checks by filling fields of a set and reading other boxes
 * back, with boxes addressed by their printed numbers as strings. Each test builds a set with
 * Zestaw and types values through Wpisz so that the edited field's document recomputes. It then
 * reads boxes of the same form, of the main form or of another copy, which shows how attachment
 * totals flow into the main form. Two tests show a document in a DocumentPanel and drive its
 * controls instead: the GUS button through NaciśnijGus, which closes any window the click opens,
 * and the in-place field editor.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2017.Tests
{
    public class FormsTests
    {
        /// <summary>A set as the program opens it: the main form, then the taxpayer's attachments.</summary>
        static Documents Zestaw(DocType main, params DocType[] zalaczniki)
        {
            // Every set built here uses the MALZONEK settlement mode, and the PIT-36 tax checks
            // below expect twice the tax on half of the income.
            var docs = new Documents();
            docs.CreateMainDocument(main, new DocumentParameters { SposobRozliczenia = SposobRozliczenia.MALZONEK });
            foreach (DocType t in zalaczniki)
                docs.AddAttachment(t, true);
            return docs;
        }

        /// <summary>Types a value into the field as the user does: the field changes, its form recomputes.</summary>
        static void Wpisz(Document doc, string pole, object wartosc)
        {
            PageField pf = doc.GetField(pole);
            pf.SetValue(wartosc);
            // Validate with the changed field is what recomputes the form, so the tests read
            // derived boxes only after calling it.
            doc.Validate(pf);
        }

        [Fact]
        public void Pit28TaxesTheRevenueOfPit28AAnd28B()
        {
            var docs = Zestaw(DocType.PIT_28, DocType.PIT_28A, DocType.PIT_28B);
            Document pit28 = docs.MainDocument;
            Wpisz(docs.GetDocuments(DocType.PIT_28A)[0], "8", 10000);
            Wpisz(docs.GetDocuments(DocType.PIT_28B)[0], "65", 1000);

            // The 28A entry shows in box 20, and both revenues add up in box 39: 10000 + 1000 =
            // 11000; boxes 97 and 119 hold the tax on that sum.
            Assert.Equal(10000M, pit28["20"]);
            Assert.Equal(11000M, pit28["39"]);
            Assert.Equal(330M, pit28["97"]);   // 3% rate
            Assert.Equal(330M, pit28["119"]);
            // With one copy of each attachment in the set, boxes 142 and 143 are each expected to
            // hold 1.
            Assert.Equal(1M, pit28["142"]);
            Assert.Equal(1M, pit28["143"]);
        }

        [Fact]
        public void Pit36TakesIncomeFromPitBAndTaxesItJointly()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B);
            Document pit36 = docs.MainDocument, pitB = docs.GetDocuments(DocType.PIT_B)[0];
            Wpisz(pitB, "10", 50000);
            Wpisz(pitB, "11", 20000);

            // PIT-B income is revenue less costs, 50000 − 20000 = 30000; PIT-36 takes the revenue
            // into 53 and the income into 55 and 92.
            Assert.Equal(30000M, pitB["54"]);
            Assert.Equal(50000M, pit36["53"]);
            Assert.Equal(30000M, pit36["55"]);
            Assert.Equal(30000M, pit36["92"]);
            // For joint taxation the 30000 is split into 15000 per spouse, and the tax on one half
            // is doubled.
            Assert.Equal(2 * Document.CalcTax(15000), pit36["191"]);
        }

        [Fact]
        public void Pit36Box39MovesThePitBIncomeTo58()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B);
            Document pit36 = docs.MainDocument, pitB = docs.GetDocuments(DocType.PIT_B)[0];
            // Ticking box 39 before the PIT-B figures go in reroutes them: 54 shows the 20000 of
            // costs, 55 stays 0 and the 30000 income goes to 58, while 92 and the tax stay as in
            // the test above.
            Wpisz(pit36, "39", true);
            Wpisz(pitB, "10", 50000);
            Wpisz(pitB, "11", 20000);

            Assert.Equal(20000M, pit36["54"]);
            Assert.Equal(0M, pit36["55"]);
            Assert.Equal(30000M, pit36["58"]);
            Assert.Equal(30000M, pit36["92"]);
            Assert.Equal(2 * Document.CalcTax(15000), pit36["191"]);
        }

        [Fact]
        public void PitBCopiesAreTotalledInTheFirstAndCounted()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B, DocType.PIT_B);
            Document b1 = docs.GetDocuments(DocType.PIT_B)[0], b2 = docs.GetDocuments(DocType.PIT_B)[1];
            Wpisz(b1, "10", 1000);
            Wpisz(b2, "16", 500);
            Wpisz(b2, "17", 2000);

            // Both copies are totalled in the first one: revenue 1000 + 500 = 1500 in 52 and costs
            // 2000 in 53; costs exceed revenue by 500, so income 54 is 0 and 55 holds that 500.
            Assert.Equal(1500M, b1["52"]);
            Assert.Equal(2000M, b1["53"]);
            Assert.Equal(0M, b1["54"]);
            Assert.Equal(500M, b1["55"]);
            // Box 3 of the second copy reads 2, the number of PIT-B copies in the set.
            Assert.Equal(2M, b2["3"]);
        }

        [Fact]
        public void PitDCapsItsAmountsAndPassesThemToPit36()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_D);
            Document pit36 = docs.MainDocument, pitD = docs.GetDocuments(DocType.PIT_D)[0];
            Wpisz(pitD, "10", 3000);
            Wpisz(pitD, "11", 4000);
            Wpisz(pitD, "27", 500);
            Wpisz(pitD, "28", 300);
            Wpisz(pitD, "30", 200);

            // The 4000 typed in box 11 is cut to the 3000 of box 10, and 12 stays 0; box 31 comes
            // to 27 + 28 − 30, that is 500 + 300 − 200 = 600, and passes to PIT-36 box 202 while
            // 167 stays 0.
            Assert.Equal(3000M, pitD["11"]);
            Assert.Equal(0M, pitD["12"]);
            Assert.Equal(600M, pitD["31"]);
            Assert.Equal(0M, pit36["167"]);
            Assert.Equal(600M, pit36["202"]);
        }

        [Fact]
        public void PitDSTotalsGoToTheTaxpayersRowsOfPit36()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_DS);
            Document pit36 = docs.MainDocument, ds = docs.GetDocuments(DocType.PIT_DS)[0];
            Wpisz(ds, "B1.11", 5000);
            Wpisz(ds, "B1.12", 1000);

            // B1.13 is B1.11 less B1.12, 5000 − 1000 = 4000; PIT-36 gets the 5000 in 59 and the
            // 4000 in 61, and PIT-DS box 3 reads 1 with one copy in the set.
            Assert.Equal(4000M, ds["B1.13"]);
            Assert.Equal(5000M, pit36["59"]);
            Assert.Equal(4000M, pit36["61"]);
            Assert.Equal(1M, ds["3"]);
        }

        [Fact]
        public void PitBRReliefIsCappedAtThePitBIncome()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B, DocType.PIT_BR);
            Document pitB = docs.GetDocuments(DocType.PIT_B)[0], br = docs.GetDocuments(DocType.PIT_BR)[0];
            Wpisz(pitB, "10", 2000);
            Wpisz(br, "7.1", true);
            Wpisz(br, "8", 10000);
            Wpisz(br, "9", 5000);

            // The 5000 typed in box 9 is read back as 3000, and box 20 matches it, but the relief
            // in 21 stops at 2000, the PIT-B revenue entered with no costs.
            Assert.Equal(3000M, br["9"]);
            Assert.Equal(3000M, br["20"]);
            Assert.Equal(2000M, br["21"]);
        }

        [Fact]
        public void Pit2KWarnsOfAYearOutOfRange()
        {
            var docs = Zestaw(DocType.PIT_37, DocType.PIT_2K);
            Document k2 = docs.GetDocuments(DocType.PIT_2K)[0];
            Wpisz(k2, "12", "1985");
            Wpisz(k2, "14", "2004");

            // Only the year outside the accepted range raises a message, and that message mentions
            // 1990; the 2004 entry is left without one.
            Assert.Contains("1990", k2.GetErrorMessage("12").Message);
            Assert.Null(k2.GetErrorMessage("14"));
        }

        [Fact]
        public void Pit36LTaxesAtNineteenPercentAndPutsTheDonationBesideTheKrs()
        {
            var docs = Zestaw(DocType.PIT_36L, DocType.PIT_B);
            Document pit36l = docs.MainDocument;
            Wpisz(pit36l, "95", "0000123456");
            Wpisz(docs.GetDocuments(DocType.PIT_B)[0], "10", 100000);
            // After the PIT-B entry, the main form is validated once more with no field before its
            // boxes are read.
            pit36l.Validate(null);

            // PIT-B revenue of 100000 gives a tax of 19000 in 39, and 96 holds 190, one hundredth
            // of that tax, while the number typed in 95 reads back unchanged.
            Assert.Equal(100000M, pit36l["13"]);
            Assert.Equal(19000M, pit36l["39"]);
            Assert.Equal(190M, pit36l["96"]);
            Assert.Equal("0000123456", pit36l.ToString("95"));
        }

        [Fact]
        public void PitZGIncomeAndCountReachPit38()
        {
            var docs = Zestaw(DocType.PIT_38, DocType.PIT_ZG, DocType.PIT_ZG);
            Document pit38 = docs.MainDocument;
            Wpisz(docs.GetDocuments(DocType.PIT_ZG)[0], "31", 1000);
            Wpisz(docs.GetDocuments(DocType.PIT_ZG)[0], "32", 50);
            Wpisz(docs.GetDocuments(DocType.PIT_ZG)[1], "31", 500);
            Wpisz(docs.GetDocuments(DocType.PIT_ZG)[1], "32", 30);

            // Over the two PIT-ZG copies, income 1000 + 500 = 1500 goes to 22 and 19% of it, 285,
            // to 31; the box 32 amounts 50 + 30 = 80 go to 32 and the difference 285 − 80 = 205 to
            // 33; 57 reads 2 for the two copies.
            Assert.Equal(1500M, pit38["22"]);
            Assert.Equal(285M, pit38["31"]);
            Assert.Equal(80M, pit38["32"]);
            Assert.Equal(205M, pit38["33"]);
            Assert.Equal(2M, pit38["57"]);
        }

        [Fact]
        public void PitZGIncomeAndCountReachPit36()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_ZG);
            Wpisz(docs.GetDocuments(DocType.PIT_ZG)[0], "12", 1000);

            // The PIT-ZG box 12 amount reaches PIT-36 box 53, and 335 holds 1 for the one PIT-ZG.
            Assert.Equal(1000M, docs.MainDocument["53"]);
            Assert.Equal(1M, docs.MainDocument["335"]);
        }

        [Fact]
        public void PitZGIncomeAndCountReachPit39()
        {
            var docs = Zestaw(DocType.PIT_39, DocType.PIT_ZG);
            Document pit39 = docs.MainDocument, zg = docs.GetDocuments(DocType.PIT_ZG)[0];
            Wpisz(zg, "33", 2000);
            Wpisz(zg, "34", 100);

            // 2000 at 19% gives 380 in 27, the 100 typed in 34 goes to 28, and 53 holds 1 for one
            // PIT-ZG.
            Assert.Equal(2000M, pit39["20"]);
            Assert.Equal(380M, pit39["27"]);
            Assert.Equal(100M, pit39["28"]);
            Assert.Equal(1M, pit39["53"]);
        }

        [Fact]
        public void PitOChildReliefReachesPit36()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_O);
            Document pit36 = docs.MainDocument, pitO = docs.GetDocuments(DocType.PIT_O)[0];
            // Box 210 is set straight through the indexer without Validate, so it is already in
            // place when the PIT-O entries below are typed.
            pit36["210"] = 5000;
            // PIT-O box 40 acts as a switch here: with 1, the E1.7 amount is passed to 212 and
            // 214, and typing 0 later clears both to 0.
            Wpisz(pitO, "40", 1);
            Wpisz(pitO, "E1.7", 1112.04M);

            Assert.Equal(1112.04M, pit36["212"]);
            Assert.Equal(1112.04M, pit36["214"]);

            Wpisz(pitO, "40", 0);
            Assert.Equal(0M, pit36["212"]);
            Assert.Equal(0M, pit36["214"]);
        }

        [Fact]
        public void PitOChildReliefLeavesPit37WhenNoChildIsDeclared()
        {
            var docs = Zestaw(DocType.PIT_37, DocType.PIT_O);
            Document pit37 = docs.MainDocument, pitO = docs.GetDocuments(DocType.PIT_O)[0];
            // As with PIT-36 above, the PIT-37 amounts are set directly before PIT-O box 40 is
            // typed.
            pit37["37"] = 60000;
            pit37["130"] = 5000;
            Wpisz(pitO, "40", 1);
            Wpisz(pitO, "E1.7", 1112.04M);
            Assert.Equal(1112.04M, pit37["134"]);

            Wpisz(pitO, "40", 0);
            Assert.Equal(0M, pit37["132"]);
            Assert.Equal(0M, pit37["134"]);
            // Once the relief is gone, 135 is expected to equal 129.
            Assert.Equal(pit37["129"], pit37["135"]);
        }

        [Fact]
        public void AttachmentsDropTheNipMessageOnceTheMainFormHoldsTheNumber()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B, DocType.PIT_O, DocType.PIT_D, DocType.PIT_M, DocType.PIT_Z);
            Wpisz(docs.MainDocument, "1", "1234563218");

            // Once the main form's box 1 holds the number, no attachment may keep an error on a
            // field named 1.
            Assert.DoesNotContain(docs.DocsViewer.ListaBledow, e => e.FieldName == "1");
        }

        [Fact]
        public void PitBPartnershipNipWithAWrongCheckDigitIsFlagged()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B);
            Document pitB = docs.GetDocuments(DocType.PIT_B)[0];
            // The same number is typed into fields 21, 32 and 43 in turn, and each field must
            // raise its own message.
            foreach (string nip in new[] { "21", "32", "43" })
            {
                Wpisz(pitB, nip, "9876543211");
                Assert.Equal("Nieprawidłowy NIP", pitB.GetErrorMessage(nip)?.Message);
            }
        }

        /// <summary>Presses the GUS button beside the field of the shown document; returns the text of a message it brought up.</summary>
        static string NaciśnijGus(DocumentPanel panel, PageField pf)
        {
            // The button is found by position: its top matches the field's scaled rectangle and
            // its left edge lies 2 pixels right of it; Single throws if there is no such GUS
            // button or more than one.
            Rectangle r = pf.Panel.Scaled(pf.Rect);
            Button gus = pf.Panel.Controls.OfType<Button>().Single(b => b.Text == "GUS" && b.Top == r.Top && b.Left == r.Right + 2);
            string komunikat = null;
            // A Windows Forms timer ticks only while messages are pumped, which during
            // PerformClick means inside the loop of a modal window the click opens; each tick
            // takes that window's messageLabel texts and closes it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // If several forms are open, the text of the last one in the list is kept; if
                    // the click opens no window, the method returns null.
                    komunikat = string.Join(" ", f.Controls.Find("messageLabel", true).Select(c => c.Text));
                    f.Close();
                }
            };
            timer.Start();
            gus.PerformClick();
            // Stopping the timer once the click returns keeps it from closing windows in later
            // steps.
            timer.Stop();
            return komunikat;
        }

        [Fact]
        public void PitBGusButtonFillsTheFirmFromTheRegisterOrSaysItIsNotThere()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B);
            Document pitB = docs.GetDocuments(DocType.PIT_B)[0];
            using (var panel = new DocumentPanel { Name = "m_panelView", Size = new Size(800, 600) })
            {
                // The document is shown in a panel so that its fields get a Panel with controls,
                // which NaciśnijGus searches for the button.
                pitB.ShowDocument(panel);
                // The number is set with hyphens and without Validate; a found entry must fill 22,
                // 23 and 19 and bring up no message.
                pitB.GetField("21").SetValue("779-212-34-59");
                Assert.Null(NaciśnijGus(panel, pitB.GetField("21")));
                Assert.Equal("300123450", pitB.ToString("22"));
                Assert.Equal("ul. Główna 5 60-101 Poznań", pitB.ToString("23"));
                Assert.Equal("Sklep Główny S.C. Jan Kowalski, Anna Nowak", pitB.ToString("19"));

                // For a number the register does not hold, the message text comes back and field
                // 34 stays empty.
                pitB.GetField("32").SetValue("1234563218");
                Assert.Equal("Brak danych podmiotu", NaciśnijGus(panel, pitB.GetField("32")));
                Assert.Equal("", pitB.ToString("34"));
            }
        }

        [Theory]
        [InlineData(DocType.PIT_38, "35", "36", "37", "38")]
        [InlineData(DocType.PIT_39, "31", "32", "33", "34")]
        public void Pit38And39TakeTheDeductionTypedBesideTheTaxAbove(DocType typ, string podatek, string odliczenie, string roznica, string razem)
        {
            // The theory runs once for PIT-38 and once for PIT-39, each with its own box numbers.
            Document doc = Zestaw(typ).MainDocument;
            using (var panel = new DocumentPanel { Name = "m_panelView", Size = new Size(800, 600) })
            {
                doc.ShowDocument(panel);
                Wpisz(doc, podatek, 1000);
                PageField pf = doc.GetField(odliczenie);
                // The deduction goes in through the in-place editor as a user types it: EditField
                // opens the edit control, its Text is set, and UpdateField commits it, which must
                // recompute the difference and the total: 1000 − 300 = 700.
                pf.EditField(1f);
                pf.EditControl.Text = "300";
                pf.UpdateField();
            }

            Assert.Equal(300M, doc[odliczenie]);
            Assert.Equal(700M, doc[roznica]);
            Assert.Equal(700M, doc[razem]);
        }

        [Fact]
        public void PitBAsksForTheActivityOfAPartlyFilledBusiness()
        {
            var docs = Zestaw(DocType.PIT_36, DocType.PIT_B);
            Document pitB = docs.GetDocuments(DocType.PIT_B)[0];
            Wpisz(pitB, "10", 1000);

            // Revenue entered while activity box 7 is empty leaves a message on 7.
            Assert.Equal("Wpisz rodzaj działalności", pitB.GetErrorMessage("7")?.Message);
        }

        [Fact]
        public void PitDWithoutAMainFormComputesItsAmountsThrough35()
        {
            // The set has no main form, and AddAttachment returns the new PIT-D.
            Document pitD = new Documents().AddAttachment(DocType.PIT_D, true);
            Wpisz(pitD, "27", 500);
            Wpisz(pitD, "30", 200);
            Wpisz(pitD, "34", 100);

            // With box 28 empty, box 31 is 27 − 30, that is 500 − 200 = 300, and 35 takes box 34
            // off that: 300 − 100 = 200.
            Assert.Equal(300M, pitD["31"]);
            Assert.Equal(200M, pitD["35"]);
        }

        [Fact]
        public void PitDSWithoutAMainFormComputesItsTotals()
        {
            Document ds = new Documents().AddAttachment(DocType.PIT_DS, true);
            Wpisz(ds, "B1.11", 5000);
            Wpisz(ds, "B1.12", 1000);

            // Without a main form, the difference 5000 − 1000 = 4000 shows in PIT-DS box 27.
            Assert.Equal(4000M, ds["27"]);
        }
    }
}
