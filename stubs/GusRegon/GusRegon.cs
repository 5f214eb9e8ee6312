// Stand-in for the GUS REGON (BIR) service: looks a firm up by NIP or REGON in a local register
// file (semicolon-separated, one firm a line) named by the appSettings key "GusRegisterFile".
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;

namespace GusRegon
{
    public class PodmiotPelne
    {
        public string Nazwa { get; set; }
        public string Regon { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowyKreska { get; set; }
        public string Poczta { get; set; }
    }

    public class PodmiotPkd
    {
        public string Nazwa { get; set; }
    }

    public static class Rejestr
    {
        /// <summary>
        /// Finds the firm whose NIP or REGON equals the given number (dashes and spaces ignored).
        /// Returns null when the register holds no such firm; pkd is then null as well.
        /// Columns: NIP;REGON;Ulica;NrDomu;NrLokalu;KodPocztowy;Poczta;PKD (name of the main activity);Nazwa
        /// (the firm's name, may be left out).
        /// </summary>
        public static PodmiotPelne Szukaj(string nipLubRegon, out PodmiotPkd pkd)
        {
            pkd = null;
            string klucz = Cyfry(nipLubRegon);
            if (klucz.Length == 0)
                return null;
            foreach (string linia in File.ReadAllLines(PlikRejestru(), Encoding.UTF8).Skip(1))
            {
                string[] k = linia.Split(';');
                if (k.Length < 8 || (Cyfry(k[0]) != klucz && Cyfry(k[1]) != klucz))
                    continue;
                if (k[7].Trim().Length > 0)
                    pkd = new PodmiotPkd { Nazwa = k[7].Trim() };
                return new PodmiotPelne { Nazwa = k.Length > 8 ? k[8].Trim() : null, NIP = Cyfry(k[0]), Regon = Cyfry(k[1]), Ulica = k[2].Trim(), NrDomu = k[3].Trim(),
                    NrLokalu = k[4].Trim(), KodPocztowyKreska = k[5].Trim(), Poczta = k[6].Trim() };
            }
            return null;
        }

        static string PlikRejestru()
        {
            string plik = ConfigurationManager.AppSettings["GusRegisterFile"];
            if (string.IsNullOrEmpty(plik))
                plik = "gus_rejestr.csv";
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, plik);
        }

        static string Cyfry(string s)
        {
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }
    }
}
