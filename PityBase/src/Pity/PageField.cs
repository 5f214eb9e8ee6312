/*
 * Models one box on a form page. It keeps a typed value, formats it for display, parses typed text
 * back into a value and places a WinForms edit control over the page. Values come in through
 * SetValue (the field's own value) or SetCalcValue (contributions from other sources). Both end in
 * Store, which converts the value to the kind's type, rounds or clamps it, and repaints through
 * Invalidate. Editing starts in EditField. Enter or leaving the box calls UpdateField, which
 * parses, stores and reports through FieldEdited. Escape, or a successful update, calls CancelEdit
 * to remove the box. Subclasses add NIP/PESEL, country or pattern checks by setting m_regex and
 * m_strValidationErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Documents;

namespace Pity
{
    /// <summary>Kind of a page field; decides how its value is kept, shown and edited.</summary>
    public enum FieldType
    {
        /// <summary>
        /// IsNumeric treats every kind up to NumberRight as numeric by comparing enum values, so
        /// the numeric kinds must stay first and together.
        /// </summary>
        Currency, ShortCurrency, SignedCurrency, Calc, Percent, Number, NumberRight, Checked,
        Text, Year, Date, NipPesel, Nip, Regon, NrRef, USText, DzialSPR, Country,
    }

    /// <summary>
    /// One box on a form page. Rectangles are in page units (A4 at 144 dpi, 1191 x 1684); the view
    /// scales them by the page panel's ScaleFactor.
    /// Values: bool for checkboxes, double for amounts and percents, int for numbers, string for
    /// the rest (dates as dd-MM-yyyy). Plain and short currency fields keep no negative amounts
    /// (a negative result is stored as 0); SignedCurrency keeps the sign.
    /// </summary>
    public class PageField : Field
    {
        /// <summary>
        /// Culture for display and text conversion: a comma as the decimal separator and a
        /// space-like group separator, which ParseText strips again.
        /// </summary>
        public static readonly CultureInfo PL = CultureInfo.GetCultureInfo("pl-PL");

        protected FieldType m_type;
        protected string m_strValidationErrorMessage = "Nieprawidłowa wartość";
        /// <summary>
        /// Pattern that ParseText checks on non-empty text; an empty pattern means no check.
        /// </summary>
        protected string m_regex = "";
        protected Document m_document;
        protected Page m_page;
        protected RectangleF m_rect;
        /// <summary>
        /// 0 means no limit; otherwise Store cuts longer strings and the edit box refuses further
        /// characters.
        /// </summary>
        protected int m_maxLen;
        private FieldAttribute m_attribute = FieldAttribute.Normal;
        /// <summary>
        /// The open edit box, or null. There is at most one per field, and the event handlers
        /// compare against it to ignore events from a box that is already closed.
        /// </summary>
        private Control m_editControl;
        /// <summary>
        /// Amount set directly through SetValue. SetCalcValue and RemoveCalcValue add the
        /// contributions to it without changing it, so sums never compound.
        /// </summary>
        private decimal m_ownValue;
        /// <summary>
        /// Contributions keyed by CalcKey; Clear and SetValue empty it.
        /// </summary>
        private readonly Dictionary<string, decimal> m_calcValues = new Dictionary<string, decimal>();
        /// <summary>
        /// Descriptions registered by AddCalcValue, keyed the same way as m_calcValues.
        /// </summary>
        private readonly Dictionary<string, string> m_calcNames = new Dictionary<string, string>();

        /// <summary>
        /// Leaves document, page and rect unset, so Panel is null and Invalidate does nothing.
        /// </summary>
        protected PageField()
        {
        }

        public PageField(Document doc, RectangleF r, Page p, FieldType type)
        {
            m_document = doc;
            m_rect = r;
            m_page = p;
            m_type = type;
            // Gives m_value the kind's typed empty value, which IsEmpty and Text later cast to.
            Clear();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public Kategoria KategoriaPola { get; set; }
        /// <summary>Label of a calculated field's breakdown ("Wartość pola 43").</summary>
        public string Description { get; set; }
        public FieldType Type { get { return m_type; } }
        public RectangleF Rect { get { return m_rect; } }
        public Page Page { get { return m_page; } }
        public Document Document { get { return m_document; } }
        public PagePanel Panel { get { return m_page?.Panel; } }
        public Control EditControl { get { return m_editControl; } }
        public int MaxLength { get { return m_maxLen; } set { m_maxLen = value; } }

        public FieldAttribute Attribute
        {
            get { return m_attribute; }
            // Repaints so that a change to read-only shows at once.
            set { m_attribute = value; Invalidate(); }
        }

        public bool IsReadOnly { get { return (m_attribute & FieldAttribute.ReadOnly) != 0; } }
        public bool IsChecked { get { return m_type == FieldType.Checked; } }
        public bool IsNumeric { get { return m_type <= FieldType.NumberRight; } }

        /// <summary>Sets the field to its empty value.</summary>
        public void Clear()
        {
            m_calcValues.Clear();
            m_ownValue = 0;
            // Number kinds keep an int and the other numeric kinds a double, so the boxed type of
            // Value follows the kind; Country starts as PL.
            if (IsChecked) m_value = false;
            else if (m_type == FieldType.Number || m_type == FieldType.NumberRight) m_value = 0;
            else if (IsNumeric) m_value = 0.0;
            else if (m_type == FieldType.Country) m_value = "PL";
            else m_value = "";
            Invalidate();
        }

        public bool IsEmpty()
        {
            // These casts rely on Clear and Store always keeping a bool for checkboxes and a
            // string for text kinds.
            if (IsChecked) return !(bool)m_value;
            if (IsNumeric) return Document.ToDecimalValue(m_value) == 0;
            return string.IsNullOrEmpty((string)m_value);
        }

        /// <summary>Stores a value of any type the callers pass (bool, double, int, decimal, string, DateTime).</summary>
        public void SetValue(object v)
        {
            // Contributions are dropped first, so the stored value is exactly v, and it also
            // becomes the new own value.
            m_calcValues.Clear();
            Store(v);
            if (IsNumeric)
                m_ownValue = Document.ToDecimalValue(m_value);
        }

        private void Store(object v)
        {
            if (IsChecked)
            {
                // The strings "1" or "true" (any case) mean checked, matching the "1"/"0" text
                // that ZestawDB writes and ReadDane passes back; any other value is checked when
                // non-zero.
                if (v is bool) m_value = (bool)v;
                else if (v is string) m_value = (string)v == "1" || string.Equals((string)v, "true", StringComparison.OrdinalIgnoreCase);
                else m_value = Document.ToDecimalValue(v) != 0;
            }
            else if (IsNumeric)
            {
                decimal d = Document.ToDecimalValue(v);
                // Negative results become 0 for Currency, ShortCurrency and Calc, while
                // SignedCurrency and Percent keep the sign; for example, -5 stored in a Currency
                // field gives 0.0.
                if (d < 0 && (m_type == FieldType.Currency || m_type == FieldType.ShortCurrency || m_type == FieldType.Calc))
                    d = 0;
                // Rounding is half away from zero: 2.5 in a Number field gives int 3, 12.345 in
                // Currency gives 12.35, and 12.5 in ShortCurrency gives 13.0.
                if (m_type == FieldType.Number || m_type == FieldType.NumberRight)
                    m_value = (int)Math.Round(d, MidpointRounding.AwayFromZero);
                else
                    m_value = (double)Math.Round(d, m_type == FieldType.ShortCurrency ? 0 : 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                string s;
                // A null becomes empty text; a DateTime, which ParseText returns for Date fields,
                // is written as dd-MM-yyyy.
                if (v == null) s = "";
                else if (v is DateTime) s = ((DateTime)v).ToString("dd-MM-yyyy");
                else s = Convert.ToString(v, PL);
                // For example, MaxLength 2 with "PLN" stores "PL".
                if (m_maxLen > 0 && s.Length > m_maxLen) s = s.Substring(0, m_maxLen);
                m_value = s;
            }
            Invalidate();
        }

        #region Calculated values
        private static string CalcKey(object srcDoc, string srcField)
        {
            // Convert.ToString gives "" for null, so a null source with field "x" has the key
            // "|x". Two sources with the same text and field name share one slot.
            return Convert.ToString(srcDoc) + "|" + srcField;
        }

        /// <summary>
        /// Sets one contribution, keyed by source document and field; the value is the field's own
        /// value plus every contribution. SetValue drops the contributions.
        /// </summary>
        public void SetCalcValue(decimal v, object srcDoc, string srcField)
        {
            // For example, own value 100 with contributions A=20 and B=30 stores 150. Setting A to
            // 5 then stores 135, because the sum is rebuilt from m_ownValue each time; Store still
            // rounds and clamps the total.
            m_calcValues[CalcKey(srcDoc, srcField)] = v;
            Store(m_ownValue + m_calcValues.Values.Sum());
        }

        /// <summary>Registers a source with its description (shown in the field's breakdown).</summary>
        public void AddCalcValue(object srcDoc, string srcField, string description, bool editable)
        {
            // Only the description is kept here; SetCalcValue fills the value slot.
            m_calcNames[CalcKey(srcDoc, srcField)] = description;
        }

        public void RemoveCalcValue(object srcDoc, string srcField)
        {
            string key = CalcKey(srcDoc, srcField);
            m_calcNames.Remove(key);
            // The value is recomputed only when there was a contribution to remove.
            if (m_calcValues.Remove(key))
                Store(m_ownValue + m_calcValues.Values.Sum());
        }
        #endregion

        #region Text
        /// <summary>The value as shown on the page; zero amounts show as an empty box.</summary>
        public virtual string Text
        {
            get
            {
                if (IsChecked) return (bool)m_value ? "X" : "";
                if (IsNumeric)
                {
                    decimal d = Document.ToDecimalValue(m_value);
                    // A zero amount shows as an empty box, so an empty field and a 0 field look
                    // alike.
                    if (d == 0) return "";
                    // With PL: Number 12 gives "12", Percent 12.5 gives "12,5", ShortCurrency 1234
                    // gives "1 234", and other amounts such as 1234.5 give "1 234,50", using the
                    // culture's own group separator.
                    switch (m_type)
                    {
                        case FieldType.Number:
                        case FieldType.NumberRight: return d.ToString("0", PL);
                        case FieldType.Percent: return d.ToString("0.##", PL);
                        case FieldType.ShortCurrency: return d.ToString("N0", PL);
                        default: return d.ToString("N2", PL);
                    }
                }
                return (string)m_value;
            }
        }

        /// <summary>The value as put in the edit box (amounts without group separators).</summary>
        protected virtual string EditText
        {
            get
            {
                if (IsNumeric && !IsEmpty())
                    return Document.ToDecimalValue(m_value).ToString(m_type == FieldType.ShortCurrency ? "0" : "0.##", PL);
                return Text;
            }
        }

        /// <summary>Turns typed text into a value; throws with the message to show when it is wrong.</summary>
        public virtual object ParseText(string text)
        {
            text = (text ?? "").Trim();
            if (IsNumeric)
            {
                // Empty input means zero, which Store keeps as 0 and Text shows as an empty box.
                if (text.Length == 0) return 0M;
                decimal d;
                // Spaces and no-break spaces are dropped and the comma becomes a point, so "1
                // 234,56" parses invariantly as 1234.56.
                string t = text.Replace(" ", "").Replace("\u00a0", "").Replace(',', '.');
                if (!decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                    throw new Exception(m_type == FieldType.Number || m_type == FieldType.NumberRight ? "Wpisz liczbę" : "Wpisz kwotę, np. 1234,56");
                return d;
            }
            if (m_type == FieldType.Date && text.Length > 0)
            {
                DateTime dt;
                // Accepts day-first forms with dashes or dots, year-first with dashes, or eight
                // digits; Store turns the DateTime back into dd-MM-yyyy.
                string[] formats = { "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy", "d.M.yyyy", "yyyy-MM-dd", "ddMMyyyy" };
                if (!DateTime.TryParseExact(text, formats, PL, DateTimeStyles.None, out dt))
                    throw new Exception("Wpisz datę w formacie dd-mm-rrrr");
                return dt;
            }
            // Uppercased before the pattern check, so "pl" passes the country pattern.
            if (m_type == FieldType.Country) text = text.ToUpperInvariant();
            // Empty text is never checked against the pattern, so any field with a pattern can be
            // left empty.
            if (!string.IsNullOrEmpty(m_regex) && text.Length > 0 && !Regex.IsMatch(text, m_regex))
                throw new Exception(m_strValidationErrorMessage);
            return text;
        }
        #endregion

        #region Editing
        /// <summary>Opens the edit box over the field at the given page scale.</summary>
        public void EditField(float scaleFactor)
        {
            PagePanel panel = Panel;
            // Without a panel nothing can be shown; if a box is already open, it just gets focus
            // again.
            if (panel == null || m_editControl != null)
            {
                m_editControl?.Focus();
                return;
            }
            // Converts page units to panel pixels: rect (100, 200, 300, 20) at scale 0.5 gives
            // (50, 100, 150, 10).
            Rectangle r = Rectangle.Round(new RectangleF(m_rect.X * scaleFactor, m_rect.Y * scaleFactor, m_rect.Width * scaleFactor, m_rect.Height * scaleFactor));
            Control c;
            if (IsChecked)
            {
                var cb = new CheckBox { Checked = (bool)m_value, Enabled = true, AutoCheck = !IsReadOnly };
                // The checkbox is 3 pixels larger than the field's box on each side.
                r.Inflate(3, 3);
                // A checkbox change is stored and reported at once, not on Enter; the guard
                // ignores events once this box is no longer the open one.
                cb.CheckedChanged += (s, e) => { if (m_editControl == cb) { Store(cb.Checked); m_document.FieldEdited(this); } };
                c = cb;
            }
            else
            {
                var tb = new TextBox { Text = EditText, ReadOnly = IsReadOnly, BorderStyle = BorderStyle.FixedSingle };
                // Font height is 55% of the scaled box height, at least 6 pixels: a 10-pixel box
                // gives 5.5, which is raised to 6.
                tb.Font = new Font("Arial", Math.Max(6f, m_rect.Height * scaleFactor * 0.55f), GraphicsUnit.Pixel);
                if (m_maxLen > 0) tb.MaxLength = m_maxLen;
                if (IsNumeric) tb.TextAlign = HorizontalAlignment.Right;
                tb.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; TryUpdate(); }
                    else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; CancelEdit(); }
                };
                c = tb;
            }
            c.Bounds = r;
            c.Tag = this;
            // Leaving the box commits it just like Enter. CancelEdit clears m_editControl first,
            // so the Leave raised while the box is removed does nothing.
            c.Leave += (s, e) => { if (m_editControl == c) TryUpdate(); };
            m_editControl = c;
            panel.Controls.Add(c);
            // The view scrolls to a box out of sight (Tab and Shift+Tab cross pages).
            ScrollableControl view = panel.Parent as ScrollableControl;
            // Top of the box in the view's client coordinates.
            int top = panel.Top + r.Top;
            if (view != null && (top < 0 || top + r.Height > view.ClientSize.Height))
                view.AutoScrollPosition = new Point(-view.AutoScrollPosition.X, top - view.AutoScrollPosition.Y - view.ClientSize.Height / 3);
            c.Focus();
            if (c is TextBox) ((TextBox)c).SelectAll();
        }

        private void TryUpdate()
        {
            try
            {
                UpdateField();
            }
            catch (Exception ex)
            {
                // ParseText's message is shown next to the box, which stays open because
                // UpdateField threw before reaching CancelEdit.
                Panel?.SetError(m_editControl, ex.Message);
            }
        }

        /// <summary>
        /// Takes the edit box's text into the field, closes the box and lets the document recompute.
        /// Throws (keeping the box open) when the text is wrong.
        /// </summary>
        public void UpdateField()
        {
            Control c = m_editControl;
            if (c == null)
            {
                // Without an open box there is nothing to take in; the field is only repainted.
                Invalidate();
                return;
            }
            bool changed = false;
            // Checkboxes already stored their state in CheckedChanged, and read-only text is not
            // parsed, so in both cases the box just closes.
            if (c is TextBox && !IsReadOnly)
            {
                object v = ParseText(c.Text);
                string before = Text;
                SetValue(v);
                // Changes are judged by the shown text: 0 to empty, or 12.341 to 12.34, count as
                // no change, and FieldEdited is not called.
                changed = before != Text;
            }
            // The box is removed before the document is told, whether or not anything changed.
            CancelEdit();
            if (changed)
                m_document.FieldEdited(this);
        }

        public void CancelEdit()
        {
            Control c = m_editControl;
            if (c == null) return;
            // Cleared first so that the Leave handler and the CheckedChanged guard treat this box
            // as closed.
            m_editControl = null;
            Panel?.SetError(c, "");
            if (c.Focused)
                Panel?.Parent?.Focus();
            c.Parent?.Controls.Remove(c);
            c.Dispose();
            Invalidate();
        }
        #endregion

        public void Invalidate()
        {
            PagePanel p = Panel;
            // Skipped while the field has no panel, as during construction, or when the panel is
            // disposed.
            if (p != null && !p.IsDisposed)
                p.InvalidateField(this);
        }
    }

    /// <summary>NIP or PESEL in one box: 10 digits are a NIP, 11 a PESEL.</summary>
    public class PageNipPeselField : PageField
    {
        public PageNipPeselField(Document doc, RectangleF r, Page p) : base(doc, r, p, FieldType.NipPesel)
        {
            // Digits, dashes and spaces pass; IsNip and IsPesel then count only the digits.
            m_regex = @"^[0-9\- ]*$";
            m_strValidationErrorMessage = "Wpisz NIP (10 cyfr) lub PESEL (11 cyfr)";
        }

        /// <summary>
        /// For subclasses, which set their own pattern and message.
        /// </summary>
        protected PageNipPeselField(Document doc, RectangleF r, Page p, FieldType t) : base(doc, r, p, t)
        {
        }

        public static string Digits(string s)
        {
            // Keeps only the digits; null gives "".
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }

        public bool IsNip()
        {
            // Decided by the digit count alone, not by the check digit.
            return Digits((string)Value).Length == 10;
        }

        public bool IsPesel()
        {
            return Digits((string)Value).Length == 11;
        }

        public bool CheckNip(string nip)
        {
            // The number counts as valid when the analyzer's ItemAnalize returns non-null.
            return new PitOCR.Analizers.NipAnalizer(Digits(nip)).ItemAnalize() != null;
        }

        public bool CheckPesel(string pesel)
        {
            return new PitOCR.Analizers.PeselAnalizer(Digits(pesel)).ItemAnalize() != null;
        }

        /// <summary>Empty, or a NIP / PESEL with a right check digit.</summary>
        public virtual bool IsValid()
        {
            string v = (string)Value;
            // Passing either check is enough, whatever the digit count.
            return IsEmpty() || CheckNip(v) || CheckPesel(v);
        }
    }

    /// <summary>NIP only.</summary>
    public class PageNipField : PageNipPeselField
    {
        public PageNipField(Document doc, RectangleF r, Page p) : base(doc, r, p, FieldType.Nip)
        {
            m_regex = @"^[0-9\- ]*$";
            m_strValidationErrorMessage = "Wpisz NIP (10 cyfr)";
        }

        public override bool IsValid()
        {
            // Unlike the base class, a valid PESEL is not accepted here.
            return IsEmpty() || CheckNip((string)Value);
        }
    }

    /// <summary>Country as its two-letter code ("PL" selects the Polish address).</summary>
    public class PageCountryField : PageField
    {
        public PageCountryField(Document doc, RectangleF r, Page p) : base(doc, r, p, FieldType.Country)
        {
            // Exactly two capital letters; ParseText uppercases the input before checking.
            m_regex = "^[A-Z]{2}$";
            m_strValidationErrorMessage = "Wpisz dwuliterowy kod kraju, np. PL";
        }

        public string GetCodeNumber()
        {
            // Trimmed and uppercased; a null value gives "".
            return ((string)Value ?? "").Trim().ToUpperInvariant();
        }
    }
}

namespace Pity.Fields
{
    /// <summary>A comb field with one box per character whose text must match a pattern.</summary>
    public class PageGridField : PageField
    {
        /// <summary>
        /// Built without a document, page or rect: Panel is null, so nothing is painted, and the
        /// value starts as empty text.
        /// </summary>
        public PageGridField(string regex)
        {
            m_regex = regex;
            m_value = "";
        }

        /// <summary>
        /// A Text field whose ParseText checks typed text against the given pattern.
        /// </summary>
        public PageGridField(Pity.Base.Documents.Document doc, RectangleF r, Pity.Base.Page p, string regex)
            : base(doc, r, p, FieldType.Text)
        {
            m_regex = regex;
        }
    }
}
