/*
 * Defines the PIT_2K form as one page of positioned fields and checks it in two passes. Validate
 * runs the 9.x checkbox group check before the base validation, and DisplayWarningMessages
 * attaches warnings to the year fields 12 to 14. DocumentNew has to run first, because the other
 * methods look fields up by the names it gives them. It ends by setting the Malzonek fields'
 * access from m_bPodatnik.
 */
using Pity.Base.Events;
using PitDB;
using Pit.Types;
using System;
using System.Drawing;

namespace Pity.Base.Documents
{
    public class PIT_2K_Document : Document
    {
        public PIT_2K_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-2k.pdf";
            m_docType = DocType.PIT_2K;
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            CheckBoxesOneOrMore(pf, "9.1", "9.2", "9.3", "9.4");
            base.Validate(pf, validate_main);
        }

        public override void DocumentNew()
        {
            int p = 0;
            // ypos holds the y of the current row and each += moves down one row, so the Malzonek
            // row sits at 438 + 93 = 531 and box 9.1 at 531 + 104 = 635.
            int ypos = 438;
            Page page1 = new Page(this, p++);

            page1.AddNipPeselField("1", new Rectangle(140, 92, 325, 26)).Tag = "Podatnik.Nip";
            page1.AddNipPeselField("2", new Rectangle(641, 92, 325, 26)).Tag = "Malzonek.Nip";
            page1.AddTextField("3", new Rectangle(106, ypos, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = "Podatnik.Name";
            page1.AddTextField("4", new Rectangle(512, ypos, 305, 28), 30, Field.Kategoria.Imie).Tag = "Podatnik.Surname";
            page1.AddDateField("5", new Rectangle(840, ypos, 238, 28)).Tag = "Podatnik.BirdthDate";

            ypos += 93;
            page1.AddTextField("6", new Rectangle(106, ypos, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = "Malzonek.Name";
            page1.AddTextField("7", new Rectangle(512, ypos, 305, 28), 30, Field.Kategoria.Imie).Tag = "Malzonek.Surname";
            page1.AddDateField("8", new Rectangle(840, ypos, 238, 28)).Tag = "Malzonek.BirdthDate";

            ypos += 104;
            // 9.1 is the only box ticked on a new document.
            page1.AddCheckedField("9.1", new Rectangle(77, ypos, 15, 15)).SetValue(true);
            ypos += 30;
            page1.AddCheckedField("9.2", new Rectangle(77, ypos, 15, 15));
            ypos += 52;
            page1.AddCheckedField("9.3", new Rectangle(77, ypos, 15, 15));
            ypos += 50;
            page1.AddCheckedField("9.4", new Rectangle(77, ypos, 15, 15));


            ypos += 93;
            page1.AddCurrencyField("10", new Rectangle(492, ypos, 270, 26));

            ypos += 93;
            page1.AddCurrencyField("11", new Rectangle(199, ypos, 270, 26));

            ypos += 48;

            // |= adds NotRequired to whatever attributes AddYearField gave, while 14 keeps its
            // defaults. DisplayWarningMessages still warns when 12 or 13 is empty.
            page1.AddYearField("12", new Rectangle(603, ypos, 124, 26)).Attribute |= Field.FieldAttribute.NotRequired;
            page1.AddYearField("13", new Rectangle(930, ypos, 124, 26)).Attribute |= Field.FieldAttribute.NotRequired;

            ypos += 48;

            page1.AddYearField("14", new Rectangle(466, ypos, 124, 26));
            page1.AddCurrencyField("15", new Rectangle(762, ypos, 245, 26));


            m_pages.Add(page1);
            // This must follow m_pages.Add, because EnableMalzonek changes fields 2 and 6 to 8 by
            // name.
            EnableMalzonek();
        }

        private void EnableMalzonek()
        {
            Field.FieldAttribute att;
            // When m_bPodatnik is true, field 2 and fields 6 to 8 become ReadOnly; otherwise they
            // are set back to Normal.
            if (m_bPodatnik)
                att = Field.FieldAttribute.ReadOnly;
            else
                att = Field.FieldAttribute.Normal;
            SetFieldAttribute(new string[] { "2" }, att);
            SetFieldAttribute(6, 8, att);
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            PageField pfy = null;
            // Old messages on 12 to 14 are cleared first, so a value corrected since the last pass
            // loses its warning.
            ClearErrorMessage("12", "13", "14");
            pfy = GetField("12");
            // An empty value gets the "Podaj rok" warning instead of a range check. A filled one
            // is converted with Convert.ToInt32 and compared, so 1989 warns and 1990 passes.
            if (!string.IsNullOrEmpty(pfy.Value.ToString()))
            {
                if (Convert.ToInt32(pfy.Value) < 1990)
                    UpdateErrorMessage(WarningType.Warning, pfy.Name, "Rok nie może być mniejszy niż 1990");
            }
            else
                UpdateErrorMessage(WarningType.Warning, pfy.Name, "Podaj rok");

            pfy = GetField("13");
            if (!string.IsNullOrEmpty(pfy.Value.ToString()))
            {
                if (Convert.ToInt32(pfy.Value) < 2002)
                    UpdateErrorMessage(WarningType.Warning, pfy.Name, "Rok nie może być mniejszy niż 2002");
            }
            else
                UpdateErrorMessage(WarningType.Warning, pfy.Name, "Podaj rok");

            pfy = GetField("14");
            if (!string.IsNullOrEmpty(pfy.Value.ToString()))
            {
                int year = Convert.ToInt32(pfy.Value);
                // Both ends are inclusive: 2002 and 2006 pass, while 2001 and 2007 warn.
                if (year < 2002 || year > 2006)
                    UpdateErrorMessage(WarningType.Warning, pfy.Name, "Rok musi się zawierać w przedziale 2002-2006");
            }
            else
                UpdateErrorMessage(WarningType.Warning, pfy.Name, "Podaj rok");

        }
    }
}
