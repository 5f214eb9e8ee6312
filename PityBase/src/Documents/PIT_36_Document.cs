/*
 * Builds the PIT-36 form as six pages of numbered fields, pulls amounts into it from attached
 * schedules, and recalculates the dependent fields in Validate. DocumentNew names most fields with
 * a running counter, so a field's name is its place in creation order, and all calculations
 * address fields only by those names. UpdateFromChilds copies totals from the PIT/B, PIT/ZG and
 * ZG_Odsetki documents. AddAttachmentValues and RemoveAttachmentValues register and drop the same
 * PIT/ZG sources on the calc fields. Validate derives row differences, column totals, capped
 * deductions and the tax, posting a Popraw message whenever it lowers an amount, and
 * DisplayWarningMessages flags required fields left empty. UpdateFromChilds reads 92, 143 and 191,
 * which only Validate writes, so it works on the results of the last Validate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using O2S.Components.PDFView4NET;
using O2S.Components.PDFView4NET.Annotation;
using O2S.Components.PDFView4NET.SaveOptions;
using Pity.Base.Dialogs;
using Pity.Base.Events;
using Pit.Types;

namespace Pity.Base.Documents
{
	/// <summary>
	/// Zeznanie roczne o wysokości opodatkowania
	/// PIT-36
	/// </summary>
	public class PIT_36_Document : Document
	{
		#region konstruktor
		/// <summary>
		/// Only the PDF template path and the document type are specific to this form; the base
		/// constructor handles the collection and the taxpayer flag.
		/// </summary>
		public PIT_36_Document(Documents docs, bool bPodatnik, DocumentParameters parameters)
			: base(docs, bPodatnik, parameters)
		{
			m_pdfName = @"Pdf\pit-36.pdf";
			m_docType = DocType.PIT_36;
		}
		#endregion

		#region protected
		/// <summary>
		/// Runs the base checks first, then adds this form's required-field rules: a year is needed
		/// in 42_1 or 42_2 when 40 or 40a is ticked, the losses description when 151 or 152 is
		/// positive, and 345 when 343.2 is ticked.
		/// </summary>
		protected override void DisplayWarningMessages()
		{
			base.DisplayWarningMessages();
			PageField field = null;
			// Both year fields lose their messages before the checks, so an earlier error goes
			// away once the box is unticked or a year is entered.
			ClearErrorMessage("42_1", "42_2");
			// Value is cast straight to bool, so 40 must hold a boolean. Validate also empties and
			// locks 42_1 whenever 40 is off, which keeps the box and the year in step.
			if ((bool)GetField("40").Value)
			{
				field = GetField("42_1");
				if (field.IsEmpty())
					UpdateErrorMessage(WarningType.Error, field.Name, "Podaj rok lub nie zaznaczaj kwadratu w pozycji 40");
			}
			if ((bool)GetField("40a").Value)
			{
				field = GetField("42_2");
				if (field.IsEmpty())
					UpdateErrorMessage(WarningType.Error, field.Name, "Podaj rok lub nie zaznaczaj kwadratu w pozycji 40a");
			}
			// The losses text field has no ClearErrorMessage call above. It gets an empty Uwaga
			// entry here instead, and the Error below may then be posted under the same name.
			UpdateErrorMessage(WarningType.Uwaga, "Straty z lat ubiegłych", "");
			// Either side triggers the check. 151 sits in the taxpayer's column and 152 in the
			// spouse's, as the left and right lists passed to AddingSumator show.
			if (ToDecimal("151") > 0 || ToDecimal("152") > 0)
			{
				field = GetField("Straty z lat ubiegłych");
				if (field.IsEmpty())
					UpdateErrorMessage(WarningType.Error, field.Name, "Należy wymienić źródla strat z lat ubiegłych");
			}
			// ToBool reads the checkbox by name. Validate lets at most one of 343.1 and 343.2 be
			// ticked.
			if (ToBool("343.2"))
			{
				field = GetField("345");
				if (field.IsEmpty())
					UpdateErrorMessage(WarningType.Error, field.Name, "Należy wypełnić pozycję 345");
			}
		}
		#endregion


		#region public

		/// <summary>
		/// Refreshes every field fed by attached documents. PIT/B totals go into 53-58 and 104-109,
		/// and each PIT/ZG feeds calc fields plus 53, 104, 188 and 189. The ratio-based amounts go
		/// into 193/194, and ZG_Odsetki into 161/162. It reads 92, 143 and 191 as Validate last
		/// left them.
		/// </summary>
		public override void UpdateFromChilds()
		{
			base.UpdateFromChilds();
            // Every amount pulled from PIT/B and ZG schedules is reset first. The code below adds
            // to these fields with +=, so without the reset each refresh would pile on top of the
            // last one.
            this["53"] = 0;
            this["54"] = 0;
            this["55"] = 0;
            this["56"] = 0;
            this["58"] = 0;
            this["104"] = 0;
            this["105"] = 0;
            this["106"] = 0;
            this["107"] = 0;
            this["109"] = 0;
            this["187"] = 0;
            this["188"] = 0;
            this["189"] = 0;
            this["193"] = 0;
            this["194"] = 0;

            // The true argument selects the taxpayer's main PIT/B (it holds the totals 52-55 of all
            // his copies) and false the spouse's. Either can be null, and the fields then stay at zero.
            Document docPIT_D = m_documents.GetFirstDocument(DocType.PIT_B, true);
            Document docPIT_D_M = m_documents.GetFirstDocument(DocType.PIT_B, false);
            if (docPIT_D != null)
            {
                // 53 was reset just above, so plain assignment has the same effect as the += used
                // for the other fields. PIT/ZG amounts are added to 53 further down.
                this["53"] = docPIT_D["52"];
                this["54"] += docPIT_D["53"];
                // Checkbox 39 moves the PIT/B income from 55 to 58 for the taxpayer. Validate
                // forces 58 to zero whenever 39 is off, so the two fields never both carry it.
                if ((bool)GetField("39").Value == false)
                {
                    this["55"] += docPIT_D["54"];
                }
                else
                {
                    this["58"] += docPIT_D["54"];
                }
                // Each PIT/B field has a fixed target: 52→53, 53→54, 54→55 or 58, 55→56.
                this["56"] += docPIT_D["55"];
            }
            // The spouse's PIT/B uses the same mapping into 104-107, with 39a choosing between 106
            // and 109.
            if (docPIT_D_M != null)
            {
                this["104"] += docPIT_D_M["52"];
                this["105"] += docPIT_D_M["53"];
                if ((bool)GetField("39a").Value == false)
                {
                    this["106"] += docPIT_D_M["54"];
                }
                else
                {
                    this["109"] += docPIT_D_M["54"];
                }
                this["107"] += docPIT_D_M["55"];
            }
            // Running totals over the PIT/ZG schedules. R92 and R143 sum field 27, and R93 and
            // R144 sum field 28, for taxpayer and spouse respectively. They feed only 193 and 194.
            decimal R92 = 0;
            decimal R143 = 0;
            decimal R93 = 0;
            decimal R144 = 0;
            // Schedules come from GetChildDocuments here, whereas AddAttachmentValues and
            // RemoveAttachmentValues iterate m_documents.GetDocuments.
            foreach (Document doc in GetChildDocuments(DocType.PIT_ZG))
            {
                if (doc.Podatnik == true)
                {
                    // The value goes in with the schedule's GUID and its source field name, the
                    // same key pair AddCalcValue and RemoveCalcValue use. The field-to-source
                    // pairs 43←9, 64←15, 69←18, 74←21 and 85←24 must therefore stay identical in
                    // all three methods.
                    GetField("43").SetCalcValue(doc.ToDecimal("9"), doc.GuidDocument, "9");
                    R92 += doc["27"];
                    this["53"] += doc["12"];

                    GetField("64").SetCalcValue(doc.ToDecimal("15"), doc.GuidDocument, "15");
                    GetField("69").SetCalcValue(doc.ToDecimal("18"), doc.GuidDocument, "18");
                    GetField("74").SetCalcValue(doc.ToDecimal("21"), doc.GuidDocument, "21");
                    GetField("85").SetCalcValue(doc.ToDecimal("24"), doc.GuidDocument, "24");
                    // 188 collects field 26 from the taxpayer's schedules and 189 from the
                    // spouse's. Validate switches to the average-rate tax path when either is
                    // positive.
                    this["188"] += doc["26"];
                    R93 += doc["28"];
                }
                else
                {
                    GetField("94").SetCalcValue(Convert.ToDecimal(doc.GetField("9").Value), doc.GuidDocument, "9");
                    R143 += doc["27"];
                    this["104"] += doc["12"];

                    GetField("115").SetCalcValue(Convert.ToDecimal(doc.GetField("15").Value), doc.GuidDocument, "15");
                    GetField("120").SetCalcValue(Convert.ToDecimal(doc.GetField("18").Value), doc.GuidDocument, "18");
                    GetField("125").SetCalcValue(Convert.ToDecimal(doc.GetField("21").Value), doc.GuidDocument, "21");
                    GetField("136").SetCalcValue(Convert.ToDecimal(doc.GetField("24").Value), doc.GuidDocument, "24");
                    this["189"] += doc["26"];
                    R144 += doc["28"];
                }
            }
            //Wyliczenie kwot nadwyzki z wynikow stat.z lat ubieglych
            decimal r193 = 0;
            // r193 is 191 scaled by the share of R92 in 92, then capped by R93 below. Example: 191
            // = 10 000, R92 = 20 000 and 92 = 100 000 give 2 000, and with R93 = 1 500 field 193
            // gets 1 500. When 92 is zero or negative, r193 stays 0 and no division happens.
            if (this["92"] > 0)
            {
                if (this["92"] != 0)
                {
                    r193 = this["191"] * R92 / this["92"];
                }
            }
            decimal r194 = 0;
            // This is the spouse's counterpart, using 143, R143 and R144 for 194.
            if (this["143"] > 0)
            {
                if (this["143"] != 0)
                {
                    r194 = this["191"] * R143 / this["143"];
                }
            }
            this["193"] = Math.Min(r193, R93);
            this["194"] = Math.Min(r194, R144);

            IsOpen = false;
            // Field 18 of each ZG_Odsetki child is summed per side and assigned to 161/162. Plain
            // assignment needs no reset. Validate copies these into 163/164 and caps them there.
            List<Document> docI = GetChildDocuments(DocType.ZG_Odsetki);
            decimal suma_od_kosz_odsetki_p = 0;
            decimal suma_od_kosz_odsetki_m = 0;
            foreach (Document doc in docI)
            {
                if (doc.Podatnik == true)
                    suma_od_kosz_odsetki_p += doc.ToDecimal("18");
                else
                    suma_od_kosz_odsetki_m += doc.ToDecimal("18");
            }
            this["161"] = suma_od_kosz_odsetki_p;
            this["162"] = suma_od_kosz_odsetki_m;
		}

		/// <summary>
		/// Registers each PIT/ZG schedule, labelled "Pit ZG", on the same ten calc fields
		/// UpdateFromChilds fills. doc.Podatnik chooses the taxpayer's or the spouse's fields.
		/// </summary>
		public override void AddAttachmentValues()
		{
			foreach (Document doc in m_documents.GetDocuments(DocType.PIT_ZG))
			{
				if (doc.Podatnik == true)
				{
					GetField("43").AddCalcValue(doc.GuidDocument, "9", "Pit ZG", false);

					GetField("64").AddCalcValue(doc.GuidDocument, "15", "Pit ZG", false);
					GetField("69").AddCalcValue(doc.GuidDocument, "18", "Pit ZG", false);
					GetField("74").AddCalcValue(doc.GuidDocument, "21", "Pit ZG", false);
					GetField("85").AddCalcValue(doc.GuidDocument, "24", "Pit ZG", false);
				}
				else
				{
					GetField("94").AddCalcValue(doc.GuidDocument, "9", "Pit ZG", false);

					GetField("115").AddCalcValue(doc.GuidDocument, "15", "Pit ZG", false);
					GetField("120").AddCalcValue(doc.GuidDocument, "18", "Pit ZG", false);
					GetField("125").AddCalcValue(doc.GuidDocument, "21", "Pit ZG", false);
					GetField("136").AddCalcValue(doc.GuidDocument, "24", "Pit ZG", false);
				}
			}
		}

		/// <summary>
		/// Removal goes by GUID and source field name, so the pairs here must match
		/// AddAttachmentValues one for one.
		/// </summary>
		public override void RemoveAttachmentValues()
		{
			foreach (Document doc in m_documents.GetDocuments(DocType.PIT_ZG))
			{
				if (doc.Podatnik == true)
				{
					GetField("43").RemoveCalcValue(doc.GuidDocument, "9");

					GetField("64").RemoveCalcValue(doc.GuidDocument, "15");
					GetField("69").RemoveCalcValue(doc.GuidDocument, "18");
					GetField("74").RemoveCalcValue(doc.GuidDocument, "21");
					GetField("85").RemoveCalcValue(doc.GuidDocument, "24");
				}
				else
				{
					GetField("94").RemoveCalcValue(doc.GuidDocument, "9");

					GetField("115").RemoveCalcValue(doc.GuidDocument, "15");
					GetField("120").RemoveCalcValue(doc.GuidDocument, "18");
					GetField("125").RemoveCalcValue(doc.GuidDocument, "21");
					GetField("136").RemoveCalcValue(doc.GuidDocument, "24");
				}
			}
		}

        /// <summary>
        /// Recalculates the form in page order: checkbox rules, row differences, the column totals
        /// 90-93 and 141-144, and capped deductions. It goes on to the tax base and tax, the
        /// amounts after tax, child relief, and OPP and attachment counts, then ends with
        /// base.Validate. Later steps read fields written by earlier ones, so moving a block can
        /// make it read a stale value. pf is the edited field and may be null; the 39/40
        /// exclusivity and the CheckBoxes helpers are the only steps that look at it.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document doc = this;
            // Each group allows at most one ticked box; pf tells the helper which box was just
            // edited.
            CheckBoxesOnlyOne(pf, "6.1", "6.2", "6.3", "6.4");
            CheckBoxesOnlyOne(pf, "10.1", "10.2");
            // Box 8 survives only while 6.2 or 6.3 is ticked; any other choice clears it.
            if ((bool)GetField("6.2").Value == false && (bool)GetField("6.3").Value == false)
            {
                GetField("8").SetValue(false);
            }
            if (pf != null)
            {
                // Makes 39 and 40 exclusive without a helper. When the edited box turns true, both
                // are cleared and the edited one is set again; unticking leaves the other box
                // alone. Example: with 40 ticked, ticking 39 leaves 39 true and 40 false. The
                // value is saved first because clearing both would overwrite pf.
                if (pf.Name == "39" || pf.Name == "40")
                {
                    object editedValue = pf.Value;
                    if ((bool)editedValue == true)
                    {
                        GetField("39").SetValue(false);
                        GetField("40").SetValue(false);
                    }
                    pf.SetValue(editedValue);
                }
                if (pf.Name == "39a" || pf.Name == "40a")
                {
                    object editedValue = pf.Value;
                    if ((bool)editedValue == true)
                    {
                        GetField("39a").SetValue(false);
                        GetField("40a").SetValue(false);
                    }
                    pf.SetValue(editedValue);
                }
            }
            // DocumentNew lists 58 as read-only, so this branch is what unlocks it while 39 is
            // ticked.
            if ((bool)GetField("39").Value == false)
            {
                GetField("58").Attribute = PageField.FieldAttribute.ReadOnly;
                doc["58"] = 0.0M;
            }
            else
            {
                GetField("58").Attribute = PageField.FieldAttribute.Normal;
            }
            // There is no else here. 109 is unlocked later, after the spouse's row differences,
            // where the same test runs again with an else branch.
            if ((bool)GetField("39a").Value == false)
            {
                GetField("109").Attribute = PageField.FieldAttribute.ReadOnly;
                doc["109"] = 0.0M;
            }
            // Unticking 40 empties and locks 42_1, so DisplayWarningMessages never demands a year
            // for an unticked box.
            if ((bool)GetField("40").Value == false)
            {
                GetField("42_1").Attribute = PageField.FieldAttribute.ReadOnly;
                GetField("42_1").SetValue(string.Empty);
            }
            else
            {
                GetField("42_1").Attribute = PageField.FieldAttribute.Normal;
            }
            if ((bool)GetField("40a").Value == false)
            {
                GetField("42_2").Attribute = PageField.FieldAttribute.ReadOnly;
                GetField("42_2").SetValue(string.Empty);
            }
            else
            {
                GetField("42_2").Attribute = PageField.FieldAttribute.Normal;
            }
            // Two-line rows combine both lines: 45 = 43 + 48 − 44 − 49, and 46 is the same
            // difference reversed. Example: 43 = 5 000, 48 = 1 000, 44 = 2 000 and 49 = 500 give
            // 45 = 3 500 and 46 = −3 500. Both are written on every pass as plain differences.
            doc["45"] = doc["43"] + doc["48"] - doc["44"] - doc["49"];
            doc["46"] = doc["44"] + doc["49"] - doc["43"] - doc["48"];
            // The row at 50 has no cost field, so its difference 51 is simply 50.
            doc["51"] = doc["50"];
            // With box 39 ticked, part of the PIT/B amount is carried in 58 instead, so 58 is
            // taken out of 55 here. 58 itself is added to column total 92.
            doc["55"] = doc["53"] - doc["54"] - doc["58"];
            doc["56"] = doc["54"] - doc["53"];
            doc["61"] = doc["59"] - doc["60"];
            doc["62"] = doc["60"] - doc["59"];
            doc["66"] = doc["64"] - doc["65"];
            doc["67"] = doc["65"] - doc["64"];
            doc["71"] = doc["69"] - doc["70"];
            doc["72"] = doc["70"] - doc["69"];
            doc["76"] = doc["74"] + doc["79"] - doc["75"] - doc["80"];
            doc["77"] = doc["75"] + doc["80"] - doc["74"] - doc["79"];
            doc["83"] = doc["81"] - doc["82"];
            doc["84"] = doc["82"] - doc["81"];
            doc["87"] = doc["85"] - doc["86"];
            doc["88"] = doc["86"] - doc["85"];

            // These are the taxpayer's column totals, and each array lists one column of the
            // layout DocumentNew and AddTable build. 90 is the first column, 91 the second, 92 the
            // third plus 58, which sits in that column, and 93 the short fifth column. The fourth,
            // reversed-difference column has no total. A field left out of an array drops out of
            // its total.
            decimal suma_wiersz = 0;

            foreach (string name in new string[] { "43", "48", "50", "53", "59", "64", "69", "74", "79", "81", "85" })
            {
                suma_wiersz += ToDecimal(name);
            }
            GetField("90").SetValue(suma_wiersz);
            suma_wiersz = 0;

            foreach (string name in new string[] { "44", "49", "54", "60", "65", "70", "75", "80", "82", "86" })
            {
                suma_wiersz += ToDecimal(name);
            }
            GetField("91").SetValue(suma_wiersz);
            suma_wiersz = 0;

            foreach (string name in new string[] { "45", "51", "55", "58", "61", "66", "71", "76", "83", "87" })
            {
                suma_wiersz += ToDecimal(name);
            }
            GetField("92").SetValue(suma_wiersz);
            suma_wiersz = 0;

            foreach (string name in new string[] { "47", "52", "57", "63", "68", "73", "78", "89" })
            {
                suma_wiersz += ToDecimal(name);
            }
            GetField("93").SetValue(suma_wiersz);
            // The spouse's rows mirror the taxpayer's with shifted numbers. 96/97 combine two
            // lines as 45/46 do, 102 copies 101, and 106 deducts 109 as 55 deducts 58.
            doc["96"] = doc["94"] + doc["99"] - doc["95"] - doc["100"];
            doc["97"] = doc["95"] + doc["100"] - doc["94"] - doc["99"];
            doc["102"] = doc["101"];
            doc["106"] = doc["104"] - doc["105"] - doc["109"];
            doc["107"] = doc["105"] - doc["104"];
            // This is the same lock and unlock as for 58, driven by 39a; SetValue(0) repeats the
            // earlier zeroing of 109.
            PageField field109 = GetField("109");
            if ((bool)GetField("39a").Value == false)
            {
                field109.Attribute = PageField.FieldAttribute.ReadOnly;
                field109.SetValue(0);
            }
            else
            {
                field109.Attribute = PageField.FieldAttribute.Normal;
            }
            doc["112"] = doc["110"] - doc["111"];
            doc["113"] = doc["111"] - doc["110"];
            doc["117"] = doc["115"] - doc["116"];
            doc["118"] = doc["116"] - doc["115"];
            doc["122"] = doc["120"] - doc["121"];
            doc["123"] = doc["121"] - doc["120"];
            doc["127"] = doc["125"] + doc["130"] - doc["126"] - doc["131"];
            doc["128"] = doc["126"] + doc["131"] - doc["125"] - doc["130"];
            doc["134"] = doc["132"] - doc["133"];
            doc["135"] = doc["133"] - doc["132"];
            doc["138"] = doc["136"] - doc["137"];
            doc["139"] = doc["137"] - doc["136"];
            //RAZEM 
            doc["141"] = doc["94"] + doc["99"] + doc["101"]
                + doc["104"] + doc["110"] + doc["115"] + doc["120"] + doc["125"] + doc["130"] + doc["132"]
                + doc["136"];
            // Together with 141 above, 142-144 are the spouse's column totals, written as explicit
            // sums instead of loops; 143 includes 109 as 92 includes 58.
            doc["142"] = doc["95"] + doc["100"]
                + doc["105"] + doc["111"] + doc["116"] + doc["121"] + doc["126"] + doc["131"] + doc["133"]
                + doc["137"];
            doc["143"] = doc["96"] + doc["102"]
                + doc["106"] + doc["109"] + doc["112"] + doc["117"] + doc["122"] + doc["127"] + doc["134"]
                + doc["138"];
            doc["144"] = doc["98"] + doc["103"] + doc["108"] + doc["114"]
                + doc["119"] + doc["124"] + doc["129"] + doc["140"];
            // Each of 49, 80, 100 and 131, the second-line cost fields of the two-line rows, is
            // capped at 42764 with a Popraw message.
            if (ToDecimal("49") > 42764M)
            {
                UpdateErrorMessage(WarningType.Popraw, "49", "Ograniczono kwotę.");
                doc["49"] = 42764.0M;
            }
            if (ToDecimal("80") > 42764M)
            {
                UpdateErrorMessage(WarningType.Popraw, "80", "Ograniczono kwotę.");
                doc["80"] = 42764.00M;
            }
            if (ToDecimal("100") > 42764M)
            {
                UpdateErrorMessage(WarningType.Popraw, "100", "Ograniczono kwotę.");
                doc["100"] = 42764.00M;
            }
            if (ToDecimal("131") > 42764M)
            {
                UpdateErrorMessage(WarningType.Popraw, "131", "Ograniczono kwotę.");
                doc["131"] = 42764.00M;
            }

            // 153 may not exceed the taxpayer's base left after 145, 149 and 151, that is 92 + 145
            // − 149 − 151. Example: 92 = 50 000, 145 = 0, 149 = 2 000 and 151 = 3 000 give a limit
            // of 45 000, so an entry of 46 000 becomes 45 000.
            decimal r91_145 = ToDecimal("92") + ToDecimal("145") - ToDecimal("149") - ToDecimal("151");
            if (ToDecimal("153") > r91_145)
            {
                UpdateErrorMessage(WarningType.Popraw, "153", "Ograniczono kwotę.");
                GetField("153").SetValue(r91_145);
            }
            //143+146-150-152
            if (doc["154"] > doc["143"] + doc["146"] - doc["150"] - doc["152"])
            {
                UpdateErrorMessage(WarningType.Popraw, "154", "Ograniczono kwotę.");
                doc["154"] = doc["143"] + doc["146"] - doc["150"] - doc["152"];
            }
            // 154 got the spouse's version of the same cap just above. 155 and 156 are then capped
            // by the already reduced 153 and 154, so these blocks must stay in this order.
            if (doc["155"] > doc["153"])
            {
                UpdateErrorMessage(WarningType.Popraw, "155", "Ograniczono kwotę.");
                doc["155"] = doc["153"];
            }
            if (doc["156"] > doc["154"])
            {
                UpdateErrorMessage(WarningType.Popraw, "156", "Ograniczono kwotę.");
                doc["156"] = doc["154"];
            }
            // 157 and 158 are each side's base after the capped 153/154. The PIT/O amounts and
            // interest below are capped against them.
            doc["157"] = doc["92"] + doc["145"] - doc["149"] - doc["151"] - doc["153"];
            doc["158"] = doc["143"] + doc["146"] - doc["150"] - doc["152"] - doc["154"];
            // The totals of PIT/O part B are the deductions 159/160, those of its part C 200/201;
            // their messages are set anew below.
            ClearErrorMessage("159", "160", "200", "201");
            // Every PIT/O in the collection is summed, whichever side it belongs to; with none,
            // each Sum returns 0 and all four fields become 0.
            List<Document> pitO = m_documents.GetDocuments(DocType.PIT_O);
            doc["159"] = pitO.Sum(d => d["34"]);
            doc["160"] = pitO.Sum(d => d["35"]);
            doc["200"] = pitO.Sum(d => d["48"]);
            doc["201"] = pitO.Sum(d => d["49"]);
            // 159 and 160 may not exceed the bases 157 and 158 computed just above.
            if (doc["159"] > doc["157"])
            {
                UpdateErrorMessage(WarningType.Popraw, "159", "Ograniczono kwotę.");
                doc["159"] = doc["157"];
            }
            if (doc["160"] > doc["158"])
            {
                UpdateErrorMessage(WarningType.Popraw, "160", "Ograniczono kwotę.");
                doc["160"] = doc["158"];
            }
            // 163/164 start from the interest totals UpdateFromChilds put in 161/162 and are cut
            // to what remains after 159/160; 165/166 keep the part that did not fit. Example: 161
            // = 3 000, 157 = 10 000 and 159 = 8 000 give 163 = 2 000 and 165 = 1 000.
            doc["163"] = doc["161"];
            doc["164"] = doc["162"];
            if (doc["163"] > doc["157"] - doc["159"])
            {
                UpdateErrorMessage(WarningType.Popraw, "163", "Ograniczono kwotę.");
                doc["163"] = doc["157"] - doc["159"];
            }
            if (doc["164"] > doc["158"] - doc["160"])
            {
                UpdateErrorMessage(WarningType.Popraw, "164", "Ograniczono kwotę.");
                doc["164"] = doc["158"] - doc["160"];
            }
            doc["165"] = doc["161"] - doc["163"];
            doc["166"] = doc["162"] - doc["164"];
            // 171 is 170 capped by the joint base left on both sides after 159, 160, 163, 164 and
            // 167-169, and 172 keeps the excess. The Popraw message goes to 171, not 170. Example:
            // a remaining base of 4 000 and 170 = 5 000 give 171 = 4 000 and 172 = 1 000.
            if (doc["170"] > doc["157"] + doc["158"] - doc["159"] - doc["160"] - doc["163"] - doc["164"] - doc["167"] - doc["168"] - doc["169"])
            {
                UpdateErrorMessage(WarningType.Popraw, "171", "Ograniczono kwotę.");
                doc["171"] = doc["157"] + doc["158"] - doc["159"] - doc["160"] - doc["163"] - doc["164"] - doc["167"] - doc["168"] - doc["169"];
            }
            else
            {
                doc["171"] = doc["170"];
            }
            doc["172"] = doc["170"] - doc["171"];
            // 187 is the combined base of both sides: what remains after 171, 173 and 174, plus
            // 177 and 178.
            doc["187"] = doc["157"] + doc["158"] - doc["159"] - doc["160"] - doc["163"] - doc["164"] - doc["167"] - doc["168"] - doc["169"]
                - doc["171"] - doc["173"] - doc["174"] + doc["177"] + doc["178"];
            // 190 is the base the tax is computed on: all of 187 with 6.1 ticked, half of it
            // otherwise. Example: 187 = 90 000 without 6.1 gives 190 = 45 000.
            if ((bool)GetField("6.1").Value == true)
            {
                doc["190"] = doc["187"];
            }
            else
            {
                doc["190"] = doc["187"] / 2;
            }
            // This branch runs only when 188 or 189 is positive. It multiplies 190 by an average
            // rate: CalcTax of the base including that income, divided by the same base and
            // rounded to 4 decimal places. Example without 6.1: 187 = 80 000, 188 = 20 000 and 189
            // = 0 give CalcTax(50 000). If that returned 6 000, the rate is 0.12 and 190 = 40 000
            // yields 4 800.
            decimal suma_dochody_podatek = 0;
            if (doc["188"] > 0 || doc["189"] > 0)
            {
                decimal podatek = 0;
                if ((bool)GetField("6.1").Value == true)
                {
                    podatek = CalcTax(doc["187"] + doc["188"]);
                    podatek = podatek / (doc["187"] + doc["188"]);
                    podatek = Math.Round(podatek, 4);
                }
                else
                {
                    podatek = CalcTax((doc["187"] + doc["188"] + doc["189"]) / 2);
                    podatek = podatek / ((doc["187"] + doc["188"] + doc["189"]) / 2);
                    podatek = Math.Round(podatek, 4);
                }
                suma_dochody_podatek = doc["190"] * podatek;
            }
            else
            {
                suma_dochody_podatek = CalcTax(doc["190"]);
            }
            // Without 6.1 the tax on the half base is doubled, so 191 holds the tax for both
            // halves; in the example above it becomes 9 600.
            if ((bool)GetField("6.1").Value == true)
            {
                doc["191"] = suma_dochody_podatek;
            }
            else
            {
                doc["191"] = suma_dochody_podatek * 2;
            }
            // 193 and 194 were derived by UpdateFromChilds from the 191 of an earlier pass.
            doc["195"] = doc["191"] + doc["192"] - doc["193"] - doc["194"];
            // 196 and 197 together may not exceed 195, and 196 takes priority. Example: 195 = 1
            // 000, 196 = 600 and 197 = 700 give 197 = 400. With 196 = 1 200 instead, 196 becomes 1
            // 000 and 197 becomes 0.
            if (doc["196"] + doc["197"] > doc["195"])
            {
                if (doc["196"] > doc["195"])
                {
                    doc["197"] = 0;
                    doc["196"] = doc["195"];
                    UpdateErrorMessage(WarningType.Popraw, "196", "Ograniczono kwotę.");
                    UpdateErrorMessage(WarningType.Popraw, "197", "Ograniczono kwotę.");
                }
                else
                {
                    doc["197"] = doc["195"] - doc["196"];
                    UpdateErrorMessage(WarningType.Popraw, "197", "Ograniczono kwotę.");
                }
            }
            // 198 and 199 are capped by the already reduced 196 and 197, so this must follow the
            // block above.
            if (doc["198"] > doc["196"])
            {
                UpdateErrorMessage(WarningType.Popraw, "198", "Ograniczono kwotę.");
                doc["198"] = doc["196"];
            }
            if (doc["199"] > doc["197"])
            {
                UpdateErrorMessage(WarningType.Popraw, "199", "Ograniczono kwotę.");
                doc["199"] = doc["197"];
            }
            // 200 and 201 come from the PIT/O sums and are not lowered here. When together they
            // exceed what remains of 195, both get an Error message instead. Example: 195 − 196 −
            // 197 = 500 with 200 = 300 and 201 = 300 flags both.
            decimal suma_kwot = doc["200"] + doc["201"];
            decimal roznica_kwot = doc["195"] - doc["196"] - doc["197"];
            if (suma_kwot > roznica_kwot)
            {
                UpdateErrorMessage(WarningType.Error, "200", "Suma kwot 200 i 201 przekracza kwotę 195 - 196 - 197.");
                UpdateErrorMessage(WarningType.Error, "201", "Suma kwot 200 i 201 przekracza kwotę 195 - 196 - 197.");
            }
            // 203 is 202 capped by what remains after 200 and 201, and 204 keeps the excess. 205
            // is the remainder after all of these, and 206 copies it.
            if (doc["202"] > (doc["195"] - doc["196"] - doc["197"] - doc["200"] - doc["201"]))
            {
                doc["203"] = doc["195"] - doc["196"] - doc["197"] - doc["200"] - doc["201"];
            }
            else
            {
                doc["203"] = doc["202"];
            }
            doc["204"] = doc["202"] - doc["203"];
            doc["205"] = doc["195"] - doc["196"] - doc["197"] - doc["200"] - doc["201"] - doc["203"];
            doc["206"] = doc["205"];
            // 207 adds the short-column totals 93 and 144 to 147 and 148, and 208 and 209 are
            // opposite differences of 206 and 207.
            doc["207"] = doc["93"] + doc["144"] + doc["147"] + doc["148"];
            doc["208"] = doc["206"] - doc["207"];
            doc["209"] = doc["207"] - doc["206"];
            // The PIT/O list is fetched again. Fields 41 and 42 are read from the first document
            // only, while the per-side sums and field 40 are accumulated over all of them.
            // Convert.ToInt32 expects field 40 to hold a number.
            List<Document> docs_in = m_documents.GetDocuments(DocType.PIT_O);
            decimal suma_dzieci = 0;
            decimal suma_dzieci_m = 0;
            decimal kwota_lim_p = 0;
            decimal kwota_lim_m = 0;
            int liczba_dzieci = 0;
            for (int i = 0; i < docs_in.Count; i++)
            {
                PIT_O_Document pit_o = (PIT_O_Document)docs_in[i];
                if (i == 0)
                {
                    kwota_lim_p = ToDecimal(pit_o.GetField("41").Value);
                    kwota_lim_m = ToDecimal(pit_o.GetField("42").Value);
                }
                suma_dzieci += pit_o.SumOdliczenieDzieciPodatnik();
                suma_dzieci_m += pit_o.SumOdliczenieDzieciMalzonek();
                liczba_dzieci += Convert.ToInt32(docs_in[i].GetField("40").Value);
            }
            // With no PIT/O, or a count of zero in field 40, all three fields are zeroed.
            // Otherwise 212 and 213 are written only while 210 or 211 is positive and keep their
            // previous values when it is not. 214 adds them but never exceeds 210 + 211. Example:
            // a child sum of 3 000 and a limit of 500 give 212 = 2 500, and with 210 = 2 000 and
            // 211 = 213 = 0, 214 becomes 2 000.
            if (docs_in.Count > 0 && liczba_dzieci > 0)
            {
                if (doc["210"] > 0)
                {
                    doc["212"] = suma_dzieci - kwota_lim_p;
                }
                if (doc["211"] > 0)
                {
                    doc["213"] = suma_dzieci_m - kwota_lim_m;
                }
                doc["214"] = doc["212"] + doc["213"];
                if (doc["214"] > doc["210"] + doc["211"])
                {
                    doc["214"] = doc["210"] + doc["211"];
                }
            }
            else
            {
                doc["212"] = 0;
                doc["213"] = 0;
                doc["214"] = 0;
            }
            // 220 and 221 may not exceed 218 and 219.
            if (doc["220"] > doc["218"])
            {
                UpdateErrorMessage(WarningType.Popraw, "220", "Ograniczono kwotę.");
                doc["220"] = doc["218"];
            }
            if (doc["221"] > doc["219"])
            {
                UpdateErrorMessage(WarningType.Popraw, "221", "Ograniczono kwotę.");
                doc["221"] = doc["219"];
            }
            // 224 and 226 are opposite balances of 206 + 216 + 217 + 222 + 223 against 215, and
            // 225 deducts 214 from 224. Example: a sum of 5 000, 215 = 1 000 and 214 = 1 500 give
            // 224 = 4 000, 225 = 2 500 and 226 = −4 000.
            doc["224"] = doc["206"] + doc["216"] + doc["217"] + doc["222"] + doc["223"] - doc["215"];
            doc["225"] = doc["224"] - doc["214"];
            doc["226"] = doc["215"] - (doc["206"] + doc["216"] + doc["217"] + doc["222"] + doc["223"]);
            doc["227"] = doc["214"] + doc["226"] - doc["224"];

            // 326 is derived from 206 by SetOPPValue, and ValidateOpp runs after it; both come
            // after 206 is final.
            doc["326"] = SetOPPValue(doc["206"]);
            ValidateOpp();
            // Fields 330-339 receive counts of attached documents by type, so DocumentNew must
            // create fields with exactly these names after the OPP table.
            SetFieldChildCount(DocType.PIT_D, "330");
            SetFieldChildCount(DocType.ZG_Rozliczenie, "331");
            SetFieldChildCount(DocType.ZG_Przychody, "332");
            SetFieldChildCount(DocType.PIT_P, "333");
            SetFieldChildCount(DocType.PIT_O, "334");
            SetFieldChildCount(DocType.PIT_ZG, "335");
            SetFieldChildCount(DocType.ZG_Odsetki, "336");
            SetFieldChildCount(DocType.SZCZESLIWA_EMERYTURA, "337");
            SetFieldChildCount(DocType.PROPORCJA_PRZYCHODU_INNE_NIZ_Z_KAPITALOW, "338");
            SetFieldChildCount(DocType.KOSZTY_UZYSKANIA_PREMIE, "339");
            // 343.x and 344.x each allow one ticked box or none. With neither 343 box ticked, all
            // of 344 is cleared; with 343.1 ticked, only 344.1 may stay.
            CheckBoxesOneOrNothing(pf, "343.1", "343.2");
            CheckBoxesOneOrNothing(pf, "344.1", "344.2", "344.3");
            if ((bool)GetField("343.2").Value == false && (bool)GetField("343.1").Value == false)
            {
                GetField("344.1").SetValue(false);
                GetField("344.2").SetValue(false);
                GetField("344.3").SetValue(false);
            }
            else
            {
                if ((bool)GetField("343.1").Value == true)
                {
                    GetField("344.2").SetValue(false);
                    GetField("344.3").SetValue(false);
                }
            }
            // base.Validate runs last with validate_main fixed to true, so it sees the final
            // values of this pass.
            base.Validate(pf, true);
        }
		/// <summary>
		/// After the base handling, the spouse's fields are locked unless IsRazem.
		/// </summary>
		public override void SetEnableMalzonek()
		{
			base.SetEnableMalzonek();
			SetMalzonekReadOnly(!IsRazem);
		}
		/// <summary>
		/// readOnly = true makes the spouse's fields read-only. SetEnableMalzonek passes !IsRazem, so
		/// the spouse's fields are editable only for joint filing.
		/// </summary>
		void SetMalzonekReadOnly(bool readOnly)
		{
			PageField.FieldAttribute enAttribute;
			if (readOnly == true)
				enAttribute = PageField.FieldAttribute.ReadOnly;
			else
				enAttribute = PageField.FieldAttribute.Normal;
			// 24-36 is the spouse's data block, which AddPodatnikDataNew creates from start number
			// 24; the taxpayer's block starting at 11 is not touched.
			SetFieldAttribute(24, 36, enAttribute);
			string[] nrBills = new string[]{"2","37a","38a","39a","40a","41a","94", "95", "98", "99", "100", "101", "103", "115", "116","119",
"120","121","124","125","126","129","130","131","132","133",
"136","137","140","150","152","154","156","169","174","176",
"178","180","182","184","186","197","199","211","213","217","219",
"221","223"};
			SetFieldAttribute(nrBills, enAttribute);
			// The six-column grid on page five alternates twelve-field blocks between the sides.
			// These four blocks are the spouse's; the ones in between (228-239, 252-263, 276-287,
			// 300-311) stay with the taxpayer, as AddZalaczki_Click assumes when it sums 276-287
			// into 57.
			SetFieldAttribute(240, 251, enAttribute);
			SetFieldAttribute(264, 275, enAttribute);
			SetFieldAttribute(288, 299, enAttribute);
			SetFieldAttribute(312, 323, enAttribute);
		}
		/// <summary>
		/// Create new document
		/// </summary>
		public override void DocumentNew()
		{
			// Most field names come from the counter nr, so every Add call and every AddTable
			// (five names each) takes numbers in sequence. Inserting or removing a field shifts
			// every later name and detaches it from the calculations that address fields by
			// number. nr is set explicitly to 43, 94 and 145, which re-anchors the numbering at
			// those points.
			int pageNr = 0, totalePages = 4;
			// y starts as 911 + 180 − 715 = 376, the width base for fields spanning both columns
			// on page three.
			float row1_y = 715f, row2_y = 911f, row3_y = 180f, y = row2_y + row3_y - row1_y, x = 45.3f, y_short = 40;
			int nr = 43;
			float rx = 93.0f;
			Page page = null;
			PageField addedControl = null;
			#region Strona 1
			page = new Page(this, pageNr++);
			addedControl = page.AddNipPeselField("1", new Rectangle(187, (int)rx, 323, 26));
			addedControl.Tag = "Podatnik.Nip";
			rx += 46;
			addedControl = page.AddNipPeselField("2", new Rectangle(187, (int)rx, 323, 26));
			addedControl.Tag = "Malzonek.Nip";
			addedControl = page.AddNrRefField("3", new Rectangle(630, (int)rx, 250, 26));
			addedControl = page.AddYearField("5", new Rectangle(565, 296, 112, 26));
			addedControl.Tag = "Tax.Year";
			// Field 5 is read-only, so the year cannot be typed.
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			//
			rx = 465;
			// Validate keeps 6.1-6.4 exclusive. 6.1 decides whether the tax is computed on the
			// full or the half base.
			addedControl = page.AddCheckedField("6.1", new RectangleF(114, rx, 15, 15)); //skala
			addedControl = page.AddCheckedField("6.2", new RectangleF(278, rx, 15, 15)); //podatek liniowy
			addedControl = page.AddCheckedField("6.3", new RectangleF(567, rx, 15, 15)); //ryczalt
			addedControl = page.AddCheckedField("6.4", new RectangleF(872, rx, 15, 15)); //karta podatkowa
			rx += 55;
			addedControl = page.AddCheckedField("7", new RectangleF(114, rx, 15, 15));
			rx += 27;
			addedControl = page.AddCheckedField("8", new RectangleF(114, rx, 15, 15));
			rx += 120;
			addedControl = page.AddUSTextField("9", new Rectangle(105, (int)rx, 990, 26));
			rx += 51;
			addedControl = page.AddCheckedField("10.1", new RectangleF(425, rx, 15, 15));
			addedControl.Tag = "pit.zlozenie";
			addedControl = page.AddCheckedField("10.2", new RectangleF(611, rx, 15, 15));
			addedControl.Tag = "pit.korekta";
			rx += 140;
			// Taxpayer data is numbered from 11 and spouse data from 24; SetMalzonekReadOnly locks
			// 24-36 by that numbering.
			AddPodatnikDataNew(page, "Podatnik", 11, 106, (int)rx, 45.3f);
			rx += 210;
			AddPodatnikDataNew(page, "Malzonek", 24, 106, (int)rx, 45.3f);
			rx += 247;
			addedControl = page.AddCheckedField("37", new RectangleF(131, rx, 15, 15));
			addedControl = page.AddCheckedField("37a", new RectangleF(222, rx, 15, 15));
			rx += 29;
			addedControl = page.AddCheckedField("38", new RectangleF(131, rx, 15, 15));
			addedControl = page.AddCheckedField("38a", new RectangleF(222, rx, 15, 15));
			rx += 29;
			// Each row pairs the taxpayer's box with its "a" twin, which SetMalzonekReadOnly
			// treats as a spouse field. Validate makes 39/40 and 39a/40a exclusive pairs.
			addedControl = page.AddCheckedField("39", new RectangleF(131, rx, 15, 15));
			addedControl = page.AddCheckedField("39a", new RectangleF(222, rx, 15, 15));
			rx += 29;
			addedControl = page.AddCheckedField("40", new RectangleF(131, rx, 15, 15));
			addedControl = page.AddCheckedField("40a", new RectangleF(222, rx, 15, 15));
			rx += 29;
			addedControl = page.AddCheckedField("41", new RectangleF(131, rx, 15, 15));
			addedControl = page.AddCheckedField("41a", new RectangleF(222, rx, 15, 15));
			rx += 70;
			// The year fields are named by hand, outside the counter, and stay locked until 40 or
			// 40a is ticked.
			addedControl = page.AddYearField("42_1", new Rectangle(355, (int)rx, 120, 26));
			addedControl = page.AddYearField("42_2", new Rectangle(665, (int)rx, 120, 26));
			m_pages.Add(page);
			#endregion
			#region Strona 2

			page = new Page(this, pageNr++);

			rx = 258f;
			float x1 = 358f, x2 = 512f, x3 = 668f, x4 = 820f, x5 = 972f;
			// Page two starts at 43. Row 43 is a calc field fed by PIT/ZG field 9, followed by a
			// second column, read-only third and fourth columns and a short fifth column, the same
			// layout as AddTable. After 43-47, 48-49 and 50-52, the counter stands at 53 for the
			// first AddTable.
			nr = 43;
			int r = 125;
			addedControl = page.AddCalcField(nr++.ToString(), new Rectangle((int)x1, (int)rx, 142, 26), "Wartość pola 43");
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x2, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x4, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddShortCurrencyField(nr++.ToString(), new Rectangle((int)x5, (int)rx, r, 26));
			rx += 56;
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x2, (int)rx, 142, 26));
			rx += 56;
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddShortCurrencyField(nr++.ToString(), new Rectangle((int)x5, (int)rx, r, 26));

			rx += 47;
			// AddTable takes 53-57, and the single read-only field after it is 58. The following
			// rows are 59-63, 64-68, 69-73 and 74-78.
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 44;
			addedControl = page.AddCurrencyField(nr++.ToString(), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			rx += 45;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 44;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 46;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 47;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 55;
			// 79-80 form the second line of the 74 row. Then come 81-84, the row 85-89, and the
			// column totals 90-93 placed at x1, x2, x3 and x5.
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x2, (int)rx, 142, 26));
			rx += 46;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			rx += 46;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 46;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x2, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x5, (int)rx, r, 26));

			// The counter already stands at 94 here. The spouse's part mirrors the taxpayer's,
			// running through 104-108, the single 109, 110-140 and the totals 141-144.
			nr = 94;
			rx += 100;
			addedControl = page.AddCalcField(string.Format("{0}", nr++), new Rectangle((int)x1, (int)rx, 142, 26), "Wartość pola 94");
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x2, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x4, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x5, (int)rx, r, 26));

			rx += 50;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x2, (int)rx, 142, 26));

			rx += 55;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x5, (int)rx, r, 26));

			rx += 48;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);

			rx += 43;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			rx += 47;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 46;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 44;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 46;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 55;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, 142, 26));
			rx += 50;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			rx += 48;
			AddTable(page, ref nr, rx, x1, x2, x3, x4, x5);
			rx += 45;
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x1, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x2, (int)rx, 142, 26));
			addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x3, (int)rx, 142, 26));
			addedControl.Attribute = PageField.FieldAttribute.ReadOnly;
			addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new Rectangle((int)x5, (int)rx, r, 26));


            // Page two ends with 144, leaving the counter at 145, which page three also sets
            // explicitly.
            m_pages.Add(page);
			#endregion

            #region Strona 3
            // Page three pairs a field at row1 with one at row2. The left one is the taxpayer's,
            // as 151, 153 and 155 in AddingSumator's left list show, and the right one the
            // spouse's.
            page = new Page(this, pageNr++);

            float row1 = 745f, row2 = 938f;
            y_short = 44;
            nr = 145;
            rx = 130f;
            // r = 180 − 20 = 160 is the width of the right-hand fields; row3_y still holds page
            // one's 180.
            r = (int)row3_y - 20;

            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += 110;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            // The losses description is a named text field on the same row as 151/152;
            // DisplayWarningMessages requires it when either is positive.
            addedControl = page.AddTextField("Straty z lat ubiegłych", new RectangleF(103f, rx, 600f, 26f));
            rx += y_short + 1;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short + 2;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += 95;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short + 1;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += 45;
            // y drops to 351, the width of the single fields spanning both columns: 167, 170, 171,
            // 172 and 187.
            y -= 25;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short + 15;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short + 20;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short + 10;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short + 20;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += 120;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short + 22;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += 44;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += 44;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));
            rx += 84;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short + 2;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, r, 26));

            m_pages.Add(page);
            #endregion

            #region Strona 4

            // Page four continues at 190 without a reset, and y is recomputed as 923 + 176 − 740 =
            // 359.
            page = new Page(this, pageNr++);

            row1 = 740f; row2 = 923f; rx = 128f; row3_y = 176f;
            y = row2 + row3_y - row1;
            // Field 190 is y − 10 = 349 wide.
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y - 10, 26));
            rx += y_short + 10;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short + 26;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += 48;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            y_short += 2;
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += 100;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += y_short + 3;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += 93;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short + 1;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += 114;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += 60;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += 82;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += 92;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, y, 26));
            rx += y_short;
            row3_y = 170;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += y_short + 3;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += y_short + 5;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row1, rx, row3_y, 26));
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));

            // Page four ends with 223, so page five continues at 224.
            m_pages.Add(page);
            #endregion

            #region Strona 5
            
            // Page five holds 224-227 in the right column, then fourteen rows of six fields,
            // 228-311, whose twelve-field blocks alternate between taxpayer and spouse.
            page = new Page(this, pageNr++);
            var col_dx = 139.4f;
            y_short = 60;
            
            rx = 93.0f;
            row2 += 3;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            addedControl.Tag = "pit.tax";
            rx += 46;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            rx += 46;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            addedControl.Tag = "pit.nadplata";
            rx += 45;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(row2, rx, row3_y, 26));
            
            // The six columns start at x1 = 280 and step by 139.4, so x6 = 977.
            row3_y = 118;
            x1 = 280;
            x2 = x1 + col_dx;
            x3 = x2 + col_dx;
            x4 = x3 + col_dx;
            x5 = x4 + col_dx;
            var x6 = x5 + col_dx;
            rx += 167;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += 96;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));

            row3_y = 108;
            rx += 138;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            y_short += 2;
            rx += y_short;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += 95;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));

            row3_y = 110;
            rx += 135;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += y_short + 1;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += 92;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += 88;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += y_short;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));

            m_pages.Add(page);
            #endregion

            #region Strona 6

            // Page six continues the grid with 312-323, the spouse's last block, then places 324
            // alone, followed by the OPP table.
            page = new Page(this, pageNr++);
            col_dx = 139.5f;
            y_short = 65;
            // x1 is still 280 from page five, so it becomes 270. The columns step by 139.5 to x5 =
            // 828, and x6 = 828 + 139.5 + 13 = 980.5.
            x1 -= 10;
            x2 = x1 + col_dx;
            x3 = x2 + col_dx;
            x4 = x3 + col_dx;
            x5 = x4 + col_dx;
            x6 = x5 + col_dx + 13;
            rx = 132;
            row3_y = 112;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += y_short - 2;
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x1, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x2, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x3, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x4, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x5, rx, row3_y, 26));
            addedControl = page.AddShortCurrencyField(string.Format("{0}", nr++), new RectangleF(x6, rx, row3_y, 26));
            rx += 55;
            addedControl = page.AddCurrencyField(string.Format("{0}", nr++), new RectangleF(x6 - 58, rx, 170, 26));
            rx += 132;
            x1 = 110f; 
            // AddOppTable takes nr, rx and x1 by reference, so the fields after it continue the
            // numbering and position from where the table ends.
            AddOppTable(page, addedControl, ref nr, ref rx, ref x1, 115, 43, 1, totalePages, 810, 830, 980); 
            x1 = 125f;
            col_dx = 127;
            x2 = x1 + col_dx;
            x3 = x2 + col_dx;
            x4 = x3 + col_dx;
            x5 = x4 + col_dx;
            x6 = x5 + col_dx;
            var x7 = x6 + col_dx;
            var x8 = x7 + col_dx;
            // Eight number fields are spaced 127 apart, from x1 = 125 to x8 = 1014, with two more
            // on the next row. Validate writes attachment counts into 330-339, so these ten must
            // receive exactly those names.
            r = 70;
            rx += 119;
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x1, rx, r, 26)); 
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x2, rx, r, 26));
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x3, rx, r, 26));
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x4, rx, r, 26));
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x5, rx, r, 26));
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x6, rx, r, 26));
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x7, rx, r, 26));
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x8, rx, r, 26));
            rx += 80;
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x1, rx, r, 26));
            addedControl = page.AddNumberField(string.Format("{0}", nr++), new RectangleF(x2, rx, r, 26));

            rx += 55;
            // These checkboxes are named by hand, so Validate and DisplayWarningMessages address
            // them independently of the counter.
            addedControl = page.AddCheckedField("343.1", new Rectangle(154, (int)rx, 15, 15));
            addedControl = page.AddCheckedField("343.2", new Rectangle(304, (int)rx, 15, 15));
            addedControl = page.AddCheckedField("344.1", new Rectangle(569, (int)rx, 15, 15));
            addedControl = page.AddCheckedField("344.2", new Rectangle(770, (int)rx, 15, 15));
            addedControl = page.AddCheckedField("344.3", new Rectangle(952, (int)rx, 15, 15));
            rx += 42;
            addedControl = page.AddTextField(string.Format("{0}", "345"), new RectangleF(x1 - 15, rx, 970, 26));

            m_pages.Add(page);
            #endregion
			// Locks the fields UpdateFromChilds fills from PIT/B (53-56, 104-107) and the computed
			// fields. 58 and 109 are in the list, but Validate unlocks them while 39 or 39a is
			// ticked.
			SetFieldAttribute(53, 56, PageField.FieldAttribute.ReadOnly);
			SetFieldAttribute(104, 107, PageField.FieldAttribute.ReadOnly);
			string[] nrBill = new string[] { "58", "59", "60", "90", "91", "92", "93", "104", "106", "109", "110", "111", 
"141","142","143","144","145","146","147","148",
"157","158","159","160","161","162","163","164","165","166","167","170","171","172",
"187","188","189","190","191","193","194","195",
"200","201","202","203","204","205","206","207","208","209",
"224","225","226","227"};
			SetReadOnlyFieldAttribute(nrBill);
			// 312-323 are locked here for both sides; SetMalzonekReadOnly sets them back to Normal
			// when IsRazem.
			SetFieldAttribute(312, 323, PageField.FieldAttribute.ReadOnly);
			PreventChangePodatnikOrder();
			// Fields in these lists get sumator buttons, the left list from the taxpayer's columns
			// and the right from the spouse's. ButtonSumatorClick sends 44 and 95 to a dialog and
			// the rest to the base handler.
			List<string> leftArrayNr = new List<string>(); 
			List<string> rightArrayNr =new List<string>();
			leftArrayNr.Add("43");leftArrayNr.Add("44");leftArrayNr.Add("47");leftArrayNr.Add("48");leftArrayNr.Add("49");leftArrayNr.Add("52");
			leftArrayNr.Add("57");leftArrayNr.Add("63");leftArrayNr.Add("64");leftArrayNr.Add("65");leftArrayNr.Add("68");
			leftArrayNr.Add("69");leftArrayNr.Add("70");leftArrayNr.Add("73");leftArrayNr.Add("74");leftArrayNr.Add("75");
			leftArrayNr.Add("78");leftArrayNr.Add("79");leftArrayNr.Add("80");leftArrayNr.Add("81");leftArrayNr.Add("82");
			leftArrayNr.Add("85");leftArrayNr.Add("86");leftArrayNr.Add("89");leftArrayNr.Add("151");leftArrayNr.Add("153");
			leftArrayNr.Add("155");leftArrayNr.Add("196");leftArrayNr.Add("198");leftArrayNr.Add("215");
			rightArrayNr.Add("94");rightArrayNr.Add("95");rightArrayNr.Add("98");rightArrayNr.Add("99");rightArrayNr.Add("100");
			rightArrayNr.Add("101");rightArrayNr.Add("103");rightArrayNr.Add("108");rightArrayNr.Add("114");rightArrayNr.Add("120");
			rightArrayNr.Add("121");rightArrayNr.Add("124");rightArrayNr.Add("125");rightArrayNr.Add("126");rightArrayNr.Add("129");
			rightArrayNr.Add("130");rightArrayNr.Add("131");rightArrayNr.Add("132");rightArrayNr.Add("133");rightArrayNr.Add("136");
			rightArrayNr.Add("137");rightArrayNr.Add("140");rightArrayNr.Add("152");rightArrayNr.Add("154");rightArrayNr.Add("156");
			rightArrayNr.Add("197");rightArrayNr.Add("199");
			AddingSumator(leftArrayNr, rightArrayNr);
			AddUrzedySkarboweButton("9");
			// Registers 90-93 and 141-144 as calculated fields, matching the column totals
			// Validate writes.
			string[] arrayUpdateFields = new string[] { "90", "91", "92", "93", "141", "142", "143", "144" };
			SetCalculateFields(arrayUpdateFields);
			// 57 gets a button that sums the taxpayer's block 276-287. The spouse's 108 button and
			// the 211 relief button are added only when Podatnik is false, and 215 gets a button
			// summing 276-299.
			AddSumujZaliczki("57", false);
			AddKalkulujUlgeNaDzieci("210");
			if (Podatnik == false)
			{
				AddSumujZaliczki("108", true);
				AddKalkulujUlgeNaDzieci("211");
			}
			AddSumujOdsetkiNalicz("215");
		}
		#endregion

		#region private methods
		/// <summary>
		/// The flag selects the label and is passed to AddButton; AddZalaczki_Click reads it back
		/// from the button's Tag to choose the block.
		/// </summary>
		private void AddSumujZaliczki(string field, bool malzonek)
		{
			string title = string.Empty;
			if (malzonek == false)
				title = "Sumuj poz. 276-287";
			else
				title = "Sumuj poz. 288-299";
			AddButton(field, title, AddZalaczki_Click, 120, malzonek, true, "zaliczki");
		}
		/// <summary>
		/// Sums one twelve-field block by field name: 288-299 into 108 when the Tag is true,
		/// otherwise 276-287 into 57. The Tag is unboxed to bool, so anything other than a boolean
		/// there makes the cast throw.
		/// </summary>
		private void AddZalaczki_Click(object sender, AddButtonEvent e)
		{
			SimpleButton buttonSender = (SimpleButton)sender;
			decimal sum = 0;
			if ((bool)buttonSender.Tag == true)
			{
				for (int i = 288; i <= 299; i++)
					sum += ToDecimal(i.ToString());
				GetField("108").SetValue(sum);
			}
			else
			{
				for (int i = 276; i <= 287; i++)
					sum += ToDecimal(i.ToString());
				GetField("57").SetValue(sum);
			}
		}
		/// <summary>
		/// 44 and 95 are the first cost fields of each side. Instead of the base sumator, they open
		/// KosztyUzyskaniaDialog with the field name and this document, and ShowDialog blocks until
		/// the dialog closes.
		/// </summary>
		public override void ButtonSumatorClick(string field_name)
		{
			if (field_name == "44" || field_name == "95")
			{
				KosztyUzyskaniaDialog form = new KosztyUzyskaniaDialog() { FieldName = field_name, Document = this };
				form.ShowDialog();
			}
			else
			{
				base.ButtonSumatorClick(field_name);
			}
		}

		private void AddSumujOdsetkiNalicz(string field)
		{
			AddButton(field, "Sumuj poz. 276-299", AddSumujOdsetkiNalicz_Click, 120, null, true, "odsetki");
		}
		/// <summary>
		/// Adds both sides' blocks, 276-287 and 288-299, into 215 in one pass; Validate then uses
		/// 215 in 224 and 226.
		/// </summary>
		private void AddSumujOdsetkiNalicz_Click(object sender, AddButtonEvent e)
		{
			decimal sum = 0;
			for (int i = 276; i <= 299; i++)
				sum += ToDecimal(i.ToString());
			GetField("215").SetValue(sum);
		}
		public void AddKalkulujUlgeNaDzieci(string field)
		{
			AddButton(field, "Przelicz...", AddKalkukujUlgeNaDzieci_Click, 100, null, false, "laczna_ulga_na_dzieci");
		}
		/// <summary>
		/// Sets 210 to 153 + 196 and, for joint filing, 211 to 154 + 197. Validate then computes
		/// 212/213 only while these are positive and caps 214 at their sum. Example: 153 = 4 000
		/// and 196 = 1 000 give 210 = 5 000.
		/// </summary>
		void AddKalkukujUlgeNaDzieci_Click(object sender, AddButtonEvent e)
		{
			Document doc = this;
			doc["210"] = doc["153"] + doc["196"];
			if (IsRazem)
				doc["211"] = doc["154"] + doc["197"];
		}

		/// <summary>
		/// Adds one five-column row and advances kName by five. The first column is a calc field
		/// for the names PIT/ZG schedules feed and a currency field otherwise; then come the second
		/// column, read-only third and fourth columns, and a short fifth column 125 wide. Example:
		/// called with kName = 64, it creates 64 as a calc field plus 65-68 and leaves kName at 69.
		/// </summary>
		static void AddTable(Page p, ref int kName, float y, float x1, float x2, float x3, float x4, float x5)
		{
			string name = "";
			name = string.Format("{0}", kName++);
			// These table columns take their values from schedules and so get calc fields.
			if (name == "64" || name == "69" || name == "74" || name == "85"
				|| name == "115" || name == "120" || name == "125" || name == "136")
				p.AddCalcField(name, new RectangleF(x1, (int)y, 142, 26), "Wartość pola " + name);
			else
				p.AddCurrencyField(name, new RectangleF(x1, (int)y, 142, 26));
			// (int)y truncates the vertical position to a whole unit while the x positions stay
			// fractional.
			name = string.Format("{0}", kName++);
			p.AddCurrencyField(name, new RectangleF(x2, (int)y, 142, 26));
			name = string.Format("{0}", kName++);
			p.AddCurrencyField(name, new RectangleF(x3, (int)y, 142, 26)).Attribute = PageField.FieldAttribute.ReadOnly;
			name = string.Format("{0}", kName++);
			p.AddCurrencyField(name, new RectangleF(x4, (int)y, 142, 26)).Attribute = PageField.FieldAttribute.ReadOnly;
			name = string.Format("{0}", kName++);
			p.AddShortCurrencyField(name, new RectangleF(x5, (int)y, 125, 26));

		}
		#endregion
	}
}
