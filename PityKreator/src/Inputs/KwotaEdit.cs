/*
 * A TextBox for money amounts. Its text is parsed in Polish culture into a decimal rounded to
 * Miejsca places, and the text is rewritten in standard form when the control is validated. Key
 * presses are limited to characters that can form a number, and WartoscChanged fires on every text
 * change. IntControl reuses all of this with zero decimal places.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Pity.Kreator.Inputs
{
    /// <summary>
    /// Pole kwoty kreatora: wartość dziesiętna (Wartosc) i numer pola formularza, do którego trafia (NumerPola).
    /// </summary>
    public class KwotaEdit : TextBox
    {
        /// <summary>
        /// Polish formatting uses a comma as the decimal separator and a non-breaking space between
        /// digit groups.
        /// </summary>
        private static readonly CultureInfo PL = CultureInfo.GetCultureInfo("pl-PL");

        public KwotaEdit()
        {
            TextAlign = HorizontalAlignment.Right;
            // The field starts as zero formatted with Miejsca places, for example "0,00".
            Text = Format(0);
        }

        public string NumerPola { get; set; }

        /// <summary>Liczba miejsc po przecinku.</summary>
        protected virtual int Miejsca => 2;

        public decimal Wartosc
        {
            get
            {
                // Group separators written by Format, plain or non-breaking spaces, are removed
                // before parsing.
                string s = Text.Replace(" ", "").Replace("\u00a0", "");
                decimal d;
                // A dot is read as a comma, and text that cannot be parsed gives 0. "1 234.567"
                // becomes 1234,567 and rounds to 1234.57.
                return decimal.TryParse(s.Replace('.', ','), NumberStyles.Number, PL, out d) ? Math.Round(d, Miejsca) : 0;
            }
            set { Text = Format(value); }
        }

        /// <summary>Pole tylko do odczytu.</summary>
        public bool ReadOlny
        {
            get => ReadOnly;
            set => ReadOnly = value;
        }

        public event EventHandler WartoscChanged;

        private string Format(decimal d) => d.ToString("N" + Miejsca, PL);

        /// <summary>
        /// Digits, control keys, both separators and the minus sign are let through, and every
        /// other key is swallowed. The minus sign is accepted at any position.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // cyfry, separator dziesiętny i klawisze sterujące
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.' || e.KeyChar == '-');
            // A typed dot is turned into a comma before the base class inserts it.
            if (e.KeyChar == '.' || e.KeyChar == ',')
                e.KeyChar = ',';
            base.OnKeyPress(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            // Parses and writes back the text, so "12,5" becomes "12,50" and unparsable text
            // becomes "0,00".
            Wartosc = Wartosc;
            base.OnValidated(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Fires for typing and for reformatting alike, so listeners such as the PitBPanel
            // totals can run several times for one edit.
            WartoscChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Pole kwoty w pełnych złotych.</summary>
    public class IntControl : KwotaEdit
    {
        /// <summary>
        /// Whole złoty only. Math.Round rounds half to even, so 2,5 becomes 2 and 3,5 becomes 4.
        /// </summary>
        protected override int Miejsca => 0;
    }
}
