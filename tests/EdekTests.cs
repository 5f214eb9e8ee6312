using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using eDeklaracje.Form;
using eDeklaracje.Form.Schema;
using Pit.Types;
using PitDB;
using PitDB.Model;
using Pity.Base;
using Pity.Base.CustomMessageBox;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Xunit;

namespace PitScan2017.Tests
{
    public class EdekTests
    {
        /// <summary>A set with its main form, the taxpayer (and the spouse) filled in.</summary>
        private static Documents Zestaw(DocType typ, SposobRozliczenia sposob = SposobRozliczenia.INDYWIDUALNIE)
        {
            var docs = new Documents();
            Document main = docs.CreateMainDocument(typ, new DocumentParameters { USKod = "1471", SposobRozliczenia = sposob });
            Osoba(main, "Podatnik", "44051401359", "Jan", "Kowalski");
            Osoba(main, "Malzonek", "48032506624", "Anna", "Kowalska");
            return docs;
        }

        private static void Osoba(Document doc, string rola, string pesel, string imie, string nazwisko)
        {
            var dane = new Dictionary<string, object> {
                { "Nip", pesel }, { "Surname", imie }, { "Name", nazwisko }, { "BirdthDate", new DateTime(1944, 5, 14) },
                { "Country", "PL" }, { "Wojewodztwo", "mazowieckie" }, { "Powiat", "Warszawa" }, { "Gmina", "Warszawa" },
                { "Street", "Długa" }, { "NrDomu", "1" }, { "NrLokalu", "" }, { "City", "Warszawa" }, { "PostCode", "00-001" }, { "Poczta", "Warszawa" } };
            foreach (var d in dane)
                doc.GetTagField(rola + "." + d.Key)?.SetValue(d.Value);
        }

        private static XDocument Xml(Documents docs, bool sign = false, decimal kwota = 52000.5m)
        {
            Document main = docs.DocItems[0];
            byte[] xml = PitAdapter.Construct(main).SerializeDocument(main, docs.DocItems.Count, kwota, sign);
            return XDocument.Parse(Encoding.UTF8.GetString(xml));
        }

        private static string[] Values(XContainer xml, string name) =>
            xml.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToArray();

        private static string Value(XContainer xml, string name) => Values(xml, name).Single();

        private static XElement El(XContainer xml, string name) => xml.Descendants().Single(e => e.Name.LocalName == name);

        private static XElement Main(XDocument xml, string name) => xml.Root.Elements().Single(e => e.Name.LocalName == name);

        [Fact]
        public void Pit38WithZgCarriesTypedPositionsAndAuthorisation()
        {
            Documents docs = Zestaw(DocType.PIT_38);
            docs.DocItems[0]["20"] = 15000.25m;
            docs.DocItems[0]["21"] = 9000;
            docs.DocItems[0].GetTagField("Podatnik.Country").SetValue("DE");
            Document zg = docs.AddAttachment(DocType.PIT_ZG, true);
            zg.GetField("6").SetValue("DE");
            zg["29"] = 700;

            XDocument xml = Xml(docs);
            Assert.Equal("PIT-38", Value(Main(xml, "Naglowek"), "KodFormularza"));
            Assert.Equal("1471", Value(xml, "KodUrzedu"));
            Assert.Equal("15000.25", Value(Main(xml, "PozycjeSzczegolowe"), "P_20"));
            Assert.Equal("Kowalski", Value(Main(xml, "Podmiot1"), "Nazwisko"));
            Assert.Equal("DE", Value(Main(xml, "Podmiot1"), "KodKraju"));
            XElement zal = El(xml, "Zalacznik_PIT_ZG");
            Assert.Equal("DE", Value(zal, "P_7"));
            Assert.Equal("700", Value(zal, "P_29"));
            Assert.Equal("52000.5", Value(xml, "Kwota"));
            Assert.Equal("44051401359", Value(El(xml, "DaneAutoryzujace"), "PESEL"));
            Assert.Empty(Values(Xml(docs, sign: true), "DaneAutoryzujace"));
        }

        [Fact]
        public void JointPit36CarriesSpousePitBPitOAndBothChoiceGroups()
        {
            Documents docs = Zestaw(DocType.PIT_36, SposobRozliczenia.MALZONEK);
            Document main = docs.DocItems[0];
            main["43"] = 1200;
            main.GetField("343.1").SetValue(true);
            Document pitB = docs.AddAttachment(DocType.PIT_B, true);
            for (int i = 7; i <= 12; i++)
                pitB.GetField(i.ToString()).SetValue(i == 7 || i == 8 ? "Sklep" : "100");
            Document pitO = docs.AddAttachment(DocType.PIT_O, true);
            pitO.GetField("11").SetValue(300);
            pitO.GetField("E1.1").SetValue("Ola");
            pitO.GetField("E1.5").SetValue(true);
            pitO.GetField("E1.6.3").SetValue(true);
            main["331"] = 1;

            XDocument xml = Xml(docs);
            XElement pozycje = Main(xml, "PozycjeSzczegolowe");
            Assert.Equal("2", Value(pozycje, "P_6"));
            Assert.Equal("1200", Value(pozycje, "P_43"));
            Assert.Equal("1", Value(pozycje, "P_331"));
            Assert.Equal("1", Value(pozycje, "P_343"));
            Assert.Equal("48032506624", Value(Main(xml, "Podmiot2"), "PESEL"));
            Assert.Equal("Sklep", Value(El(xml, "Zalacznik_PIT_B"), "P_7"));
            Assert.Equal("300", Value(El(xml, "Zalacznik_PIT_O"), "P_11"));
            // The taxpayer's whole year and the spouse's month, both in the child's row.
            XElement dziecko = El(xml, "P_E");
            Assert.Equal("1", Value(dziecko, "P_E5"));
            Assert.Equal("1", Value(dziecko, "P_E6_3"));
        }

        [Fact]
        public void Pit36LTakesEveryPitZAndTheThirdRowsOfBrAndDs()
        {
            Documents docs = Zestaw(DocType.PIT_36L);
            docs.AddAttachment(DocType.PIT_Z, true)["23"] = 111;
            docs.AddAttachment(DocType.PIT_Z, true)["23"] = 222;
            Document br = docs.AddAttachment(DocType.PIT_BR, true);
            br.GetField("D1.28").SetValue("Spółka A");
            br.GetField("D1.29").SetValue("PL");
            Document ds = docs.AddAttachment(DocType.PIT_DS, true);
            ds.GetField("C3.14").SetValue("Ferma");
            ds.GetField("C3.16").SetValue("7");

            XDocument xml = Xml(docs);
            Assert.Equal("222", Value(El(xml, "Zalacznik_PIT_Z"), "P_23"));
            Assert.Equal("Spółka A", Value(xml, "P_D28"));
            Assert.Equal("Ferma", Value(xml, "P_C14"));
        }

        [Fact]
        public void Pit39WritesPosition47()
        {
            Documents docs = Zestaw(DocType.PIT_39);
            docs.DocItems[0]["47"] = 380;
            Assert.Equal("380", Value(Xml(docs), "P_47"));
        }

        /// <summary>A PIT-38 set saved, sent to the test gateway, and read back from the database.</summary>
        private static Zestawy WyslanyZestaw(decimal kwota, bool sign)
        {
            ZestawTests.OpenTempDatabase();
            Documents docs = Zestaw(DocType.PIT_38);
            ZestawDB.Save(docs);
            using (var sender = new EdeklaracjeSender(true))
                sender.SendDocument(docs, kwota, sign);
            return ZestawDB.GetZestaw(docs.Zestaw.IdZestaw);
        }

        [Fact]
        public void TypedIncomeBesidePitZgSurvivesSaveOpenAndSend()
        {
            ZestawTests.OpenTempDatabase();
            Documents docs = Zestaw(DocType.PIT_39);
            docs.MainDocument["20"] = 350000;
            Document zg = docs.AddAttachment(DocType.PIT_ZG, true);
            zg["33"] = 1000;
            zg.Validate(null);

            ZestawDB.Save(docs);
            Assert.Equal("351000", Value(Main(Xml(docs), "PozycjeSzczegolowe"), "P_20"));
            Assert.Equal(351000, ZestawDB.Open(ZestawDB.GetZestaw(docs.Zestaw.IdZestaw)).MainDocument["20"]);
        }

        [Fact]
        public void SentSetKeepsItsUpoStatusAndAmount()
        {
            Zestawy zestaw = WyslanyZestaw(52000.5m, false);
            Assert.Equal(1, zestaw.Status);
            Assert.Equal(52000.5m, zestaw.Kwotazestawu);
            Assert.True(zestaw.Deklaracja.Czypobranoupo);
            XElement upo = XElement.Parse(zestaw.Deklaracja.Upo);
            Assert.Equal(zestaw.Deklaracja.Refid, Value(upo, "NumerReferencyjny"));
            Assert.Equal("44051401359", Value(upo, "PESEL1"));
        }

        [Fact]
        public void RefusedDocumentLeavesTheSetUnmarked()
        {
            // No signing device here: the "signed" document reaches the gateway without a signature.
            Zestawy zestaw = WyslanyZestaw(0, true);
            Assert.Null(zestaw.Status);
            Assert.StartsWith("4", zestaw.Deklaracja.Resultcode);
            Assert.False(zestaw.Deklaracja.Czypobranoupo);
        }

        [Fact]
        public void UpoNotYetIssuedLeavesTheSetUnmarked()
        {
            // A reference number the test gateway has no answer for yet.
            var zestaw = new Zestawy { Deklaracja = new Deklaracje { Refid = Guid.NewGuid().ToString("N") } };
            Type gate = typeof(EdeklaracjeSender).Assembly.GetType("eDeklaracje.Form.EdekGate");
            gate.GetMethod("PobierzUPO").Invoke(Activator.CreateInstance(gate, new object[] { true }), new object[] { zestaw });
            Assert.Equal("300", zestaw.Deklaracja.Resultcode);
            Assert.Null(zestaw.Status);
            Assert.Null(zestaw.Deklaracja.Upodate);
        }

        [Fact]
        public void Pit37IsRefusedWithAMessage()
        {
            Documents docs = Zestaw(DocType.PIT_37);
            docs.Zestaw = new Zestawy { Nazwa = "PIT-37" };
            var messages = new List<string>();
            bool sent;
            using (CloseForms(f => messages.Add(string.Join(" ", f.Controls.OfType<Control>().Select(c => c.Text)))))
            using (var sender = new EdeklaracjeSender(true))
                sent = sender.SendDocument(docs, 0, false);

            Assert.False(sent);
            Assert.Null(docs.Zestaw.Deklaracja);
            Assert.Contains(messages, m => m.Contains("PIT-37"));
        }

        [Fact]
        public void PrintUpoDrawsTheStoredUpo()
        {
            const string upo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Potwierdzenie xmlns=\"http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/\">" +
                "<NumerReferencyjny>0123456789abcdef0123456789abcdef</NumerReferencyjny><SkrotDokumentu>abc</SkrotDokumentu>" +
                "<SkrotZlozonejStruktury>def</SkrotZlozonejStruktury><NazwaStrukturyLogicznej>PIT-38(12)_v1-0E.xsd</NazwaStrukturyLogicznej>" +
                "<DataWplyniecia>2018-04-30T10:00:00</DataWplyniecia><KodUrzedu>1471</KodUrzedu><PESEL1>44051401359</PESEL1>" +
                "<StempelCzasu>2018-04-30T08:00:00.000Z</StempelCzasu></Potwierdzenie>";
            // Ink in the band of the reference number and the date received.
            Assert.True(Ink(PodgladUpo(new Deklaracje { Upo = upo, Czypobranoupo = true }), new Rectangle(90, 290, 500, 20)) > 50);
            Assert.Equal(0, Ink(PodgladUpo(null), new Rectangle(90, 290, 500, 20)));
        }

        /// <summary>The preview's page, drawn into a bitmap at one pixel per unit of the page's own drawing.</summary>
        private static Bitmap PodgladUpo(Deklaracje deklaracja)
        {
            Bitmap page = null;
            using (CloseForms(f => {
                PrintDocument document = (f as MyPrintPreviewDialog)?.Document;
                if (document == null || page != null) return;
                page = new Bitmap(850, 1100);
                using (Graphics g = Graphics.FromImage(page)) {
                    g.Clear(Color.White);
                    var bounds = new Rectangle(0, 0, 850, 1100);
                    typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(document, new object[] { new PrintPageEventArgs(g, bounds, bounds, new PageSettings()) });
                }
            }))
                new PrintUpo { Deklaracja = deklaracja }.PodgladUpo();
            return page;
        }

        private static int Ink(Bitmap page, Rectangle r)
        {
            int ink = 0;
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5f) ink++;
            return ink;
        }

        /// <summary>Closes every form the code under test opens, after handing it to seen.</summary>
        private static IDisposable CloseForms(Action<Form> seen)
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList()) {
                    seen(f);
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
