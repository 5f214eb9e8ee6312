using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Pit.Types;
using Pity.Base.Events;

namespace Pity.Base.Documents
{
    /// <summary>A button beside a field; the page panel shows it while the page is shown.</summary>
    public class FieldButton
    {
        public string FieldName;
        public string Caption;
        public string Name;
        public int Width;
        public object Tag;
        /// <summary>Left of the field; otherwise right of it (or under it when not Beside).</summary>
        public bool Left;
        public bool Beside = true;
        public EventHandler Click;
    }

    /// <summary>Layout builders that the forms' DocumentNew calls.</summary>
    public partial class Document
    {
        private const int H = 26;

        private PageField Text(Page p, string name, float x, float y, float w, string tag)
        {
            PageField f = p.AddTextField(name, new RectangleF(x, y, w, H));
            f.Tag = tag;
            return f;
        }

        /// <summary>
        /// Identity (surname, first name, birth date) and address (country, voivodeship, county,
        /// commune, street, house, flat, town, post code, post office): 13 fields numbered from
        /// firstNo, tagged role.Name (surname), role.Surname (first name), role.BirdthDate,
        /// role.Country, … as the e-filing adapters read them.
        /// </summary>
        public void AddPodatnikData(Page p, string role, int firstNo, int x, int y, float rowH, int w1, int w2)
        {
            int n = firstNo;
            AddIdentity(p, role, ref n, x, y, w1, w2, 1090 - x - w1 - w2 - 20);
            AddAddress(p, role, ref n, x, y + rowH, rowH, "");
        }

        public void AddPodatnikDataNew(Page p, string role, int firstNo, int x, int y, float rowH, int extra = 0)
        {
            AddPodatnikData(p, role, firstNo, x, y + extra, rowH, 385, 305);
        }

        /// <summary>Surname, first name and birth date from counter on; counter moves past them.</summary>
        public void AddShortPodatnikDataNew(Page p, string role, ref int counter, int x, int y, int w1, int w2, int w3)
        {
            AddIdentity(p, role, ref counter, x, y, w1, w2, w3);
        }

        /// <summary>As above for the person the attachment belongs to.</summary>
        public void AddShortPodatnikDataNew(Page p, ref int counter, int x, int y, int w1, int w2, int w3)
        {
            AddIdentity(p, Podatnik ? "Podatnik" : "Malzonek", ref counter, x, y, w1, w2, w3);
        }

        private void AddIdentity(Page p, string role, ref int n, float x, float y, float w1, float w2, float w3)
        {
            PageField f = Text(p, (n++).ToString(), x, y, w1, role + ".Name");
            f.KategoriaPola = Field.Kategoria.Nazwisko;
            f = Text(p, (n++).ToString(), x + w1 + 10, y, w2, role + ".Surname");
            f.KategoriaPola = Field.Kategoria.Imie;
            f = p.AddDateField((n++).ToString(), new RectangleF(x + w1 + w2 + 20, y, Math.Max(w3, 120), H));
            f.Tag = role + ".BirdthDate";
        }

        private static string Tg(string prefix, string name)
        {
            return prefix == null ? null : prefix + name;
        }

        private void AddAddress(Page p, string role, ref int n, float x, float y, float rowH, string prefix)
        {
            string t = string.IsNullOrEmpty(role) ? null : role + ".";
            PageField f = p.AddCountryField(prefix + (n++), new RectangleF(x, y, 250, H));
            f.Tag = Tg(t, "Country");
            Text(p, prefix + (n++), x + 260, y, 360, Tg(t, "Wojewodztwo"));
            Text(p, prefix + (n++), x + 630, y, 355, Tg(t, "Powiat"));
            y += rowH;
            Text(p, prefix + (n++), x, y, 300, Tg(t, "Gmina"));
            Text(p, prefix + (n++), x + 310, y, 445, Tg(t, "Street"));
            Text(p, prefix + (n++), x + 765, y, 105, Tg(t, "NrDomu"));
            Text(p, prefix + (n++), x + 880, y, 105, Tg(t, "NrLokalu"));
            y += rowH;
            Text(p, prefix + (n++), x, y, 500, Tg(t, "City"));
            Text(p, prefix + (n++), x + 510, y, 150, Tg(t, "PostCode"));
            Text(p, prefix + (n++), x + 670, y, 315, Tg(t, "Poczta"));
        }

        /// <summary>
        /// An address block of 10 fields named namePrefix+id…: country, voivodeship, county,
        /// commune, street, house, flat, town, post code, post office; id moves past them.
        /// </summary>
        public void AddAdresTable(Page p, string tagPrefix, ref int id, int x, int y, int rowH, string namePrefix)
        {
            AddAddress(p, tagPrefix, ref id, x, y, rowH, namePrefix);
        }

        /// <summary>
        /// The 1% donation table after field prev: KRS (text), amount (currency, read-only,
        /// SetOPPValue), specific purpose (text), consent (checkbox) and further information
        /// (text), numbered from nr; nr, y and x move past it. krsWidth and rowH size the rows,
        /// dx/dy shift them, amountX, checkX and textWidth place the columns.
        /// </summary>
        public void AddOppTable(Page p, PageField prev, ref int nr, ref float y, ref float x, int krsWidth, int rowH, int dx, int dy,
            float amountX, float checkX, float textWidth)
        {
            float left = x + dx, top = y + dy;
            m_oppFirstField = nr.ToString();
            PageField f = p.AddTextField((nr++).ToString(), new RectangleF(left, top, Math.Max(krsWidth, 200), H), 10);
            f = p.AddCurrencyField((nr++).ToString(), new RectangleF(amountX, top, 1090 - amountX, H));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            top += rowH;
            p.AddTextField((nr++).ToString(), new RectangleF(left, top, textWidth, H));
            top += rowH;
            p.AddCheckedField((nr++).ToString(), new RectangleF(checkX, top, 15, 15));
            top += rowH;
            p.AddTextField((nr++).ToString(), new RectangleF(left, top, textWidth, H));
            y = top + rowH;
        }

        /// <summary>1% of the tax, rounded down to 10 grosze, when a KRS number is given; else 0.</summary>
        public decimal SetOPPValue(decimal tax)
        {
            if (m_oppFirstField == null || string.IsNullOrEmpty(ToString(m_oppFirstField)) || tax <= 0)
                return 0M;
            return Math.Floor(tax * 0.01M * 10M) / 10M;
        }

        /// <summary>Applies the program's OPP settings to the table: preset KRS and purpose, and which may be edited.</summary>
        public void ValidateOpp()
        {
            if (m_oppFirstField == null)
                return;
            int nr = int.Parse(m_oppFirstField);
            PageField krs = GetField(nr.ToString()), cel = GetField((nr + 2).ToString());
            OppItem opp = OppSettings.OppData;
            krs.Attribute = OppSettings.OppAttribute();
            if (opp != null && krs.IsEmpty() && !string.IsNullOrEmpty(opp.KRS))
                krs.SetValue(opp.KRS);
            if (opp != null && opp.Target != null && opp.Target.CelSzczegolowy != null)
            {
                cel.Attribute = OppSettings.GetOppTargetDetailAttributeOpp();
                if (cel.IsEmpty() && opp.Target.CelSzczegolowy.Length > 0)
                    cel.SetValue(opp.Target.CelSzczegolowy[0]);
            }
            if (!krs.IsEmpty() && krs.Value.ToString().Length != 10)
                UpdateErrorMessage(WarningType.Popraw, krs.Name, "Numer KRS ma 10 cyfr");
            else
                RemoveErrorMessage(krs.Name);
        }

        /// <summary>Trims the fields, last first, so that their sum fits source.</summary>
        public void CheckSum(decimal sum, decimal source, string[] fields)
        {
            decimal excess = sum - source;
            foreach (string name in fields.Reverse())
            {
                if (excess <= 0)
                    break;
                decimal cut = Math.Min(excess, this[name]);
                if (cut <= 0)
                    continue;
                this[name] -= cut;
                excess -= cut;
                UpdateErrorMessage(WarningType.ObliczonoZle, name, "Ograniczono kwotę.");
            }
        }

        #region Buttons
        private void AddFieldButton(FieldButton b)
        {
            if (GetField(b.FieldName) != null)
                m_buttons.Add(b);
        }

        /// <summary>Σ buttons on the fields of both lists (the taxpayer's and the spouse's); a click runs ButtonSumatorClick.</summary>
        public void AddingSumator(List<string> podatnikFields, List<string> malzonekFields)
        {
            foreach (string name in podatnikFields)
                AddFieldButton(new FieldButton { FieldName = name, Caption = "Σ", Width = 20, Left = true, Click = (s, e) => ButtonSumatorClick(name) });
            foreach (string name in malzonekFields)
                AddFieldButton(new FieldButton { FieldName = name, Caption = "Σ", Width = 20, Left = true, Click = (s, e) => ButtonSumatorClick(name) });
        }

        /// <summary>A button that picks the tax office into the field and sets USKod.</summary>
        public void AddUrzedySkarboweButton(string fieldName)
        {
            m_usField = fieldName;
            AddFieldButton(new FieldButton { FieldName = fieldName, Caption = "...", Width = 30, Left = true, Click = (s, e) => WybierzUrzadSkarbowy() });
        }

        /// <summary>Name of the field that shows the tax office.</summary>
        public string USField { get { return m_usField; } }

        private void WybierzUrzadSkarbowy()
        {
            var dialog = new Pity.Base.Dialogs.UrzedySkarboweDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.Urzad != null)
            {
                USKod = dialog.Urzad.Kod;
                PageField f = GetField(m_usField);
                f.SetValue(dialog.Urzad.Nazwa);
                FieldEdited(f);
            }
        }

        /// <summary>A button beside the field; its Tag is tag and a click calls the handler with the button as sender.</summary>
        public void AddButton(string field, string caption, AddButtonHandler handler, int width, object tag, bool beside, string name)
        {
            FieldButton b = new FieldButton { FieldName = field, Caption = caption, Width = width, Tag = tag, Beside = beside, Name = name };
            b.Click = (s, e) =>
            {
                handler(s, new AddButtonEvent());
                Validate(null);
            };
            AddFieldButton(b);
        }

        /// <summary>Buttons that fetch the firm's data from GUS REGON by the field's number.</summary>
        public void AddPobierzGusButton(string[] fields)
        {
            foreach (string name in fields)
                AddFieldButton(new FieldButton { FieldName = name, Caption = "GUS", Width = 40, Click = (s, e) => PobierzGusDane(name) });
        }

        /// <summary>Implemented with the GUS REGON lookup (Document.Gus.cs): looks the number up and calls SetGusDane.</summary>
        partial void PobierzGusDane(string field);

        /// <summary>Tags NIP field 1 as the taxpayer's or the spouse's.</summary>
        public void SetNipTag()
        {
            PageField f = GetField("1");
            if (f != null)
                f.Tag = Podatnik ? "Podatnik.Nip" : "Malzonek.Nip";
        }
        #endregion
    }
}
