/*
 * Lays out the PIT-DS attachment as four pages of positioned fields and recomputes its totals.
 * DocumentNew must run before Validate, because Validate reads and writes fields that DocumentNew
 * creates through the two private row builders: the B1–B3 and C1–C3 rows, fields 25–28 and
 * checkboxes 29–31. Validate derives each row's result and sums the rows into 25 and 26. It then
 * splits their difference into 27 or 28, refreshes the master document, and copies 25–28 into a
 * PIT-36 or PIT-36L master. Checkbox pairs 29–31 with neither box set raise warnings before the
 * base validation runs.
 */
using System;
using System.Drawing;

using Pit;
using Pit.Types;


namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT-DS
    /// </summary>
    public class PIT_DS_Document : Document
    {
        /// <summary>
        /// The Podatnik flag goes to the base class. DocumentNew reads it back to tag field 1, and
        /// Validate uses it to choose the PIT-36 target fields.
        /// </summary>
        public PIT_DS_Document(Documents docs, bool bPodatnik)
            :
            base(docs, bPodatnik)
        {
            // The PDF template and the document type are fixed for this class and do not depend on
            // bPodatnik.
            m_pdfName = "Pdf\\pit-ds.pdf";
            m_docType = DocType.PIT_DS;
        }

        /// <summary>
        /// pf is passed on to base.Validate, but validate_main is not read, and the base always
        /// receives true.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document doc = this;
            // These running totals start at zero, so an untouched form yields zeros in 25–28. The
            // B sums collect each row's entered .11 and .12, and the C sums collect the computed
            // .20 and .22.
            decimal kwotaUdzialuSumaB = 0, kwotaUzyskanejCzesciStrataSumaB = 0;
            decimal kwotaUzyskanejCzesciSumaC = 0, kwotaUzyskanejCzesciStrataSumaC = 0;

            // Each yes/no pair 29–31 goes through CheckBoxesOnlyOne before any arithmetic. The
            // warnings further down cover the case where neither box of a pair is set.
            CheckBoxesOnlyOne(pf, new string[] { "29.1", "29.2" });
            CheckBoxesOnlyOne(pf, new string[] { "30.1", "30.2" });
            CheckBoxesOnlyOne(pf, new string[] { "31.1", "31.2" });

            // 2.1+2.2 Sekcja B
            for (int i = 1; i <= 3; ++i)
            {
                // The row result .13 is .11 minus .12 and can go negative, which is why
                // DocumentNew builds it as a signed read-only field. Example: B1.11 = 500 and
                // B1.12 = 200 give B1.13 = 300; with B1.12 = 800 the result is -500.
                decimal value = doc[String.Format("B{0}.11", i)] - doc[String.Format("B{0}.12", i)];
                doc[String.Format("B{0}.13", i)] = value;
                // The sums use the entered .11 and .12, not .13, so a negative row result does not
                // itself lower field 25.
                kwotaUdzialuSumaB += doc[String.Format("B{0}.11", i)];
                kwotaUzyskanejCzesciStrataSumaB += doc[String.Format("B{0}.12", i)];
            }

            // 2.1+2.2 Sekcja C
            for (int i = 1; i <= 3; ++i)
            {
                // Field .18 is the percent field built by AddDaneSectionCTable, so .20 and .22 are
                // that percentage of .19 and .21. Example: C1.18 = 25, C1.19 = 10000 and C1.21 =
                // 4000 give C1.20 = 2500, C1.22 = 1000, C1.23 = 6000 and C1.24 = 1500.
                doc[String.Format("C{0}.20", i)] = doc[String.Format("C{0}.18", i)] * doc[String.Format("C{0}.19", i)] / 100;
                doc[String.Format("C{0}.22", i)] = doc[String.Format("C{0}.18", i)] * doc[String.Format("C{0}.21", i)] / 100;
                // The differences .23 and .24 are taken after .20 and .22 are set in the same
                // pass, so .24 uses the freshly scaled values. Neither difference feeds any sum.
                doc[String.Format("C{0}.23", i)] = doc[String.Format("C{0}.19", i)] - doc[String.Format("C{0}.21", i)];
                doc[String.Format("C{0}.24", i)] = doc[String.Format("C{0}.20", i)] - doc[String.Format("C{0}.22", i)];
                kwotaUzyskanejCzesciSumaC += doc[String.Format("C{0}.20", i)];
                kwotaUzyskanejCzesciStrataSumaC += doc[String.Format("C{0}.22", i)];
            }

            // Field 25 adds the first-kind figures from both sections (.11 and .20), and field 26
            // adds the second-kind figures (.12 and .22).
            doc["25"] = kwotaUdzialuSumaB + kwotaUzyskanejCzesciSumaC;
            doc["26"] = kwotaUzyskanejCzesciStrataSumaB + kwotaUzyskanejCzesciStrataSumaC;

            // Fields 27 and 28 split the difference by its sign, so at most one of them is
            // non-zero, and both are zero when 25 equals 26. Example: 25 = 3000 and 26 = 1200 give
            // 27 = 1800 and 28 = 0.
            if (doc["25"] > doc["26"])
            {
                doc["27"] = doc["25"] - doc["26"];
            }
            else
            {
                doc["27"] = Decimal.Zero;
            }

            if (doc["26"] > doc["25"])
            {
                doc["28"] = doc["26"] - doc["25"];
            }
            else
            {
                doc["28"] = Decimal.Zero;
            }

            // The master is refreshed from its children and revalidated before the switch below
            // writes 25–28 into it. That revalidation therefore sees whatever those master fields
            // held before this call.
            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                // aktualizuj zalezne wartosci z SprawdzDokument
                m_masterDocument.Validate(null);
            } // if

            //  wstaw uzyskany podatek lub stratę do dokumentu głównego
            SetChildNumber("3");

            // Without a master document, or for any other master type, nothing is copied.
            switch (m_masterDocument?.DocType)
            {
                case DocType.PIT_36:
                    // Podatnik decides which PIT-36 block receives the four totals: 59–62 for the
                    // taxpayer and 110–113 otherwise. In both blocks the values go in the order
                    // 25, 26, 27, 28.
                    if (Podatnik)
                    {
                        m_masterDocument.GetField("59").SetValue(doc["25"]);
                        m_masterDocument.GetField("60").SetValue(doc["26"]);
                        m_masterDocument.GetField("61").SetValue(doc["27"]);
                        m_masterDocument.GetField("62").SetValue(doc["28"]);
                    }
                    else
                    {
                        m_masterDocument.GetField("110").SetValue(doc["25"]);
                        m_masterDocument.GetField("111").SetValue(doc["26"]);
                        m_masterDocument.GetField("112").SetValue(doc["27"]);
                        m_masterDocument.GetField("113").SetValue(doc["28"]);
                    }
                    break;
                // PIT-36L has a single target block, 18–21, whatever the Podatnik value.
                case DocType.PIT_36L:

                    m_masterDocument.GetField("18").SetValue(doc["25"]);
                    m_masterDocument.GetField("19").SetValue(doc["26"]);
                    m_masterDocument.GetField("20").SetValue(doc["27"]);
                    m_masterDocument.GetField("21").SetValue(doc["28"]);
                    
                    break;
            } // switch

            // Each warning is attached to the first box of its pair and is raised only when
            // neither box is set. A pair with both boxes set is left to CheckBoxesOnlyOne.
            if (!ToBool("29.1") && !ToBool("29.2"))
            {
                UpdateErrorMessage(WarningType.Warning, "29.1", "Zaznacz właściwy kwadrat w polu 29.");
            } // if
            if (!ToBool("30.1") && !ToBool("30.2"))
            {
                UpdateErrorMessage(WarningType.Warning, "30.1", "Zaznacz właściwy kwadrat w polu 30.");
            } // if
            if (!ToBool("31.1") && !ToBool("31.2"))
            {
                UpdateErrorMessage(WarningType.Warning, "31.1", "Zaznacz właściwy kwadrat w polu 31.");
            } // if

            // Base validation runs last, after this document and its master have been updated.
            base.Validate(pf, true);
        } // Validate

        /// <summary>
        /// Builds the four pages in order, adding each one to m_pages once its fields are placed.
        /// Page numbers come from iPageNo, and y carries the vertical position from one block to
        /// the next.
        /// </summary>
        public override void DocumentNew()
        {
            int iPageNo = 0;
            float x = 110, y = 96.0F;
            int iField = 4;
            float szer = 220.0f, dz = 250.0f;
            PageField pf;

            Page p = new Page(this, iPageNo++);
            // The tag on field 1 points at the taxpayer's or the spouse's NIP according to
            // Podatnik, so one class serves both people.
            pf = p.AddNipField("1", new Rectangle(183, (int)y, 301, 26));
            if( Podatnik)
                pf.Tag = "Podatnik.Nip";
            else
                pf.Tag = "Malzonek.Nip";
            // Year 2 and field 3 share one row, and both are made read-only.
            y += 147f;
            pf = p.AddYearField("2", new Rectangle(540, (int)y, 124, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            pf = p.AddNumberRightField("3", new Rectangle(900, (int)y, 60, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;

            y += 240;
            // AddShortPodatnikDataNew places the personal-data block starting at field number
            // iField (4) and receives iField by ref. DocumentNew does not read iField again until
            // it resets it to 25.
            AddShortPodatnikDataNew(p, ref iField, 106, (int)y, 380, 280, 238);
            y += 197;
            // Three section B blocks are stacked at offsets of 197, 320 and 323. pf is passed by
            // value, so the builders' assignments to it do not change pf here.
            AddDaneSectionBTable (p, pf, "B1.", (int)y, (int)x);
            y += 320;
            AddDaneSectionBTable(p, pf, "B2.", (int)y, (int)x);
            y += 323;
            AddDaneSectionBTable(p, pf, "B3.", (int)y, (int)x);

            m_pages.Add(p);

            // The second page holds three section C blocks 394 units apart. Below them is the
            // totals row 25–28, with each field 250 units to the right of the previous one (x =
            // 110, 360, 610, 860).
            p = new Page(this, iPageNo++);
            y = 250;
            AddDaneSectionCTable(p, pf, "C1.", (int)y, (int)x);
            y += 394;
            AddDaneSectionCTable(p, pf, "C2.", (int)y, (int)x);
            y += 394;
            AddDaneSectionCTable(p, pf, "C3.", (int)y, (int)x);

            y += 425;
            iField = 25;
            pf = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, szer, 26));
            x += dz;
            pf = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, szer, 26));
            x += dz;
            pf = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, szer, 26));
            x += dz;
            pf = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, szer, 26));

            m_pages.Add(p);
            p = new Page(this, iPageNo++);
            // The third page starts the F series at F1, reusing iField as the counter. x and szer
            // are reset for a narrower column, and h = 23 is the basic row step, with extra
            // spacing added after some rows.
            iField = 1;

            y = 189.0f;
            x = 750;
            szer = 100.0f;
            int h = 23;
            // The checkbox names 29.1/29.2, 30.1/30.2 and 31.1/31.2 match the ones Validate
            // checks. Pairs 30 and 31 share one row.
            pf = p.AddCheckedField("29.1", new Rectangle(471, (int)y, 15, 15));
            pf = p.AddCheckedField("29.2", new Rectangle(660, (int)y, 15, 15));

            y += 100;
            pf = p.AddCheckedField("30.1", new Rectangle(248, (int)y, 15, 15));
            pf = p.AddCheckedField("30.2", new Rectangle(386, (int)y, 15, 15));
            pf = p.AddCheckedField("31.1", new Rectangle(735, (int)y, 15, 15));
            pf = p.AddCheckedField("31.2", new Rectangle(887, (int)y, 15, 15));

            y += 148;
            // This page receives F1–F27: F1–F8 are currency fields, and F9–F27 are short currency
            // fields.
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 15;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 40;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 19;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 19;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 19;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 64;

            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));
            y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 40;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 59;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 80;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 38;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h;

            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));  y += h + 17;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21));

            m_pages.Add(p);
            // The fourth page continues the same iField count, so its fields run from F28 to F46.
            // F42 sits 60 units left of the column.
            p = new Page(this, iPageNo++);

            y = 114;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;
            
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;
            
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += 105;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h; 
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h; 
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h; 
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h + 31; 
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;

            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h + 23;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h + 21;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x - 60, y, szer, 21)); y += h + 20;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h + 35;
            pf = p.AddCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;

            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h;
            pf = p.AddShortCurrencyField(String.Format("F{0}", iField++), new RectangleF(x, y, szer, 21)); y += h ;
            
            m_pages.Add(p);

            // Totals 25–28 are read-only because Validate overwrites them on every run.
            string[] fieldNames =
                {
                    "25", "26", "27", "28"
                };
            SetReadOnlyFieldAttribute(fieldNames);
        } //DocumentNew()

        /// <summary>
        /// Builds one section B block named prefix + 7 through prefix + 13 (for example B1.7 to
        /// B1.13). The layout is two full-width text rows, then an AddDzialSPR field beside a short
        /// currency field. Below those come .11 and .12 as currency inputs and .13 as the signed
        /// read-only result that Validate computes.
        /// </summary>
        private void AddDaneSectionBTable(Page p, PageField pf, string prefix, int y, int x)
        {
            int height = 45;
            int no = 7;
            pf = p.AddTextField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, 980.0f, 26));
            y += height;
            pf = p.AddTextField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, 980.0f, 26));
            y += height;
            pf = p.AddDzialSPR(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, 480.0f, 26));
            pf = p.AddShortCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x + 500, y, 480.0f, 26));

            y += 90;
            pf = p.AddCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, 320.0f, 26));
            pf = p.AddCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x + 335, y, 320.0f, 26));
            pf = p.AddSignedCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF (x + 670, y, 320.0f, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
        } // AddDaneSectionBTable

        /// <summary>
        /// Builds one section C block named prefix + 14 through prefix + 24. Text fields 14 and 15
        /// come first, then 16 (AddDzialSPR), 17 (text) and 18 (percent) on one row, then six
        /// amounts spaced 167 units apart. The inputs .19 and .21 stay editable, while .20, .22,
        /// .23 and .24 are read-only because Validate computes them; .23 and .24 are signed because
        /// those differences can be negative.
        /// </summary>
        private void AddDaneSectionCTable(Page p, PageField pf, string prefix, int y, int x)
        {
            int height = 45;
            int no = 14;
            pf = p.AddTextField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, 980.0f, 26));
            y += height;
            pf = p.AddTextField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, 980.0f, 26));
            y += height;
            pf = p.AddDzialSPR(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, 310.0f, 26));
            pf = p.AddTextField(String.Format("{0}{1}", prefix, no++), new RectangleF(x + 330, y, 310.0f, 26));
            pf = p.AddPercentField (String.Format("{0}{1}", prefix, no++), new RectangleF(x + 660, y, 260.0f, 26));

            y += 161;
            int szer = 140; int spacja = 167;
            pf = p.AddCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, szer, 26));
            x += spacja;
            pf = p.AddCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, szer, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            x += spacja;
            pf = p.AddCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, szer, 26));
            x += spacja;
            pf = p.AddCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, szer, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            x += spacja;
            pf = p.AddSignedCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, szer, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
            x += spacja;
            pf = p.AddSignedCurrencyField(String.Format("{0}{1}", prefix, no++), new RectangleF(x, y, szer, 26));
            pf.Attribute = Field.FieldAttribute.ReadOnly;
        } // AddDaneSectionCTable

    } // PIT_DS_Document
} // Pity.Base.Documents
