using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace PitOCR.Analizers
{
    /// <summary>
    /// Base of the analyzers: holds the text the OCR engine read from one field and offers the
    /// clean-ups they share. ItemAnalize returns null when the text does not fit the field.
    /// </summary>
    public abstract class Analizer : IAnalizer
    {
        protected readonly string m_text;

        protected Analizer(string text)
        {
            // A box's printed border caught at the edge of the field is read as "|": no part of the text.
            m_text = (text ?? string.Empty).Trim().Trim(' ', '|');
        }

        public abstract object ItemAnalize();

        /// <summary>Picks the analyzer for the kind of field.</summary>
        internal static IAnalizer Create(ItemType type, string text)
        {
            switch (type)
            {
                case ItemType.NIP: return new NipAnalizer(text);
                case ItemType.PESEL: return new PeselAnalizer(text);
                case ItemType.Imie: return new ImieAnalizer(text);
                case ItemType.Data: return new DataAnalizer(text);
                case ItemType.Kraj: return new KrajAnalizer(text);
                case ItemType.Wojewodztwo: return new WojewodztwoAnalizer(text);
                case ItemType.Miejscowosc: return new MiejscowoscAnalizer(text);
                case ItemType.Powiat: return new PowiatAnalizer(text);
                case ItemType.Gmina: return new GminaAnalizer(text);
                case ItemType.KodPocztowy: return new KodPocztowyAnalizer(text);
                case ItemType.Number: return new NumberAnalizer(text);
                default: return new TextAnalizer(text);
            }
        }

        /// <summary>
        /// The text with letters the OCR engine often reads in place of digits turned into those
        /// digits, for fields that hold only digits.
        /// </summary>
        protected static string Digits(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                int i = "OoQDIl|iSsBZz".IndexOf(c);
                sb.Append(i < 0 ? c : "0000111155822"[i]);
            }
            return sb.ToString();
        }

        /// <summary>Upper-case words of letters, spaces and hyphens only, or null.</summary>
        protected string Words()
        {
            string s = Regex.Replace(m_text, @"\s+", " ").Trim(' ', '.', ',', '_', '|').ToUpper(new CultureInfo("pl-PL"));
            return Regex.IsMatch(s, @"^\p{L}[\p{L} \-]*\p{L}$") ? s : null;
        }

        /// <summary>Upper case, no Polish diacritics, letters only; for comparing names.</summary>
        protected static string Plain(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s.ToUpper(new CultureInfo("pl-PL")))
            {
                int i = "ĄĆĘŁŃÓŚŹŻ".IndexOf(c);
                if (i >= 0)
                    sb.Append("ACELNOSZZ"[i]);
                else if (c >= 'A' && c <= 'Z')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>The name from the list nearest the text (at most 2 letters off), or null.</summary>
        protected string Nearest(string[] names)
        {
            string text = Plain(m_text);
            string best = null;
            int bestDist = 3;
            foreach (string name in names)
            {
                int d = Distance(text, Plain(name));
                if (d < bestDist)
                {
                    bestDist = d;
                    best = name;
                }
            }
            return best;
        }

        private static int Distance(string a, string b)
        {
            int[] prev = new int[b.Length + 1], cur = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++)
                prev[j] = j;
            for (int i = 1; i <= a.Length; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                    cur[j] = Math.Min(Math.Min(cur[j - 1], prev[j]) + 1, prev[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
                int[] t = prev; prev = cur; cur = t;
            }
            return prev[b.Length];
        }
    }
}
