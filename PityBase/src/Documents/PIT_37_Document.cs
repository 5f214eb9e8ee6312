/*
 * Lays out a four-page tax form as numbered fields over a PDF background and recomputes its
 * amounts each time a field is validated. DocumentNew builds the pages in order, with AddTable
 * filling the two income tables, and then marks read-only fields, adds summing buttons and
 * attaches a button to field 9. Validate runs one fixed chain: income tables, per-person
 * deductions, the tax, reliefs, and child relief read from every PIT_O document in the shared
 * collection. It ends with the base validation. SetEnableMalzonek and Validate both lock or unlock
 * the Malzonek fields through SetMalzonekReadOnly, so whichever runs last decides their state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Drawing;
using Pit.Types;
using System.Windows.Forms;
using Pity.Base.Dialogs;

namespace Pity.Base.Documents
{
    public class PIT_37_Document : Document
    {
		/// <summary>
		/// Only sets the background PDF path and the document type. The pages and fields are built
		/// later by DocumentNew.
		/// </summary>
		public PIT_37_Document(Documents docs, bool bPodatnik, Pity.Base.Documents.DocumentParameters parameters)
			: base(docs, bPodatnik, parameters)
        {
			m_pdfName = "Pdf\\pit-37.pdf";
			m_docType = DocType.PIT_37;
        }

		/// <summary>
		/// Adds no warnings of its own beyond those of the base class.
		/// </summary>
		protected override void DisplayWarningMessages()
		{
			base.DisplayWarningMessages();
		}

		public override void DocumentNew()
        {
            int iPage = 0;            
            // x1 and x2 are the left edges of the left and right amount columns, and h is the
            // width of one column. h3 spans both columns: 915 + 180 - 715 = 380. It is computed
            // once here, so the later change to x2 does not alter it.
            float x1 = 715F, x2 = 915F, h1, h2;
            float h = 180;
            float h3 = x2 + h - x1;
            float rowheight = 46.2F;
            int kName = 1;
            // nyRow is a vertical cursor in page pixels, moved down after each row. The gaps are
            // fixed, so changing one shifts every later field on the same page.
            float nyRow = 676F;
            PageField pageField;            

            // iPage++ numbers pages from 0 in creation order. Each page is appended to m_pages in
            // that same order.
            Page page = new Page(this, iPage++);
        
            pageField = page.AddNipPeselField("1", new Rectangle(188, 88, 324, 26));
            pageField.Tag = "Podatnik.Nip";
			pageField = page.AddNipPeselField("2", new Rectangle(188, 132, 324, 26));
			pageField.Tag = "Malzonek.Nip";
            pageField = page.AddNrRefField("3", new Rectangle(656, 110, 205, 26));
            pageField = page.AddYearField("5", new Rectangle(622, 277, 114+1, 26));
			pageField.Tag = "Tax.Year";
			pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            pageField = page.AddCheckedField("6.1", new RectangleF(114, nyRow, 15, 15));
            pageField = page.AddCheckedField("6.2", new RectangleF(283, nyRow, 15, 15));
            pageField = page.AddCheckedField("6.3", new RectangleF(586, nyRow, 15, 15));
            pageField = page.AddCheckedField("6.4", new RectangleF(872, nyRow, 15, 15));
			nyRow += 52;
			pageField = page.AddCheckedField("7", new Rectangle(114, (int)nyRow, 15, 15));
			nyRow += 27;
			pageField = page.AddCheckedField("8", new Rectangle(114, (int)nyRow, 15, 15));
            nyRow += 134;
            // Field 9 must exist before AddUrzedySkarboweButton("9") runs at the end of this
            // method.
            pageField = page.AddUSTextField("9", new Rectangle(109, (int)nyRow, 985, 26));
			nyRow += 50;
			pageField = page.AddCheckedField("10.1", new System.Drawing.RectangleF(412, nyRow, 15, 15));
			pageField.Tag = "pit.zlozenie";
			pageField = page.AddCheckedField("10.2", new System.Drawing.RectangleF(630, nyRow, 15, 15));
			pageField.Tag = "pit.korekta";

			// The Podatnik block starts numbering at 11 and the Malzonek block at 24.
			// SetMalzonekReadOnly later toggles 24 to 36 as the Malzonek block.
			AddPodatnikData(page, "Podatnik", 11, 106, 1101, rowheight, 385, 305);
			AddPodatnikData(page, "Malzonek", 24, 106, 1333, rowheight, 385, 305);
			m_pages.Add(page);
            //-------------------------------------------
            page = new Page(this, iPage++);
            nyRow = 248F;
			kName = 37;
			// AddTable uses 31 numbers (37 to 67). kName already equals 68 after this call, and
			// the explicit resets only restate that.
			AddTable(page, ref kName, nyRow);
			nyRow = 742F;
			kName = 68;
        
            AddTable(page, ref kName, nyRow);
			kName = 99;
			nyRow = 1223;
			// Moves the right column from 915 to 911 for the rest of this page and for page 3. h3
			// stays 380.
			x2 -= 4;
			// Fields 99 to 106 are created in left/right pairs. The left column belongs to
			// Podatnik (99, 101, 103, 105) and the right column to Malzonek (100, 102, 104, 106).
			// This matches the summing lists and the caps in Validate.
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
			pageField.Attribute = PageField.FieldAttribute.ReadOnly;
			rowheight = 54F;
			nyRow += rowheight;
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
			pageField.Attribute = PageField.FieldAttribute.ReadOnly;
			nyRow += rowheight;
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
			pageField.Attribute = PageField.FieldAttribute.ReadOnly;
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
			pageField.Attribute = PageField.FieldAttribute.ReadOnly;
			nyRow += rowheight;
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
			pageField.Attribute = PageField.FieldAttribute.ReadOnly;
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
			pageField.Attribute = PageField.FieldAttribute.ReadOnly;
			// rowheight becomes 52.9 and carries over to the first rows of page 3.
			rowheight -= 1.1F;
			nyRow += rowheight;
			// Field 107 is one wide field spanning both columns, shifted 6 pixels left.
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1 - 6, nyRow, h3, 26));

			m_pages.Add(page);
            //-------------------------------------------
            page = new Page(this, iPage++);
            // Page 3 numbers from 108 upward without gaps: 108 to 115 are wide, 116/117, 118/119
            // and 120/121 are person pairs, 122 to 129 are wide, 130/131 and 132/133 are pairs,
            // and 134 and 135 are wide. x1 moves to 718 while x2 stays 911.
            nyRow = 92;
            x1 = 718;
            kName = 108;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            nyRow += rowheight;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            // From here rowheight is 54.4, until it is reset to 46 below.
            rowheight += 1.5F;
            nyRow += rowheight - 7;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;

            nyRow += 100;
            pageField = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight-1.4F;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight-1.8F;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            nyRow += rowheight-6F;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += 93;
            // This 46 is also used for the spacing on page 4.
            rowheight = 46F;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight+4;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight + 7;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight + 3;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            nyRow += rowheight + 3;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight + 8;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += 94;
            pageField = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight;
            pageField = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight+8;
            pageField = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
			// This is field 128, which Validate sets to the positive part of 126 minus 127.
			pageField.Tag = "pit.tax";
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += rowheight+10;
            pageField = page.AddShortCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
            nyRow += 119;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
            nyRow += 80;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h, 26));
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x2, nyRow, h, 26));
            nyRow += 60;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
            nyRow += 49;
            pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1, nyRow, h3, 26));
			// This is field 135, which Validate sets to 129 plus 134.
			pageField.Tag = "pit.nadplata";
            m_pages.Add(page);
            //------------------
            page = new Page(this, iPage++);
            // x1, x2, h1 and h2 are the left edges of the four number fields further down, each 70
            // wide. x1 is then reset to 105 and passed by reference, so the first number field
            // sits wherever AddOppTable leaves x1.
            x1 = 100; x2 = 186; h1 = 270; h2 = 380; h = 70;
			nyRow = 149;
			// kName is not reset, so this field continues the count from page 3 as 136.
			pageField = page.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(x1+285, nyRow, 700, 26));

			x1 = 105;
			nyRow += 145;
			// kName, nyRow and x1 come back advanced. Validate writes document counts into 142,
			// 143 and 144, and the checkboxes below are hard-coded as 146 and 147. The number of
			// fields this call adds therefore has to keep the following numbering in step.
			AddOppTable(page, pageField, ref kName, ref nyRow, ref x1, 141, 44, 11, -6, 810, 830, 980);
			nyRow += 172;
            pageField = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(x1 - 5, nyRow, h, 26));
            pageField = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(x2 - 3, nyRow, h, 26));
            pageField = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(h1 - 3, nyRow, h, 26));
            pageField = page.AddNumberField(string.Format("{0}", kName++), new RectangleF(h2, nyRow, h, 26));

			nyRow += 3;
			// Checkbox names are literal strings, not taken from kName. Validate treats 146.x and
			// 147.x as groups allowing one choice or none.
			pageField = page.AddCheckedField("146.1", new RectangleF(494, nyRow, 15, 15));
			pageField = page.AddCheckedField("146.2", new RectangleF(635, nyRow, 15, 15));
			pageField = page.AddCheckedField("147.1", new RectangleF(778, nyRow, 15, 15));
			pageField = page.AddCheckedField("147.2", new RectangleF(891, nyRow, 15, 15));
			pageField = page.AddCheckedField("147.3", new RectangleF(999, nyRow, 15, 15));

			nyRow += rowheight + 7;
            // Created editable, but Validate makes 148 read-only unless 146.2 is checked.
            pageField = page.AddTextField(string.Format("{0}", "148"), new RectangleF(x1, nyRow, 980, 26));

            m_pages.Add(page);

            // Applied after all pages exist, so it overrides the per-field attributes set above.
            // Fields missing from this list keep the attributes given where they were created.
            string[] RO = { "64", "65", "66", "67", "95", "96", "97", "98", "103", "104", "105", "106", "109", "110", "111", "112", "113", "115", "120", "121", "122", "123", "124", "125", "126", "127", "128", "129", "134", "135", "142", "143", "144" };
            SetReadOnlyFieldAttribute(RO);
            PreventChangePodatnikOrder();

            // Splits the summable input fields by person. Fields 38 and 69 are in these lists, but
            // ButtonSumatorClick sends them to a cost dialog instead of the base summing
            // behaviour.
            List<string> podatnikFields = new List<string>() { "37", "38", "41", "42", "43", "44", "46", "47", "48", "51", "52", "53", "56", "57", "58", "59", "60", "63", "99", "101", "115", "116", "118", "130" };
			List<string> malzonekFields = new List<string>() { "100", "102", "68", "69", "72", "73", "74", "75", "77", "78", "79", "82", "83", "84", "87", "88", "89", "90", "91", "94", "117", "119", "131" };
            AddingSumator(podatnikFields, malzonekFields);

			AddUrzedySkarboweButton("9");
		}

		public override void ButtonSumatorClick(string field_name)
		{
			// Only 38 (Podatnik costs) and 69 (the matching Malzonek cell) open the cost dialog.
			// The dialog gets the field name and this document before it is shown, and it is
			// disposed when it closes. Every other field uses the base behaviour.
			switch (field_name)
			{
				case "38":
				case "69":
					using (KosztyUzyskaniaDialog kosztyDialog = new KosztyUzyskaniaDialog())
					{
						kosztyDialog.FieldName = field_name;
						kosztyDialog.Document = this;
						kosztyDialog.ShowDialog();
					}
					break;
				default:
					base.ButtonSumatorClick(field_name);
					break;
			}
		}
        /// <summary>
        /// Dodawanie wiersza do głównej tabeli 
        /// </summary>
        /// <param name="p"> Strona dokumentu</param>
        /// <param name="kName"> Numer pierwszego pola</param>
        /// <param name="y"> Pozycja pionowa miejsca gdzie będą wstawione pola</param>
        private void AddTable(Page p, ref int kName, float y)
        {
            // hor holds the left edges of the five columns. Each ver row holds per-column offsets
            // from y, and -1 marks an empty cell that takes no number. Numbering runs row by row.
            // With kName 37: row 0 gives 37 to 41, row 1 gives 42 and 43, row 2 gives 44, 45 and
            // 46, and row 7 gives 64, 65, 66 and 67, skipping column 3. Offsets can differ within
            // one row, so a ver row may place its fields on different lines.
            float yRow = y;
            float[] hor = { 336, 490F, 641F, 794F, 948F };
            float[][] ver = {new float[] { 0, 0, 58, 58, 58 },
                             new float[] { 66, 66, -1, -1, -1 },
                             new float[] { 132, -1, 132, -1, 132 },
                             new float[] { 177, 177, 177, 177, 177 },
                             new float[] { 223, 223, 278, 278, 278},
                             new float[] { 282, 282, -1, -1, -1 },
                             new float[] { 338, 338, 338, 338, 338 },
                             new float[] { 383, 383, 383, -1, 383}};

            PageField pageField;
            for (int i = 0; i < ver.Length; i++)
            {
                for (int j = 0; j < hor.Length; j++)
                {
                    yRow = y + ver[i][j];

                    if (ver[i][j] >= 0)
                    {
                        // Column 4 uses the short currency field and every other column uses the
                        // normal one.
                        if (j == 4)
                        {
                            pageField = p.AddShortCurrencyField(kName.ToString(), new RectangleF(hor[j], yRow, 142, 26));
                        }
                        else
                        {
                            pageField = p.AddCurrencyField(kName.ToString(), new RectangleF(hor[j], yRow, 142, 26));
                        }

                        // Columns 2 and 3 hold the differences that Validate computes, and row 7
                        // holds the totals, so the user cannot type into them.
                        if ( j == 2 || j == 3 || i == 7)
                        {
                            pageField.Attribute = PageField.FieldAttribute.ReadOnly;
                        }

                        kName++;
                    }
                }
            }
        }

		public override void Validate(PageField pf, bool validate_main)
        {
			Document doc = this;
			List<Document> pitO = m_documents.GetDocuments(Pit.Types.DocType.PIT_O);

			// Both checkbox groups are resolved first, because everything below reads 6.1, 6.2 and
			// 6.3.
			CheckBoxesOnlyOne(pf, new string[] { "6.1", "6.2", "6.3", "6.4" });
			CheckBoxesOnlyOne(pf, new string[] { "10.1", "10.2" });

			// With neither 6.2 nor 6.3 checked, field 8 is cleared and the Malzonek fields are
			// locked. The casts throw if these checkbox values are not bool.
			if (!(bool)GetField("6.2").Value && !(bool)GetField("6.3").Value)
				GetField("8").SetValue(false);

			SetMalzonekReadOnly(!(bool)GetField("6.2").Value && !(bool)GetField("6.3").Value);

			// Each income/cost pair fills two mirror fields: income minus costs goes to the first
			// and costs minus income to the second. Only one of the two is meant to be positive.
			// For example, 37+42 = 5000 and 38+43 = 6000 give 0 in 39 (the field keeps no
			// negative amount) and 1000 in 40.
			doc["39"] = doc["37"] + doc["42"] - (doc["38"] + doc["43"]);
			doc["40"] = doc["38"] + doc["43"] - (doc["37"] + doc["42"]);

			// Row 2 of the table has no cost cell, so 45 simply copies the income in 44.
			doc["45"] = doc["44"];
			doc["49"] = doc["47"] - doc["48"];
			doc["50"] = doc["48"] - doc["47"];

			doc["54"] = doc["52"] + doc["57"] - (doc["53"] + doc["58"]);
			doc["55"] = doc["53"] + doc["58"] - (doc["52"] + doc["57"]);

			doc["61"] = doc["59"] - doc["60"];
			doc["62"] = doc["60"] - doc["59"];

			// Column totals of the first table: 64 sums incomes, 65 costs, 66 the income-over-cost
			// column and 67 column 4.
			doc["64"] = doc["37"] + doc["42"] + doc["44"] + doc["47"] + doc["52"] + doc["57"] + doc["59"];
			doc["65"] = doc["38"] + doc["43"] + doc["48"] + doc["53"] + doc["58"] + doc["60"];
			doc["66"] = doc["39"] + doc["45"] + doc["49"] + doc["54"] + doc["61"];
			doc["67"] = doc["41"] + doc["46"] + doc["51"] + doc["56"] + doc["63"];
 
			// The second table repeats the same formulas with every field number shifted by 31, so
			// 37 becomes 68.
			doc["70"] = doc["68"] + doc["73"] - (doc["69"] + doc["74"]);
			doc["71"] = doc["69"] + doc["74"] - (doc["68"] + doc["73"]);

			doc["76"] = doc["75"];
			doc["80"] = doc["78"] - doc["79"];
			doc["81"] = doc["79"] - doc["78"];

			doc["85"] = doc["83"] + doc["88"] - (doc["84"] + doc["89"]);
			doc["86"] = doc["84"] + doc["89"] - (doc["83"] + doc["88"]);

			doc["92"] = doc["90"] - doc["91"];
			doc["93"] = doc["91"] - doc["90"];

			doc["95"] = doc["68"] + doc["73"] + doc["75"] + doc["78"] + doc["83"] + doc["88"] + doc["90"];
			doc["96"] = doc["69"] + doc["74"] + doc["79"] + doc["84"] + doc["89"] + doc["91"];
			doc["97"] = doc["70"] + doc["76"] + doc["80"] + doc["85"] + doc["92"];
			doc["98"] = doc["72"] + doc["77"] + doc["82"] + doc["87"] + doc["94"];

			// The cap is written after 39, 54, 65 and the other sums that read 43, 58, 74 and 89
			// were computed in this pass. Those sums pick up the capped value on the next call to
			// Validate.
			if (Convert.ToDecimal(GetField("43").Value) > 42764)
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "43", "Ograniczono kwotę.");
				doc["43"] = 42764.00M;
			}

			if (Convert.ToDecimal(GetField("58").Value) > 42764)
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "58", "Ograniczono kwotę.");
				doc["58"] = 42764.00M;
			}

			if (Convert.ToDecimal(GetField("74").Value) > 42764)
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "74", "Ograniczono kwotę.");
				doc["74"] = 42764.00M;
			}

			if (Convert.ToDecimal(GetField("89").Value) > 42764)
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "89", "Ograniczono kwotę.");
				doc["89"] = 42764.00M;
			}
			
			// The caps run in order, so 101 is checked against the already capped 99. For example,
			// with 66 = 1000, an entered 99 = 1500 becomes 1000, and an entered 101 = 1200 then
			// also becomes 1000.
			if (doc["99"] > doc["66"])
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "99", "Ograniczono kwotę.");
				doc["99"] = doc["66"];
			}

			if (doc["100"] > doc["97"])
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "100", "Ograniczono kwotę.");
				doc["100"] = doc["97"];
			}

			if (doc["101"] > doc["99"])
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "101", "Ograniczono kwotę.");
				doc["101"] = doc["99"];
			}

			if (doc["102"] > doc["100"])
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "102", "Ograniczono kwotę.");
				doc["102"] = doc["100"];
			}

			// Per-person base after the 99/100 deductions. It is the upper limit for 105 and 106
			// below.
			doc["103"] = doc["66"] - doc["99"];
			doc["104"] = doc["97"] - doc["100"];

			// The totals of PIT/O part B are the deductions 105/106, those of its part C 120/121;
			// their messages are set anew below.
			ClearErrorMessage("105", "106", "120", "121");
			// With no PIT_O documents each sum is 0. With several, their fields are added
			// together.
			doc["105"] = pitO.Sum(d => d["34"]);
			doc["106"] = pitO.Sum(d => d["35"]);
			doc["120"] = pitO.Sum(d => d["48"]);
			doc["121"] = pitO.Sum(d => d["49"]);

			if (doc["105"] > doc["103"])
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "105", "Ograniczono kwotę.");
				doc["105"] = doc["103"];
			}

			if (doc["106"] > doc["104"])
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "106", "Ograniczono kwotę.");
				doc["106"] = doc["104"];
			}

			if (doc["107"] > doc["103"] + doc["104"] - doc["105"] - doc["106"])
			{
				UpdateErrorMessage(WarningType.ObliczonoZle, "107", "Ograniczono kwotę.");
				doc["107"] = doc["103"] + doc["104"] - doc["105"] - doc["106"];
			} 

			// 109 takes the smaller of 108 and what remains after 103 to 107. For example, with a
			// remainder of 300 and 108 = 500, this gives 109 = 300, 110 = 200 and 111 = 0.
			if (doc["108"] > doc["103"] + doc["104"] - doc["105"] - doc["106"] - doc["107"])
			{
				doc["109"] = doc["103"] + doc["104"] - doc["105"] - doc["106"] - doc["107"];
			}
			else
			{
				doc["109"] = doc["108"];
			}

			doc["110"] = doc["108"] - doc["109"];
			doc["111"] = doc["103"] + doc["104"] - doc["105"] - doc["106"] - doc["107"] - doc["109"];

			// With 6.1 checked the tax base is 111 as it stands. Otherwise it is halved, and the
			// tax on the half is doubled below. For example, 111 = 100000 gives 112 = 50000 and
			// 113 = 2 × CalcTax(50000).
			if (ToBool("6.1"))
			{
				doc["112"] = doc["111"];
			}
			else
			{
				doc["112"] = doc["111"] / 2.0M;
			}

			decimal rate = Document.CalcTax(doc["112"]);

			if (ToBool("6.1"))
			{
				doc["113"] = rate;
			}
			else
			{
				doc["113"] = rate * 2;
			}

			if (doc["113"] < 0)
				doc["113"] = 0;

			// 114 is typed in by the user and added to the computed tax.
			doc["115"] = doc["113"] + doc["114"];

			// 116 keeps priority over 117. For example, with 115 = 800, 116 = 500 and 117 = 400,
			// field 117 is cut to 300. If 116 alone exceeds 115, it is cut to 115 and 117 to 0.
			if (doc["116"] + doc["117"] > doc["115"])
			{
				if (doc["116"] > doc["115"])
				{
					doc["116"] = doc["115"];
					doc["117"] = 0;
					UpdateErrorMessage(WarningType.ObliczonoZle, "116", "Ograniczono kwotę.");
					UpdateErrorMessage(WarningType.ObliczonoZle, "117", "Ograniczono kwotę.");
				}
				else
				{
					doc["117"] = doc["115"] - doc["116"];
					UpdateErrorMessage(WarningType.ObliczonoZle, "117", "Ograniczono kwotę.");
				}
			}

			// 118 and 119 cannot exceed the 116 and 117 just capped, so this must follow the
			// previous step.
			if (doc["118"] > doc["116"])
			{
				doc["118"] = doc["116"];
				UpdateErrorMessage(WarningType.ObliczonoZle, "118", "Ograniczono kwotę.");
			}

			if (doc["119"] > doc["117"])
			{
				doc["119"] = doc["117"];
				UpdateErrorMessage(WarningType.ObliczonoZle, "119", "Ograniczono kwotę.");
			}

			// This only warns and does not change 120 or 121; field 122 below then holds 0, since
			// the field keeps no negative amount.
			if (doc["120"] + doc["121"] > doc["115"] - doc["116"] - doc["117"])
			{
				UpdateErrorMessage(WarningType.Ostrzezenie, "120", "Suma kwot 120 i 121 przekracza kwotę 115 - 116 - 117.");
				UpdateErrorMessage(WarningType.Ostrzezenie, "121", "Suma kwot 120 i 121 przekracza kwotę 115 - 116 - 117.");
			}

			doc["122"] = doc["115"] - doc["116"] - doc["117"] - doc["120"] - doc["121"];

			// 124 is the smaller of 123 and 122. Field 125 keeps the unused part of 123, and 126
			// what remains of 122.
			if (doc["123"] > doc["122"])
			{
				doc["124"] = doc["122"];
			}
			else
			{
				doc["124"] = doc["123"];
			}

			doc["125"] = doc["123"] - doc["124"];
			doc["126"] = doc["122"] - doc["124"];
			// 127 adds the column 4 totals of both tables. Only one of 128 and 129 can be
			// non-zero. For example, 126 = 900 and 127 = 1200 give 128 = 0 and 129 = 300.
			doc["127"] = doc["67"] + doc["98"];
			doc["128"] = doc["126"] - doc["127"] > 0 ? doc["126"] - doc["127"] : 0;
			doc["129"] = doc["127"] - doc["126"] > 0 ? doc["127"] - doc["126"] : 0;

			decimal odliczenie_dzieci_podatnik = 0;
			decimal odliczenie_dzieci_podatnik2 = 0;
			decimal odliczenie_dzieci_malzonek = 0;
			decimal odliczenie_dzieci_malzonek2 = 0;

			int count_dzieci = 0;

			// Sums the child relief of every PIT_O, with fields 41 and 42 subtracted per person
			// below. A null in field 40 counts as 0 children, as Convert.ToInt32 returns 0 for
			// null.
			foreach (PIT_O_Document d in pitO)
			{
				odliczenie_dzieci_podatnik += d.SumOdliczenieDzieciPodatnik();
				odliczenie_dzieci_malzonek += d.SumOdliczenieDzieciMalzonek();
				odliczenie_dzieci_podatnik2 += ToDecimal(d.GetField("41").Value);
				odliczenie_dzieci_malzonek2 += ToDecimal(d.GetField("42").Value);

				count_dzieci += Convert.ToInt32(d.GetField("40").Value);
			}

			// Child relief is filled in only when at least one PIT/O exists and it declares at
			// least one child. Otherwise the relief 132 to 134 is zero, so 135 adds none.
			if (pitO.Count > 0 && count_dzieci > 0)
			{
				// When 99 + 116 is positive, 130 is raised to at least that sum. For example, 130
				// = 0 with 99 + 116 = 700 becomes 700. The total relief 134 is then capped at 130
				// + 131.
				if (doc["99"] + doc["116"] > 0 && doc["130"] < doc["99"] + doc["116"])
					doc["130"] = doc["99"] + doc["116"];

				doc["132"] = odliczenie_dzieci_podatnik - odliczenie_dzieci_podatnik2;

				if (doc["100"] + doc["117"] > 0 && doc["131"] < doc["100"] + doc["117"])
					doc["131"] = doc["100"] + doc["117"];

				doc["133"] = odliczenie_dzieci_malzonek - odliczenie_dzieci_malzonek2;

				doc["134"] = doc["132"] + doc["133"];

				if (doc["134"] > doc["130"] + doc["131"])
					doc["134"] = doc["130"] + doc["131"];
			}
			else
			{
				doc["132"] = 0;
				doc["133"] = 0;
				doc["134"] = 0;
			}

			doc["135"] = doc["129"] + doc["134"];

			// Runs after 126 is final, since the value is derived from it.
			doc["138"] = SetOPPValue(doc["126"]);

            // Writes the number of attached PIT_O, PIT_R and PIT_B documents into 142, 143 and
            // 144.
            SetFieldChildCount(DocType.PIT_O, "142");
            SetFieldChildCount(DocType.PIT_R, "143");
            SetFieldChildCount(DocType.PIT_B, "144");

            // validacja dla BC wybrano oświadczenie
			CheckBoxesOneOrNothing(pf, new string[] { "146.1", "146.2" });
			// validacja zgłoszenia do urzędu skarbowego
			CheckBoxesOneOrNothing(pf, new string[] { "147.1", "147.2", "147.3" });

			// 147.x is cleared whenever no 146.x box is checked. Field 148 is editable, and
			// required, only while 146.2 is checked; otherwise its error message is removed.
			if (!ToBool("146.2") && !ToBool("146.1"))
			{
				GetField("147.1").SetValue(false);
				GetField("147.2").SetValue(false);
				GetField("147.3").SetValue(false);
			}

			if (ToBool("146.2"))
				GetField("148").Attribute = PageField.FieldAttribute.Normal;
			else
				GetField("148").Attribute = PageField.FieldAttribute.ReadOnly;

			if (ToBool("146.2") && string.IsNullOrEmpty(ToString("148")))
				UpdateErrorMessage(WarningType.Brak, "148", "Należy wypełnić pozycje 148");
			else
				RemoveErrorMessage("148");

			ValidateOpp();

			// Runs last, so the base validation sees every value computed above.
			base.Validate(pf, true);
        }

		public override void SetEnableMalzonek()
		{
			base.SetEnableMalzonek();

			// Malzonek fields are unlocked only for the MALZONEK and ZMARLY_MALZONEK settlement
			// types.
			if (m_sposobRozliczenia == SposobRozliczenia.MALZONEK || m_sposobRozliczenia == SposobRozliczenia.ZMARLY_MALZONEK)
			{
				SetMalzonekReadOnly(false);
			}
			else
				SetMalzonekReadOnly(true);
		}

		/// <summary>
		/// The order matters. The 68 to 98 range call also sets the computed fields to the chosen
		/// attribute, and the final call then relocks them. As 104, 106 and 121 are in that final
		/// list too, they stay read-only even when the Malzonek fields are unlocked.
		/// </summary>
		private void SetMalzonekReadOnly(bool readOnly)
		{
			PageField.FieldAttribute fa;

			if (readOnly)
				fa = PageField.FieldAttribute.ReadOnly;
			else
				fa = PageField.FieldAttribute.Normal;

			SetFieldAttribute(24, 36, fa);

			string[] val = { "2", "100", "102", "104", "106", "117", "119", "121", "131", "133"};

			SetFieldAttribute(val, fa);
			SetFieldAttribute(68, 98, fa);

			SetFieldAttribute(new string[] { "70", "71", "76", "80", "81", "85", "86", "92", "93", "95", "96", "97", "98", "104", "106", "121" },
				PageField.FieldAttribute.ReadOnly);
		}
	}
}
