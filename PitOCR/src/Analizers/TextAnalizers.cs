using System.Text.RegularExpressions;

namespace PitOCR.Analizers
{
    /// <summary>Any text, with runs of white space made single; null when nothing was read.</summary>
    public class TextAnalizer : Analizer
    {
        public TextAnalizer(string text) : base(text) { }

        public override object ItemAnalize()
        {
            string s = Regex.Replace(m_text, @"\s+", " ");
            return s.Length > 0 ? s : null;
        }
    }

    /// <summary>First name: one word of letters (a hyphen joins a double name), upper case; or null.</summary>
    public class ImieAnalizer : Analizer
    {
        public ImieAnalizer(string text) : base(text) { }

        public override object ItemAnalize()
        {
            string s = Words();
            return s != null && !s.Contains(" ") ? s : null;
        }
    }

    /// <summary>Town: words of letters, upper case; or null.</summary>
    public class MiejscowoscAnalizer : Analizer
    {
        public MiejscowoscAnalizer(string text) : base(text) { }

        public override object ItemAnalize()
        {
            return Words();
        }
    }

    /// <summary>County: words of letters, upper case; or null.</summary>
    public class PowiatAnalizer : MiejscowoscAnalizer
    {
        public PowiatAnalizer(string text) : base(text) { }
    }

    /// <summary>Commune: words of letters, upper case; or null.</summary>
    public class GminaAnalizer : MiejscowoscAnalizer
    {
        public GminaAnalizer(string text) : base(text) { }
    }

    /// <summary>
    /// Country as the field keeps it, a two-letter code: one written as such, or "PL" for Poland
    /// written out; or null.
    /// </summary>
    public class KrajAnalizer : Analizer
    {
        public KrajAnalizer(string text) : base(text) { }

        public override object ItemAnalize()
        {
            string s = Words();
            if (s != null && Regex.IsMatch(s, "^[A-Z]{2}$"))
                return s;
            return Nearest(new[] { "POLSKA" }) != null ? "PL" : null;
        }
    }

    /// <summary>Voivodeship: the one of the sixteen whose name is nearest the text; or null.</summary>
    public class WojewodztwoAnalizer : Analizer
    {
        private static readonly string[] Nazwy = {
            "DOLNOŚLĄSKIE", "KUJAWSKO-POMORSKIE", "LUBELSKIE", "LUBUSKIE", "ŁÓDZKIE", "MAŁOPOLSKIE",
            "MAZOWIECKIE", "OPOLSKIE", "PODKARPACKIE", "PODLASKIE", "POMORSKIE", "ŚLĄSKIE",
            "ŚWIĘTOKRZYSKIE", "WARMIŃSKO-MAZURSKIE", "WIELKOPOLSKIE", "ZACHODNIOPOMORSKIE" };

        public WojewodztwoAnalizer(string text) : base(text) { }

        public override object ItemAnalize()
        {
            return Nearest(Nazwy);
        }
    }
}
