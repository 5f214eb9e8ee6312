using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using NHibernate;
using Pit.Types;
using PitDB;
using PitDB.Model;
using Pity.Base.Documents;

namespace Pity.Base
{
    /// <summary>
    /// Sets in the database: a Zestawy row with one Pit row per form (Rodzaj = DocType number,
    /// Czymaster for the main form, Podatnik, Dane = the form's field values as XML name/value
    /// pairs) and the taxpayer and spouse of the main form in Podatnicy with their Adresy.
    /// </summary>
    public static class ZestawDB
    {
        private static ISession NewSession()
        {
            ISession session = DBConnector.NewSession();
            if (session == null)
                throw new Exception("Baza danych nie jest otwarta.");
            return session;
        }

        /// <summary>Writes the set: its own row again when it was saved before, otherwise a new one (docs.Zestaw).</summary>
        public static void Save(Documents.Documents docs)
        {
            Document main = docs.MainDocument;
            // Values that attachments add to the main form are saved without them: they are
            // added again when the set is opened.
            main.RemoveAttachmentValues();
            List<string> dane = docs.DocItems.Select(WriteDane).ToList();
            main.AddAttachmentValues();
            main.UpdateFromChilds();
            main.Validate(null);

            using (ISession session = NewSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                Zestawy zestaw = null;
                if (docs.Zestaw != null && docs.Zestaw.IdZestaw != 0)
                    zestaw = session.Get<Zestawy>(docs.Zestaw.IdZestaw);
                if (zestaw == null)
                    zestaw = new Zestawy();
                foreach (PitDB.Model.Pit old in zestaw.Pity)
                    session.Delete(old);
                zestaw.Pity.Clear();

                zestaw.PeselPodatnik = Identyfikator(main, "Podatnik");
                zestaw.PeselMalzonek = main.IsRazem ? Identyfikator(main, "Malzonek") : null;
                zestaw.Nazwa = string.Join(" ", new[] { main.Title, TagValue(main, "Podatnik.Name"), TagValue(main, "Podatnik.Surname") }.Where(x => !string.IsNullOrEmpty(x)))
                    + (main.IsKorekta() ? " - korekta" : "");
                zestaw.DataZapisu = DateTime.Now;
                zestaw.Sposobrozliczenia = (int)main.SposobRozliczenia;
                zestaw.Korekta = main.IsKorekta();
                zestaw.Uskod = main.USKod;
                session.SaveOrUpdate(zestaw);
                for (int i = 0; i < docs.DocItems.Count; i++)
                {
                    Document doc = docs.DocItems[i];
                    PitDB.Model.Pit pit = new PitDB.Model.Pit { Rodzaj = (int)doc.DocType, Czymaster = doc == main, Podatnik = doc.Podatnik, Dane = dane[i], Zestaw = zestaw };
                    zestaw.Pity.Add(pit);
                    session.Save(pit);
                }
                SavePodatnik(session, main, "Podatnik");
                if (main.IsRazem)
                    SavePodatnik(session, main, "Malzonek");
                tx.Commit();
                docs.Zestaw = zestaw;
            }
        }

        /// <summary>The saved sets, the last saved first.</summary>
        public static IList<Zestawy> GetZestawy()
        {
            using (ISession session = NewSession())
                return session.QueryOver<Zestawy>().OrderBy(z => z.DataZapisu).Desc.List();
        }

        public static Zestawy GetZestaw(int id)
        {
            using (ISession session = NewSession())
                return session.Get<Zestawy>(id);
        }

        /// <summary>The saved set rebuilt: its forms as they were filed, with every value as saved.</summary>
        public static Documents.Documents Open(Zestawy zestaw)
        {
            List<PitDB.Model.Pit> pity = zestaw.Pity.OrderBy(p => p.IdPit).ToList();
            PitDB.Model.Pit master = pity.First(p => p.Czymaster);
            Documents.Documents docs = new Documents.Documents();
            docs.CreateMainDocument((DocType)master.Rodzaj.GetValueOrDefault(), new DocumentParameters
            {
                SposobRozliczenia = zestaw.Sposobrozliczenia.HasValue ? (SposobRozliczenia)zestaw.Sposobrozliczenia.Value : SposobRozliczenia.INDYWIDUALNIE,
                Korekta = zestaw.Korekta == true,
                USKod = zestaw.Uskod,
            });
            foreach (PitDB.Model.Pit pit in pity.Where(p => !p.Czymaster))
                docs.AddAttachment((DocType)pit.Rodzaj.GetValueOrDefault(), pit.Podatnik);
            RestoreValues(docs, zestaw);
            docs.Zestaw = zestaw;
            return docs;
        }

        /// <summary>
        /// Gives the forms of docs the values saved in zestaw: the main form those of the saved
        /// main form, each attachment those of the saved one of its kind and person in the same
        /// place. Then the set is computed.
        /// </summary>
        public static void RestoreValues(Documents.Documents docs, Zestawy zestaw)
        {
            List<PitDB.Model.Pit> pity = zestaw.Pity.OrderBy(p => p.IdPit).ToList();
            Document main = docs.MainDocument;
            foreach (Document doc in docs.DocItems)
            {
                PitDB.Model.Pit pit = pity.FirstOrDefault(p => doc == main ? p.Czymaster
                    : !p.Czymaster && p.Rodzaj == (int)doc.DocType && p.Podatnik == doc.Podatnik);
                if (pit == null)
                    continue;
                pity.Remove(pit);
                ReadDane(doc, pit.Dane);
            }
            foreach (Document doc in docs.DocItems.Where(d => d != main))
                doc.Validate(null, false);
            main.UpdateFromChilds();
            main.Validate(null);
        }

        /// <summary>The form's fields in order, each as &lt;Pole Nazwa="…" Wartosc="…"/&gt;.</summary>
        public static string WriteDane(Document doc)
        {
            XElement dane = new XElement("Dane");
            foreach (Pity.PageField f in doc.Fields)
            {
                object v = f.Value;
                string s = v is bool ? ((bool)v ? "1" : "0") : Convert.ToString(v, CultureInfo.InvariantCulture);
                dane.Add(new XElement("Pole", new XAttribute("Nazwa", f.Name ?? ""), new XAttribute("Wartosc", s ?? "")));
            }
            return dane.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>Sets the saved values; a field is found at its saved place, else by name.</summary>
        public static void ReadDane(Document doc, string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return;
            int i = 0;
            foreach (XElement pole in XElement.Parse(xml).Elements("Pole"))
            {
                string nazwa = (string)pole.Attribute("Nazwa");
                Pity.PageField f = i < doc.GetFieldsCount() && doc.GetField(i).Name == nazwa ? doc.GetField(i) : doc.GetField(nazwa);
                f?.SetValue((string)pole.Attribute("Wartosc"));
                i++;
            }
        }

        /// <summary>The text of the field with that tag; null when there is none or it is empty.</summary>
        private static string TagValue(Document doc, string tag)
        {
            string s = doc.GetTagField(tag)?.Value as string;
            return string.IsNullOrEmpty(s) ? null : s;
        }

        /// <summary>The NIP or PESEL of the person (Podatnik or Malzonek) on the form.</summary>
        private static string Identyfikator(Document main, string osoba)
        {
            return TagValue(main, osoba + ".Nip");
        }

        /// <summary>The person's data into Podatnicy (found by NIP or PESEL, else new); without a NIP or PESEL nothing is written.</summary>
        private static void SavePodatnik(ISession session, Document main, string osoba)
        {
            string id = Identyfikator(main, osoba);
            if (id == null)
                return;
            Podatnicy p = session.QueryOver<Podatnicy>().Where(x => x.Pesel == id || x.Nip == id).List().FirstOrDefault() ?? new Podatnicy();
            Func<string, string> tag = name => TagValue(main, osoba + "." + name);
            Pity.PageNipPeselField nip = main.GetTagField(osoba + ".Nip") as Pity.PageNipPeselField;
            if (nip != null && nip.IsPesel())
                p.Pesel = id;
            else
                p.Nip = id;
            p.Name = tag("Name");
            p.Surname = tag("Surname");
            DateTime data;
            p.Birdthdate = DateTime.TryParseExact(tag("BirdthDate"), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out data) ? data : (DateTime?)null;
            Adresy a = p.Adres ?? new Adresy();
            a.Kraj = tag("Country");
            a.Wojewodztwo = tag("Wojewodztwo");
            a.Powiat = tag("Powiat");
            a.Gmina = tag("Gmina");
            a.Ulica = tag("Street");
            a.Nrdomu = tag("NrDomu");
            a.Nrlokalu = tag("NrLokalu");
            a.Miejscowosc = tag("City");
            a.Kodpocztowy = tag("PostCode");
            a.Poczta = tag("Poczta");
            session.SaveOrUpdate(a);
            p.Adres = a;
            if (!string.IsNullOrEmpty(main.USKod))
                p.UrzadSkarbowy = session.QueryOver<Urzedyskarbowe>().Where(u => u.Kod == main.USKod).List().FirstOrDefault() ?? p.UrzadSkarbowy;
            session.SaveOrUpdate(p);
        }
    }
}
