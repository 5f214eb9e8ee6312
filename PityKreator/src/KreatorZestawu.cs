using System;
using System.Collections.Generic;
using System.Linq;
using Pit.Types;
using Pity.Base.Documents;
using Pity.Base.Interfaces;

namespace Pity.Kreator
{
    /// <summary>
    /// Collects what the wizard's pages enter (fields of the main form, of attachment copies and
    /// the identity data) and puts it into the set's documents on commit, which recompute.
    /// </summary>
    public class KreatorZestawu
    {
        private readonly IFormZestaw formZestaw;
        private readonly Dictionary<string, object> danePodatkowe = new Dictionary<string, object>();
        private readonly Dictionary<string, object> daneIdentyfikacyjne = new Dictionary<string, object>();
        private readonly Dictionary<Tuple<DocType, int, string>, object> daneZalacznikow = new Dictionary<Tuple<DocType, int, string>, object>();
        // Copies of an attachment kind the entered values need, and whether a new copy is the spouse's.
        private readonly Dictionary<DocType, int> kopie = new Dictionary<DocType, int>();
        private readonly Dictionary<DocType, bool> kopieMalzonka = new Dictionary<DocType, bool>();

        public KreatorZestawu(IFormZestaw formZestaw)
        {
            this.formZestaw = formZestaw;
        }

        public Documents Docs { get { return formZestaw.Docs; } }

        /// <summary>A field of the main form.</summary>
        public void AddDanePodatkowe(string numerPola, object wartosc)
        {
            danePodatkowe[numerPola] = wartosc;
        }

        /// <summary>An identity field ("Podatnik.Nip", "Malzonek.Name", …) of every form of the set.</summary>
        public void AddDaneIdentyfikacyjne(string tag, object wartosc)
        {
            daneIdentyfikacyjne[tag] = wartosc;
        }

        /// <summary>A field of the first attachment of that kind.</summary>
        public void AddAttachmentValue(DocType typ, string numerPola, object wartosc)
        {
            AddAttachmentValue(typ, 0, numerPola, wartosc);
        }

        /// <summary>A field of the attachment copy indeks of that kind; a missing copy is added on commit.</summary>
        public void AddAttachmentValue(DocType typ, int indeks, string numerPola, object wartosc)
        {
            daneZalacznikow[Tuple.Create(typ, indeks, numerPola)] = wartosc;
            kopie[typ] = Math.Max(Kopie(typ), indeks + 1);
        }

        /// <summary>One more copy of the attachment for the values that follow.</summary>
        public void AddZalacznik(DocType typ, bool malzonek)
        {
            kopie[typ] = Math.Max(Kopie(typ), 1) + 1;
            kopieMalzonka[typ] = malzonek;
        }

        private int Kopie(DocType typ)
        {
            int n;
            return kopie.TryGetValue(typ, out n) ? n : 0;
        }

        /// <summary>Puts the identity data and the entered values into the documents.</summary>
        public void CommitZestaw()
        {
            foreach (Document d in Docs.DocItems.Skip(1))
                if (UstawDaneIdentyfikacyjne(d))
                    d.Validate(null, false);
            UstawDaneIdentyfikacyjne(Docs.MainDocument);
            daneIdentyfikacyjne.Clear();
            CommitZestawDaneLiczbowe();
        }

        private bool UstawDaneIdentyfikacyjne(Document d)
        {
            bool zmiana = false;
            foreach (var p in daneIdentyfikacyjne)
            {
                Pity.PageField f = d.GetTagField(p.Key);
                // A NIP-only box (PIT/B) takes no PESEL.
                if (f != null && !f.IsReadOnly && !(f is Pity.PageNipField && !((Pity.PageNipField)f).CheckNip(Convert.ToString(p.Value))))
                {
                    f.SetValue(p.Value);
                    zmiana = true;
                }
            }
            return zmiana;
        }

        /// <summary>Puts the entered values into the main form and the attachments, which then recompute.</summary>
        public void CommitZestawDaneLiczbowe()
        {
            Document main = Docs.MainDocument;
            foreach (var k in kopie)
            {
                bool malzonek;
                kopieMalzonka.TryGetValue(k.Key, out malzonek);
                for (int i = Docs.GetDocuments(k.Key).Count; i < k.Value; i++)
                    Docs.AddAttachment(k.Key, !malzonek);
            }
            var zmienione = new List<Document>();
            foreach (var p in daneZalacznikow)
            {
                Document doc = Docs.GetDocuments(p.Key.Item1)[p.Key.Item2];
                Ustaw(doc, p.Key.Item3, p.Value);
                if (!zmienione.Contains(doc))
                    zmienione.Add(doc);
            }
            foreach (var p in danePodatkowe)
                Ustaw(main, p.Key, p.Value);
            foreach (Document doc in zmienione)
                doc.Validate(null, false);
            main.UpdateFromChilds();
            main.Validate(null);
            danePodatkowe.Clear();
            daneZalacznikow.Clear();
            kopie.Clear();
            kopieMalzonka.Clear();
        }

        /// <summary>Sets a field as if entered by hand: its old message goes, and a ticked box is validated so its group keeps it.</summary>
        private static void Ustaw(Document doc, string numerPola, object wartosc)
        {
            Pity.PageField f = doc.GetField(numerPola);
            if (f == null)
                return;
            doc.RemoveErrorMessage(numerPola);
            f.SetValue(wartosc);
            if (f.IsChecked && (bool)f.Value)
                doc.Validate(f, false);
        }

        /// <summary>True when the set has no errors (the pages read it as e.Valid).</summary>
        public bool NoErrors()
        {
            return Docs.DocsViewer.GetErrorsCount(false) == 0;
        }

        /// <summary>Commits what is left and saves the set: "OK", or the error text.</summary>
        public string SaveZestaw()
        {
            CommitZestaw();
            return formZestaw.SaveZestaw();
        }
    }
}
