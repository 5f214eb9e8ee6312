// Stand-in for the e-Deklaracje gateway web service (the GateService proxies of the test and the production
// gateway, eDeklaracje.BramkaTestowa and eDeklaracje.BramkaMain). No network: a sent document is checked to be
// well-formed XML of a known form (signed: carrying an XML signature; unsigned: the authorisation data) and
// gets a reference number; requestUPO answers with the status and, for a
// document it could read, a UPO (Potwierdzenie) built from that document. What it can't read gets a 4xx status.
// Its answers are kept in files, as a server keeps them past the program's restart: in the folder named by the
// appSettings key "BramkaFolder", or in the system's temp folder when that is empty.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace eDeklaracje.Bramka
{
    internal class GateServer
    {
        const string PodpisNs = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/";
        static readonly string[] KnownForms = { "PIT-28", "PIT-36", "PIT-36L", "PIT-37", "PIT-38", "PIT-39" };
        static readonly Dictionary<string, GateServer> servers = new Dictionary<string, GateServer>();

        readonly string name;

        GateServer(string name) { this.name = name; }

        public static GateServer Get(string name)
        {
            lock (servers) {
                if (!servers.ContainsKey(name))
                    servers[name] = new GateServer(name);
                return servers[name];
            }
        }

        /// <summary>Takes a document and returns its reference number; the answer waits for requestUPO.</summary>
        public string Send(byte[] document, bool signed)
        {
            string refId = Guid.NewGuid().ToString("N");
            Store(refId, Check(document, signed, refId));
            return refId;
        }

        /// <summary>status, statusOpis and upo (empty unless the status is 200) for a reference number.</summary>
        public string[] RequestUpo(string refId)
        {
            return Load(refId ?? "") ?? new[] { "300", "Brak dokumentu", "" };
        }

        string[] Check(byte[] document, bool signed, string refId)
        {
            XDocument xml;
            try {
                using (var reader = XmlReader.Create(new MemoryStream(document ?? new byte[0]),
                    new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    xml = XDocument.Load(reader);
            } catch (XmlException ex) {
                return new[] { "408", "Dokument zawiera błędy uniemożliwiające jego przetworzenie: " + ex.Message, "" };
            }
            XElement dek = xml.Root.DescendantsAndSelf().FirstOrDefault(e => e.Name.LocalName == "Deklaracja");
            XElement naglowek = dek?.Elements().FirstOrDefault(e => e.Name.LocalName == "Naglowek");
            XElement kod = Child(naglowek, "KodFormularza");
            if (kod == null || !KnownForms.Contains(kod.Value.Trim()))
                return new[] { "409", "Dokument zawiera niewłaściwą ilość i/lub rodzaj elementów", "" };
            if (signed && !xml.Descendants(XName.Get("Signature", "http://www.w3.org/2000/09/xmldsig#")).Any())
                return new[] { "403", "Dokument z niepoprawnym podpisem", "" };
            if (!signed && dek.Element(XName.Get("DaneAutoryzujace", PodpisNs)) == null)
                return new[] { "410", "Dokument niepodpisany nie zawiera danych autoryzujących", "" };

            DateTime now = DateTime.Now;
            XNamespace ns = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/";
            string kodSystemowy = ((string)kod.Attribute("kodSystemowy") ?? kod.Value).Replace(" ", "");
            var upo = new XElement(ns + "Potwierdzenie",
                new XElement(ns + "NazwaPodmiotuPrzyjmujacego", "Ministerstwo Finansów"),
                new XElement(ns + "NumerReferencyjny", refId),
                new XElement(ns + "SkrotDokumentu", Hash(Encoding.UTF8.GetBytes(dek.ToString(SaveOptions.DisableFormatting)))),
                new XElement(ns + "SkrotZlozonejStruktury", Hash(document)),
                new XElement(ns + "NazwaStrukturyLogicznej", kodSystemowy + "_v" + (string)kod.Attribute("wersjaSchemy") + ".xsd"),
                new XElement(ns + "KodFormularza", kod.Value.Trim()),
                new XElement(ns + "DataWplyniecia", now.ToString("yyyy-MM-ddTHH:mm:ss")),
                new XElement(ns + "KodUrzedu", Child(naglowek, "KodUrzedu")?.Value ?? ""),
                Identyfikator(dek, "Podmiot1", ns, "1"),
                Identyfikator(dek, "Podmiot2", ns, "2"),
                new XElement(ns + "StempelCzasu", now.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ")));
            return new[] { "200", "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO",
                new XDocument(new XDeclaration("1.0", "UTF-8", null), upo).Declaration + upo.ToString() };
        }

        static XElement Child(XElement parent, string name) =>
            parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);

        /// <summary>NIP1/PESEL1 (NIP2/PESEL2) from the taxpayer's (spouse's) identifier in the document.</summary>
        static XElement Identyfikator(XElement dek, string podmiot, XNamespace ns, string nr)
        {
            XElement id = Child(dek, podmiot)?.Descendants().FirstOrDefault(e => e.Name.LocalName == "NIP" || e.Name.LocalName == "PESEL");
            return id == null ? null : new XElement(ns + (id.Name.LocalName + nr), id.Value);
        }

        static string Hash(byte[] data)
        {
            using (var sha = SHA1.Create())
                return Convert.ToBase64String(sha.ComputeHash(data));
        }

        string Folder
        {
            get {
                string folder = ConfigurationManager.AppSettings["BramkaFolder"];
                return Path.Combine(string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "Bramka") : folder, name);
            }
        }

        void Store(string refId, string[] answer)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, refId + ".txt"), string.Join("\n", answer), Encoding.UTF8);
        }

        string[] Load(string refId)
        {
            string file = refId.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ? null : Path.Combine(Folder, refId + ".txt");
            if (file == null || !File.Exists(file)) return null;
            return File.ReadAllText(file, Encoding.UTF8).Split(new[] { '\n' }, 3);
        }
    }
}
