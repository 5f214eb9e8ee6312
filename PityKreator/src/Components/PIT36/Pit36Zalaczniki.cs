/*
 * Builds the input panels for three attachments of a PIT-36 set and passes what the user enters to
 * the set's documents. PitBPanel puts two business activities, three partnerships and the
 * questions on tabs, and files each control under its form field number. It raises an event
 * whenever a revenue, cost or share amount changes, so the caller can re-read Przychod and Koszty.
 * PitMPanel fills one PIT/M copy from a single grid of amount fields. PitZgPanel needs SetDocs
 * before CommitPityZG, because only the tabs built by the last SetDocs are written. The PIT/B and
 * PIT/M panels need SetKreator before they commit, since they write through that kreator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Pit.Types;
using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// PIT/B jednej osoby (kopia NumberZal): dwie działalności i trzy spółki na zakładkach oraz
    /// pytania z poz. 56-58. Przychód i koszty (z udziałami w spółkach) zgłasza na bieżąco.
    /// </summary>
    public class PitBPanel : KreatorPanel
    {
        private readonly XtraTabControl zakladki = new XtraTabControl { Dock = DockStyle.Fill };
        private readonly List<Pola> bloki = new List<Pola>();
        private readonly Dictionary<string, Control> pola = new Dictionary<string, Control>();
        private readonly List<RadioButton[]> pytania = new List<RadioButton[]>();
        private KreatorZestawu kreator;

        public event EventHandler PrzychodValueChange;
        public event EventHandler KosztyUzyskaniaValueChange;

        public PitBPanel()
        {
            // Field numbers follow from each start number. Activity 1 takes 7-11 (revenue 10, cost
            // 11) and activity 2 takes 13-17. Each partnership takes nr..nr+5 and nr+7, so the
            // first one has share 20, revenue 24 and cost 26.
            Dzialalnosc("Działalność 1", 7);
            Dzialalnosc("Działalność 2", 13);
            Spolka("Spółka 1", 19);
            Spolka("Spółka 2", 30);
            Spolka("Spółka 3", 41);
            // The questions tab is created with blok false, so it stays out of bloki and is
            // skipped by CheckAllEmpty and by the identification check.
            var inne = Zakladka("Pytania", false);
            foreach (string nr in new[] { "56", "57", "58" })
            {
                // Radio buttons in one WinForms container are mutually exclusive. Giving each
                // tak/nie pair its own Panel keeps the three questions independent of each other.
                var para = new[] { new RadioButton { Text = "tak", Name = nr + ".1", Width = 55 }, new RadioButton { Text = "nie", Name = nr + ".2", Left = 60, Width = 55 } };
                var grupa = new Panel { Height = 26 };
                grupa.Controls.AddRange(para);
                inne.Dodaj("Poz. " + nr, nr, grupa);
                // The two buttons are stored under "nr.1" and "nr.2", so CommitData sends each
                // button as its own value.
                pola[nr + ".1"] = para[0];
                pola[nr + ".2"] = para[1];
                pytania.Add(para);
            }
            Controls.Add(zakladki);
            // The share fields 20, 31 and 42 appear in both lists because a share changes both
            // totals. Each cast needs the control stored under that number to be a KwotaEdit.
            foreach (string nr in new[] { "10", "16", "20", "24", "31", "35", "42", "46" })
                ((KwotaEdit)pola[nr]).WartoscChanged += (s, e) => PrzychodValueChange?.Invoke(this, EventArgs.Empty);
            foreach (string nr in new[] { "11", "17", "20", "26", "31", "37", "42", "48" })
                ((KwotaEdit)pola[nr]).WartoscChanged += (s, e) => KosztyUzyskaniaValueChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only tabs created with blok true join bloki, which is the set used for the emptiness and
        /// completeness checks.
        /// </summary>
        private Pola Zakladka(string tytul, bool blok)
        {
            var p = new Pola { Dock = DockStyle.Fill };
            var tab = new XtraTabPage { Text = tytul };
            tab.Controls.Add(p);
            zakladki.TabPages.Add(tab);
            if (blok)
                bloki.Add(p);
            return p;
        }

        /// <summary>
        /// The label gets " (poz. nr)" appended, and the control Dodaj returns is stored under the
        /// number as a string, which is the key K and CommitData use.
        /// </summary>
        private void Pole(Pola p, string opis, int nr, Control c) => pola[nr.ToString()] = p.Dodaj(opis + " (poz. " + nr + ")", nr.ToString(), c);

        private void Dzialalnosc(string tytul, int nr)
        {
            Pola p = Zakladka(tytul, true);
            Pole(p, "Rodzaj działalności", nr, new TextBox());
            Pole(p, "REGON", nr + 1, new TextBox());
            Pole(p, "Miejsce prowadzenia", nr + 2, new TextBox());
            Pole(p, "Przychód", nr + 3, Kwota());
            Pole(p, "Koszty uzyskania", nr + 4, Kwota());
        }

        private void Spolka(string tytul, int nr)
        {
            Pola p = Zakladka(tytul, true);
            Pole(p, "Nazwa spółki", nr, new TextBox());
            Pole(p, "Udział w zysku (%)", nr + 1, Kwota());
            Pole(p, "NIP spółki", nr + 2, new TextBox());
            Pole(p, "REGON", nr + 3, new TextBox());
            Pole(p, "Adres", nr + 4, new TextBox());
            Pole(p, "Przychód spółki", nr + 5, Kwota());
            // No control is created for nr+6, and the cost goes to nr+7.
            Pole(p, "Koszty spółki", nr + 7, Kwota());
        }

        /// <summary>Which PIT/B of the set (in set order) the panel fills.</summary>
        public int NumberZal { get; set; }

        /// <summary>
        /// The kreator stored here is the target of CommitData, so this call has to come first.
        /// </summary>
        public void SetKreator(KreatorZestawu kreator)
        {
            this.kreator = kreator;
        }

        /// <summary>
        /// Reads the parsed amount of the field stored under that number. It throws if the number
        /// was never stored or the control is not a KwotaEdit.
        /// </summary>
        private decimal K(string nr) => ((KwotaEdit)pola[nr]).Wartosc;

        /// <summary>Revenue of both activities and the shares of the partnerships' revenue.</summary>
        public decimal Przychod => K("10") + K("16") + (K("20") * K("24") + K("31") * K("35") + K("42") * K("46")) / 100;
        /// <summary>
        /// Shares are percentages. A share of 50 in field 20 with partnership costs of 1000 in
        /// field 26 adds 50 * 1000 / 100 = 500 to the costs in fields 11 and 17.
        /// </summary>
        public decimal Koszty => K("11") + K("17") + (K("20") * K("26") + K("31") * K("37") + K("42") * K("48")) / 100;

        /// <summary>
        /// Counts only the five activity and partnership tabs, each as Pola.Puste reports it.
        /// </summary>
        public bool CheckAllEmpty() => bloki.All(b => b.Puste());

        /// <summary>Every block in use has all its identification, and each question is answered.</summary>
        public bool ValidateData()
        {
            // Only tabs that hold some data are checked. Amount fields are excluded because they
            // always show formatted text, so only plain text boxes can be blank.
            foreach (Pola b in bloki.Where(b => !b.Puste()))
                if (b.Wszystkie.Values.OfType<TextBox>().Any(t => !(t is KwotaEdit) && t.Text.Trim().Length == 0))
                    return false;
            // Each of questions 56-58 needs either tak or nie selected.
            return pytania.All(p => p[0].Checked || p[1].Checked);
        }

        /// <summary>Gives the values to the kreator for the PIT/B copy NumberZal.</summary>
        public void CommitData()
        {
            // Every stored control is sent under its field number with the value the base class's
            // Wartosc gives for it. This includes each radio button separately.
            foreach (var p in pola)
                kreator.AddAttachmentValue(DocType.PIT_B, NumberZal, p.Key, Wartosc(p.Value));
        }
    }

    /// <summary>PIT/M jednej osoby (kopia NumberAttach): kwoty dochodów małoletnich dzieci (poz. 6-53).</summary>
    public class PitMPanel : KreatorPanel
    {
        private readonly Pola pola = new Pola { Dock = DockStyle.Fill };
        private KreatorZestawu kreator;

        public PitMPanel()
        {
            pola.Title = "PIT/M: dochody małoletnich dzieci";
            // The fields for positions 6 to 53 are built by Pola.Kwoty.
            pola.Kwoty(6, 53, 4);
            Controls.Add(pola);
        }

        public int NumberAttach { get; set; }

        public void SetKreator(KreatorZestawu kreator)
        {
            this.kreator = kreator;
        }

        /// <summary>
        /// Writes through the kreator from SetKreator, under PIT_M copy NumberAttach, keyed by the
        /// names Pola.Wszystkie holds.
        /// </summary>
        public void CommitDane()
        {
            foreach (var p in pola.Wszystkie)
                kreator.AddAttachmentValue(DocType.PIT_M, NumberAttach, p.Key, Wartosc(p.Value));
        }
    }

    /// <summary>PIT/ZG: jedna zakładka na każdy załącznik (kraj) podatnika i małżonka; kwoty z poz. 8-28.</summary>
    public class PitZgPanel : KreatorPanel
    {
        private readonly TabControl zakladki = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<Document, Pola> kraje = new Dictionary<Document, Pola>();

        public PitZgPanel()
        {
            Controls.Add(zakladki);
        }

        /// <summary>
        /// Both collections are cleared first so that a repeated call rebuilds the tabs instead of
        /// adding to them. Taxpayer documents come before the spouse's.
        /// </summary>
        public void SetDocs(List<Document> podatnik, List<Document> malzonek)
        {
            zakladki.TabPages.Clear();
            kraje.Clear();
            foreach (Document doc in podatnik.Concat(malzonek))
            {
                var p = new Pola { Dock = DockStyle.Fill };
                // The country code is read from field 6 of the document itself.
                p.Dodaj("Kraj (kod, poz. 6)", "6", new TextBox { Text = doc.ToString("6") });
                p.Kwoty(8, 28, 3);
                // The counter counts tabs already built for the same person, so numbering restarts
                // for the spouse. Two taxpayer documents and one spouse document give "Podatnik -
                // kraj 1", "Podatnik - kraj 2" and "Małżonek - kraj 1".
                var tab = new TabPage((doc.Podatnik ? "Podatnik" : "Małżonek") + " - kraj " + (kraje.Count(k => k.Key.Podatnik == doc.Podatnik) + 1));
                tab.Controls.Add(p);
                zakladki.TabPages.Add(tab);
                kraje[doc] = p;
            }
        }

        /// <summary>Writes each country's attachment, which then recomputes.</summary>
        public void CommitPityZG()
        {
            // Each document is written through Zapisz with the fields of its own tab.
            foreach (var k in kraje)
                Zapisz(k.Key, k.Value.Wszystkie);
        }
    }
}
