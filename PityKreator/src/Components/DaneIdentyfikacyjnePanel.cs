using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Dane identyfikacyjne podatnika albo małżonka (Malzonek): NIP lub PESEL, nazwisko, imię,
    /// data urodzenia i adres. Wypełnia się z formularza głównego, a CommitDaneIdent przekazuje
    /// je kreatorowi dla wszystkich formularzy zestawu.
    /// </summary>
    public class DaneIdentyfikacyjnePanel : KreatorPanel
    {
        private static readonly string[] tagi = { "Nip", "Name", "Surname", "BirdthDate", "Country", "Wojewodztwo", "Powiat", "Gmina", "Street", "NrDomu", "NrLokalu", "City", "PostCode", "Poczta" };
        private static readonly string[] opisy = { "NIP lub PESEL", "Nazwisko", "Pierwsze imię", "Data urodzenia (dd-mm-rrrr)", "Kraj", "Województwo", "Powiat", "Gmina", "Ulica", "Nr domu", "Nr lokalu", "Miejscowość", "Kod pocztowy", "Poczta" };
        private readonly TextBox[] pola = new TextBox[tagi.Length];
        private KreatorZestawu kreator;
        private bool malzonek;

        public DaneIdentyfikacyjnePanel()
        {
            for (int i = 0; i < tagi.Length; i++)
                Wiersz(opisy[i], pola[i] = new TextBox { Name = tagi[i] });
            pola[4].Text = "PL";
        }

        public string NazwaPodatnika
        {
            get => Title;
            set => Title = value;
        }

        /// <summary>NIP accepted beside PESEL.</summary>
        public bool IsNip { get; set; }
        /// <summary>NIP required.</summary>
        public bool NipReq { get; set; }

        public bool Malzonek
        {
            get => malzonek;
            set { malzonek = value; Wczytaj(); }
        }

        private string Rola => malzonek ? "Malzonek." : "Podatnik.";

        public void SetKreator(KreatorZestawu kreator)
        {
            this.kreator = kreator;
            Wczytaj();
        }

        /// <summary>Takes the person's data already on the main form.</summary>
        private void Wczytaj()
        {
            Document main = kreator?.Docs.MainDocument;
            if (main == null)
                return;
            for (int i = 0; i < tagi.Length; i++)
            {
                Pity.PageField f = main.GetTagField(Rola + tagi[i]);
                if (f != null && !f.IsEmpty())
                    pola[i].Text = f.Text;
            }
        }

        /// <summary>Surname, first name and a right NIP or PESEL (NIP when required) must be given.</summary>
        public bool DaneValidate()
        {
            string nip = pola[0].Text;
            var pole = kreator?.Docs.MainDocument.GetTagField(Rola + "Nip") as PageNipPeselField;
            bool dobry = pole == null || (NipReq ? pole.CheckNip(nip) : pole.CheckPesel(nip) || (IsNip && pole.CheckNip(nip)));
            DateTime data;
            bool dataOk = pola[3].Text.Trim().Length == 0
                || DateTime.TryParseExact(pola[3].Text.Trim(), new[] { "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out data);
            return dobry && dataOk && pola[1].Text.Trim().Length > 0 && pola[2].Text.Trim().Length > 0;
        }

        /// <summary>Gives the data to the kreator; CommitZestaw puts it into every form of the set.</summary>
        public void CommitDaneIdent()
        {
            for (int i = 0; i < tagi.Length; i++)
                kreator.AddDaneIdentyfikacyjne(Rola + tagi[i], pola[i].Text.Trim());
        }
    }
}
