using System;
using System.Collections.Generic;
using System.Linq;
using Pit.Types;
using Pity.Base.Classes;

namespace Pity.Base.Documents
{
    /// <summary>What a new main form is filed as.</summary>
    public class DocumentParameters
    {
        public SposobRozliczenia SposobRozliczenia { get; set; } = SposobRozliczenia.INDYWIDUALNIE;
        public bool Korekta { get; set; }
        /// <summary>Code of the tax office (Urzedyskarbowe.Kod).</summary>
        public string USKod { get; set; }
    }

    /// <summary>
    /// One set (zestaw): the main form (DocItems[0]) and its attachments, each linked to the
    /// main form as its master.
    /// </summary>
    public class Documents
    {
        private readonly List<Document> m_items = new List<Document>();
        internal bool m_refreshingMaster;

        public Documents()
        {
            DocsViewer = new DocsViewer(this);
        }

        /// <summary>Raised after a document of the set recomputed.</summary>
        public event EventHandler Changed;

        internal void FireChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public List<Document> DocItems { get { return m_items; } }
        public Document MainDocument { get { return m_items.Count > 0 ? m_items[0] : null; } }
        public PitDB.Model.Zestawy Zestaw { get; set; }
        public DocsViewer DocsViewer { get; private set; }

        /// <summary>The set's name: the set's own, else the main form's.</summary>
        public string Title
        {
            get
            {
                if (Zestaw != null && !string.IsNullOrEmpty(Zestaw.Nazwa)) return Zestaw.Nazwa;
                return MainDocument != null ? MainDocument.Title : "";
            }
        }

        /// <summary>
        /// The one place that maps a DocType to its form class. Returns the document unbuilt
        /// (DocumentNew not yet run).
        /// </summary>
        public static Document CreateDocument(Documents docs, DocType t, bool podatnik, DocumentParameters parameters)
        {
            switch (t)
            {
                case DocType.PIT_37: return new PIT_37_Document(docs, podatnik, parameters);
                case DocType.PIT_O: return new PIT_O_Document(docs, podatnik);
                case DocType.PIT_28: return new PIT_28_Document(docs, podatnik, parameters);
                case DocType.PIT_36: return new PIT_36_Document(docs, podatnik, parameters);
                case DocType.PIT_36L: return new PIT_36L_Document(docs, podatnik, parameters);
                case DocType.PIT_38: return new PIT_38_Document(docs, podatnik, parameters);
                case DocType.PIT_39: return new PIT_39_Document(docs, podatnik, parameters);
                case DocType.PIT_Z3: return new ZAP_3_Document(docs, podatnik, parameters);
                case DocType.PIT_OP: return new PIT_OP_Document(docs, podatnik, parameters);
                case DocType.PIT_28A: return new PIT_28A_Document(docs, podatnik);
                case DocType.PIT_28B: return new PIT_28B_Document(docs, podatnik);
                case DocType.PIT_2K: return new PIT_2K_Document(docs, podatnik);
                case DocType.PIT_B: return new PIT_B_Document(docs, podatnik);
                case DocType.PIT_BR: return new PIT_BR_Document(docs, podatnik);
                case DocType.PIT_D: return new PIT_D_Document(docs, podatnik);
                case DocType.PIT_DS: return new PIT_DS_Document(docs, podatnik);
                case DocType.PIT_ZG: return new PIT_ZG_Document(docs, podatnik);
                case DocType.PIT_M: return new PIT_M_Document(docs, podatnik);
                case DocType.PIT_Z: return new PIT_Z_Document(docs, podatnik);
                case DocType.PIT_DZ: return new PIT_DZ_Document(docs, podatnik);
                case DocType.PIT_DOK: return new PIT_DOK_Document(docs, podatnik);
                case DocType.PIT_P: return new PIT_P_Document(docs, podatnik);
                default:
                    throw new NotSupportedException("Nieobsługiwany rodzaj formularza: " + DocFunction.GetFriendlyName(t));
            }
        }

        /// <summary>
        /// Starts the set with its main form: built, ticked as a filing or a correction and by
        /// filing method, with the tax year and office, and computed once.
        /// </summary>
        public Document CreateMainDocument(DocType t, DocumentParameters parameters)
        {
            if (parameters == null) parameters = new DocumentParameters();
            Document doc = CreateDocument(this, t, true, parameters);
            doc.DocumentNew();
            m_items.Insert(0, doc);

            doc.GetTagField(parameters.Korekta ? "pit.korekta" : "pit.zlozenie")?.SetValue(true);
            doc.GetTagField("Tax.Year")?.SetValue(Variables.ROK_PODATKOWY);
            // PIT-36 and PIT-37 have the filing-method boxes 6.1-6.4 in SposobRozliczenia order.
            if (t == DocType.PIT_36 || t == DocType.PIT_37)
                doc.GetField("6." + (int)parameters.SposobRozliczenia)?.SetValue(true);
            if (doc.USField != null && !string.IsNullOrEmpty(parameters.USKod))
                doc.GetField(doc.USField).SetValue(UrzadNazwa(parameters.USKod));
            doc.SetEnableMalzonek();
            doc.Validate(null);
            return doc;
        }

        private static string UrzadNazwa(string kod)
        {
            try
            {
                using (var s = PitDB.DBConnector.NewSession())
                {
                    if (s == null)
                        return kod;
                    var us = s.QueryOver<PitDB.Model.Urzedyskarbowe>().Where(u => u.Kod == kod).SingleOrDefault();
                    return us != null ? us.Nazwa : kod;
                }
            }
            catch (Exception)
            {
                return kod;
            }
        }

        /// <summary>
        /// Adds an attachment of the main form for the taxpayer (podatnik) or the spouse, built,
        /// with the main form's identity copied in, and lets the main form take in its values.
        /// </summary>
        public Document AddAttachment(DocType t, bool podatnik)
        {
            Document main = MainDocument;
            Document doc = CreateDocument(this, t, podatnik, null);
            doc.MasterDocument = main;
            doc.DocumentNew();
            m_items.Add(doc);
            if (main != null)
                CopyIdentity(main, doc);
            doc.GetTagField("Tax.Year")?.SetValue(Variables.ROK_PODATKOWY);
            doc.SetEnableMalzonek();
            main?.AddAttachmentValues();
            doc.Validate(null);
            return doc;
        }

        /// <summary>Fields tagged alike (Podatnik.Nip, Malzonek.Name, …) take the main form's values.</summary>
        public static void CopyIdentity(Document from, Document to)
        {
            foreach (PageField f in to.Fields)
            {
                string tag = f.Tag as string;
                if (tag == null || !(tag.StartsWith("Podatnik.") || tag.StartsWith("Malzonek.")))
                    continue;
                PageField src = from.GetTagField(tag);
                if (src != null && !src.IsEmpty())
                    f.SetValue(src.Value);
            }
        }

        public List<Document> GetDocuments(DocType t)
        {
            return m_items.Where(d => d.DocType == t).ToList();
        }

        public List<Document> GetDocuments(DocType t, bool podatnik)
        {
            return m_items.Where(d => d.DocType == t && d.Podatnik == podatnik).ToList();
        }

        public Document GetFirstDocument(DocType t, bool podatnik)
        {
            return m_items.FirstOrDefault(d => d.DocType == t && d.Podatnik == podatnik);
        }

        public int GetDocumentTypeCount(DocType t)
        {
            return m_items.Count(d => d.DocType == t);
        }
    }

    /// <summary>The set's messages, as the wizards and the error list read them.</summary>
    public class DocsViewer
    {
        private readonly Documents m_documents;

        public DocsViewer(Documents docs)
        {
            m_documents = docs;
        }

        /// <summary>Every message of the set: the form's name and "poz. N: message".</summary>
        public List<ErrorClass> ListaBledow
        {
            get { return Lista(null, true); }
        }

        private List<ErrorClass> Lista(DocType? t, bool withInfo)
        {
            var list = new List<ErrorClass>();
            foreach (Document d in m_documents.DocItems)
            {
                if (t.HasValue && d.DocType != t.Value)
                    continue;
                foreach (var w in d.Warnings)
                    if (withInfo || w.Value.IsError)
                        list.Add(new ErrorClass { TypDokumentu = d.Title, BladMsg = "poz. " + w.Key + ": " + w.Value.Message, Document = d, FieldName = w.Key, IsError = w.Value.IsError });
            }
            return list;
        }

        /// <summary>Number of errors; with warnings also the informing messages.</summary>
        public int GetErrorsCount(bool warnings)
        {
            return Lista(null, warnings).Count;
        }

        public string GetErrorsMsg()
        {
            return string.Join("\n", Lista(null, false).Select(e => e.TypDokumentu + ": " + e.BladMsg));
        }

        public string GetErrorsMsg(DocType t)
        {
            return string.Join("\n", Lista(t, false).Select(e => e.TypDokumentu + ": " + e.BladMsg));
        }
    }
}

namespace Pity.Base.Classes
{
    /// <summary>One entry of the set's message list.</summary>
    public class ErrorClass
    {
        public string TypDokumentu { get; set; }
        public string BladMsg { get; set; }
        public Pity.Base.Documents.Document Document { get; set; }
        public string FieldName { get; set; }
        public bool IsError { get; set; }

        public override string ToString()
        {
            return TypDokumentu + ": " + BladMsg;
        }
    }
}
