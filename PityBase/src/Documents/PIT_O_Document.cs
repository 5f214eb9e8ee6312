/*
 * Builds the PIT/O form as four pages of fields and keeps its derived boxes up to date. The pages
 * hold identification, deductions from income, deductions from tax, donees (table D) and children
 * (table E). Amount rows put the taxpayer's field in the left column x1 and the spouse's in the
 * right column x2, always numbered n and n + 1. Validate ticks the form kind from the master
 * document, recomputes the four read-only totals from the two static field lists and then runs the
 * base validation. SetEnableMalzonek locks the spouse's fields unless IsRazem is true.
 */
using System.Drawing;
using System.Linq;
using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT/O, deductions of the taxpayer (odd fields) and the spouse (even fields):
    /// 1-2 NIP/PESEL, 5-10 names and birth dates, 11-33 deductions from income (31 the kind of
    /// "other", 23.x/24.x the internet-relief years), 34/35 their totals, 36-47 deductions from
    /// tax (40 the number of children, 45 the kind of "other"), 48/49 their totals, table D of
    /// donees D1-D5 (.1 name … .11 spouse's amount) and table E of children E1-E6 (.1-.4 name,
    /// PESEL, birth date, .5/.6 whole year with months .5.1-.6.12, .7/.8 relief of each parent).
    /// </summary>
    public class PIT_O_Document : Document
    {
        public PIT_O_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-o.pdf";
            m_docType = DocType.PIT_O;
        }

        /// <summary>
        /// The taxpayer's deductions from income that go into total 34. Each spouse counterpart is
        /// the next number, e.g. "11" to "12" and "32" to "33". The list leaves out the 23.x/24.x
        /// checkboxes and the text field 31.
        /// </summary>
        private static readonly string[] PodatnikDochod = { "11", "13", "15", "17", "19", "21", "25", "27", "29", "32" };
        /// <summary>
        /// The taxpayer's deductions from tax that go into total 48, with spouse counterparts at n
        /// + 1. It leaves out 40, a count of children, and 45, a text field.
        /// </summary>
        private static readonly string[] PodatnikPodatek = { "36", "38", "41", "43", "46" };

        public override void DocumentNew()
        {
            int iPage = 0;
            // y moves down 60 per row of amounts, so every pair in a row shares one y.
            float x1 = 715F, x2 = 915F, w = 175F, y;
            PageField pf;

            Page page = new Page(this, iPage++);
            pf = page.AddNipPeselField("1", new RectangleF(188, 88, 324, 26));
            pf.Tag = "Podatnik.Nip";
            pf = page.AddNipPeselField("2", new RectangleF(188, 132, 324, 26));
            pf.Tag = "Malzonek.Nip";
            page.AddNrRefField("3", new RectangleF(656, 110, 205, 26));
            page.AddCheckedField("4.1", new RectangleF(400, 260, 15, 15));
            page.AddCheckedField("4.2", new RectangleF(600, 260, 15, 15));
            y = 360;
            int n = 5;
            AddShortPodatnikDataNew(page, "Podatnik", ref n, 106, (int)y, 385, 305, 250);
            AddShortPodatnikDataNew(page, "Malzonek", ref n, 106, (int)y + 90, 385, 305, 250);
            // n is set anew by the loop below, so whatever the two calls above leave in it is not
            // used again.
            y = 600;
            // n runs 11, 13 … 21, making six rows with fields 11-22. y ends at 960, the row where
            // the 23.x/24.x checkboxes are placed.
            for (n = 11; n <= 22; n += 2, y += 60)
            {
                page.AddCurrencyField(n.ToString(), new RectangleF(x1, y, w, 26));
                page.AddCurrencyField((n + 1).ToString(), new RectangleF(x2, y, w, 26));
            }
            page.AddCheckedField("23.1", new RectangleF(x1, y, 15, 15));
            page.AddCheckedField("23.2", new RectangleF(x1 + 100, y, 15, 15));
            page.AddCheckedField("24.1", new RectangleF(x2, y, 15, 15));
            page.AddCheckedField("24.2", new RectangleF(x2 + 100, y, 15, 15));
            // The checkboxes took a row, so y is advanced by hand before the next loop.
            y += 60;
            // n takes 25, 27 and 29, giving fields 25-30. The row after the loop holds the text 31
            // with amounts 32/33.
            for (n = 25; n <= 30; n += 2, y += 60)
            {
                page.AddCurrencyField(n.ToString(), new RectangleF(x1, y, w, 26));
                page.AddCurrencyField((n + 1).ToString(), new RectangleF(x2, y, w, 26));
            }
            page.AddTextField("31", new RectangleF(106, y, 590, 26));
            page.AddCurrencyField("32", new RectangleF(x1, y, w, 26));
            page.AddCurrencyField("33", new RectangleF(x2, y, w, 26));
            y += 60;
            // Read-only because Validate overwrites 34 and 35 on every run.
            page.AddCurrencyField("34", new RectangleF(x1, y, w, 26)).Attribute = Field.FieldAttribute.ReadOnly;
            page.AddCurrencyField("35", new RectangleF(x2, y, w, 26)).Attribute = Field.FieldAttribute.ReadOnly;
            m_pages.Add(page);

            page = new Page(this, iPage++);
            y = 120;
            // n takes 36 and 38, giving fields 36-39. Field 40 then sits alone in the taxpayer
            // column at the next y.
            for (n = 36; n <= 39; n += 2, y += 60)
            {
                page.AddCurrencyField(n.ToString(), new RectangleF(x1, y, w, 26));
                page.AddCurrencyField((n + 1).ToString(), new RectangleF(x2, y, w, 26));
            }
            page.AddNumberField("40", new RectangleF(x1, y, 80, 26));
            y += 60;
            for (n = 41; n <= 44; n += 2, y += 60)
            {
                page.AddCurrencyField(n.ToString(), new RectangleF(x1, y, w, 26));
                page.AddCurrencyField((n + 1).ToString(), new RectangleF(x2, y, w, 26));
            }
            page.AddTextField("45", new RectangleF(106, y, 590, 26));
            page.AddCurrencyField("46", new RectangleF(x1, y, w, 26));
            page.AddCurrencyField("47", new RectangleF(x2, y, w, 26));
            y += 60;
            page.AddCurrencyField("48", new RectangleF(x1, y, w, 26)).Attribute = Field.FieldAttribute.ReadOnly;
            page.AddCurrencyField("49", new RectangleF(x2, y, w, 26)).Attribute = Field.FieldAttribute.ReadOnly;
            m_pages.Add(page);

            // Table D: one block of two rows per donee.
            page = new Page(this, iPage++);
            y = 120;
            // Each donee takes three rows at y, y + 45 and y + 90, so a block is 130 high. Five
            // blocks start at 120, 250, 380, 510 and 640.
            for (int i = 1; i <= 5; i++, y += 130)
            {
                string d = "D" + i + ".";
                page.AddTextField(d + "1", new RectangleF(106, y, 590, 26));
                page.AddTextField(d + "2", new RectangleF(706, y, 230, 26));
                page.AddCountryField(d + "3", new RectangleF(946, y, 100, 26));
                page.AddTextField(d + "4", new RectangleF(106, y + 45, 250, 26));
                page.AddTextField(d + "5", new RectangleF(366, y + 45, 250, 26));
                page.AddTextField(d + "6", new RectangleF(626, y + 45, 80, 26));
                page.AddTextField(d + "7", new RectangleF(716, y + 45, 80, 26));
                page.AddTextField(d + "8", new RectangleF(806, y + 45, 100, 26));
                page.AddTextField(d + "9", new RectangleF(916, y + 45, 170, 26));
                page.AddCurrencyField(d + "10", new RectangleF(x1, y + 90, w, 26));
                page.AddCurrencyField(d + "11", new RectangleF(x2, y + 90, w, 26));
            }
            m_pages.Add(page);

            // Table E: one block per child, whole-year boxes and months for each parent.
            page = new Page(this, iPage++);
            y = 100;
            for (int i = 1; i <= 6; i++, y += 250)
            {
                string e = "E" + i + ".";
                page.AddTextField(e + "1", new RectangleF(106, y, 300, 26));
                page.AddTextField(e + "2", new RectangleF(416, y, 300, 26));
                page.AddTextField(e + "3", new RectangleF(726, y, 200, 26), 11);
                page.AddDateField(e + "4", new RectangleF(936, y, 150, 26));
                for (int k = 5; k <= 6; k++)
                {
                    // k = 5 gives the row at y + 45 and k = 6 the row at y + 90. Each row has a
                    // whole-year box at x 106 and twelve month boxes at x 260, 320 … 920.
                    float yy = y + 45 * (k - 4);
                    page.AddCheckedField(e + k, new RectangleF(106, yy, 15, 15));
                    for (int m = 1; m <= 12; m++)
                        page.AddCheckedField(e + k + "." + m, new RectangleF(200 + m * 60, yy, 15, 15));
                }
                // The two relief amounts sit at y + 140, below both month rows, and are read by
                // the two sums below.
                page.AddCurrencyField(e + "7", new RectangleF(x1, y + 140, w, 26));
                page.AddCurrencyField(e + "8", new RectangleF(x2, y + 140, w, 26));
            }
            m_pages.Add(page);
        }

        /// <summary>The taxpayer's child relief: column 7 of table E.</summary>
        public decimal SumOdliczenieDzieciPodatnik()
        {
            // Adds E1.7 through E6.7 read through the document's indexer.
            return Enumerable.Range(1, 6).Sum(i => this["E" + i + ".7"]);
        }

        /// <summary>The spouse's child relief: column 8 of table E.</summary>
        public decimal SumOdliczenieDzieciMalzonek()
        {
            return Enumerable.Range(1, 6).Sum(i => this["E" + i + ".8"]);
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            // The form's kind follows the main form.
            if (m_masterDocument != null)
            {
                // Only a PIT-36 master ticks 4.1 and only a PIT-37 master ticks 4.2. A master of
                // any other type sets both to false. With no master, both boxes are left as they
                // are.
                GetField("4.1").SetValue(m_masterDocument.DocType == DocType.PIT_36);
                GetField("4.2").SetValue(m_masterDocument.DocType == DocType.PIT_37);
            }
            // Worked example: 34 = 11 + 13 + 15 + 17 + 19 + 21 + 25 + 27 + 29 + 32. These totals
            // are written before base.Validate runs.
            this["34"] = PodatnikDochod.Sum(n => this[n]);
            // int.Parse(n) + 1 turns each taxpayer number into the spouse's, so 35 sums 12, 14 …
            // 30 and 33.
            this["35"] = PodatnikDochod.Sum(n => this[(int.Parse(n) + 1).ToString()]);
            this["48"] = PodatnikPodatek.Sum(n => this[n]);
            this["49"] = PodatnikPodatek.Sum(n => this[(int.Parse(n) + 1).ToString()]);

            base.Validate(pf, validate_main);
        }

        public override void SetEnableMalzonek()
        {
            // IsRazem true makes the spouse's fields editable. Otherwise they are set read-only.
            Field.FieldAttribute fa = IsRazem ? Field.FieldAttribute.Normal : Field.FieldAttribute.ReadOnly;
            // The list covers the spouse's NIP 2, fields 8-10, every even-numbered deduction and
            // 24.1/24.2. It leaves out the totals 35 and 49, which DocumentNew already made
            // read-only.
            SetFieldAttribute(new[] { "2", "8", "9", "10", "12", "14", "16", "18", "20", "22", "24.1", "24.2", "26", "28", "30", "33", "37", "39", "42", "44", "47" }, fa);
        }
    }
}
