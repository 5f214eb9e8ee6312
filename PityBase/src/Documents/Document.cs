using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Pit.Types;
using Pity.Base.Controls;

namespace Pity.Base.Documents
{
    /// <summary>A message attached to one field.</summary>
    public class FieldWarning
    {
        public WarningType Type { get; set; }
        public string Message { get; set; }

        /// <summary>Errors block the wizards; the other kinds only inform.</summary>
        public bool IsError
        {
            get { return Type == WarningType.Error || Type == WarningType.Brak || Type == WarningType.Required || Type == WarningType.Popraw || Type == WarningType.Validation; }
        }
    }

    /// <summary>
    /// One form of a set: its pages and fields, the values and messages of the fields, and its
    /// place in the set (master document and children). Subclasses build the layout in
    /// DocumentNew and compute in Validate, which ends with base.Validate.
    /// </summary>
    public partial class Document
    {
        /// <summary>Yearly IKZE contribution limit for 2017.</summary>
        public const decimal IKZE_LIMIT = 5115.60M;

        protected string m_pdfName;
        protected DocType m_docType;
        protected List<Page> m_pages = new List<Page>();
        protected Documents m_documents;
        protected Document m_masterDocument;
        protected bool m_bPodatnik;
        protected SposobRozliczenia m_sposobRozliczenia = SposobRozliczenia.INDYWIDUALNIE;
        protected bool short_podatnik_name;

        private readonly List<PageField> m_fields = new List<PageField>();
        private readonly Dictionary<string, PageField> m_fieldsByName = new Dictionary<string, PageField>();
        private readonly Dictionary<string, FieldWarning> m_warnings = new Dictionary<string, FieldWarning>();
        internal readonly List<FieldButton> m_buttons = new List<FieldButton>();
        private string m_oppFirstField;
        private string m_usField;

        protected Document(Documents docs, bool bPodatnik) : this(docs, bPodatnik, null)
        {
        }

        protected Document(Documents docs, bool bPodatnik, DocumentParameters parameters)
        {
            m_documents = docs;
            m_bPodatnik = bPodatnik;
            GuidDocument = Guid.NewGuid();
            IsOpen = true;
            if (parameters != null)
            {
                m_sposobRozliczenia = parameters.SposobRozliczenia;
                USKod = parameters.USKod;
            }
        }

        #region Properties
        public DocType DocType { get { return m_docType; } }
        public string PdfName { get { return m_pdfName; } }
        public List<Page> Pages { get { return m_pages; } }
        public bool Podatnik { get { return m_bPodatnik; } }
        /// <summary>Key of the values this document contributes to other fields (SetCalcValue).</summary>
        public Guid GuidDocument { get; set; }
        public bool IsOpen { get; set; }
        public bool OcrRecognize { get; set; }
        public Document MasterDocument { get { return m_masterDocument; } internal set { m_masterDocument = value; } }
        /// <summary>Code of the tax office (Urzedyskarbowe.Kod).</summary>
        public string USKod { get; set; }
        public bool PodatnikOrderLocked { get; private set; }
        public string Title { get { return DocFunction.GetFriendlyName(m_docType); } }

        public SposobRozliczenia SposobRozliczenia
        {
            get { return m_masterDocument != null ? m_masterDocument.SposobRozliczenia : m_sposobRozliczenia; }
            set { m_sposobRozliczenia = value; }
        }

        /// <summary>Joint filing: with the spouse, or with the deceased spouse.</summary>
        public bool IsRazem
        {
            get { return SposobRozliczenia == SposobRozliczenia.MALZONEK || SposobRozliczenia == SposobRozliczenia.ZMARLY_MALZONEK; }
        }
        #endregion

        #region Overridables
        public virtual void DocumentNew()
        {
        }

        /// <summary>
        /// Ends every form's Validate: checks NIP/PESEL boxes and shows the messages. With
        /// validate_main an attachment also refreshes its master, once per chain (a master
        /// validating never comes back here for the same chain).
        /// </summary>
        public virtual void Validate(PageField pf, bool validate_main = true)
        {
            // The filing-method boxes 6.1-6.4 of PIT-36 and PIT-37 are the set's filing method.
            if (m_docType == DocType.PIT_36 || m_docType == DocType.PIT_37)
                for (int n = 1; n <= 4; n++)
                    if (ToBool("6." + n))
                        m_sposobRozliczenia = (SposobRozliczenia)n;
            // The attachments carry the main form's identity as it stands, and their messages follow it.
            if (m_masterDocument == null && m_documents != null && m_documents.MainDocument == this)
                foreach (Document child in m_documents.DocItems)
                    if (child != this)
                    {
                        Documents.CopyIdentity(this, child);
                        child.CheckNipsPesels();
                        child.DisplayWarningMessages();
                    }
            CheckNipsPesels();
            DisplayWarningMessages();
            m_documents?.FireChanged();
            if (validate_main && m_masterDocument != null && m_documents != null && !m_documents.m_refreshingMaster)
            {
                m_documents.m_refreshingMaster = true;
                try
                {
                    m_masterDocument.UpdateFromChilds();
                    m_masterDocument.Validate(null, false);
                }
                finally
                {
                    m_documents.m_refreshingMaster = false;
                }
            }
        }

        /// <summary>Shows the fields' messages at the fields.</summary>
        protected virtual void DisplayWarningMessages()
        {
            foreach (Page p in m_pages)
                if (p.Panel != null && !p.Panel.IsDisposed)
                    p.Panel.Invalidate();
        }

        public virtual void UpdateFromChilds()
        {
        }

        public virtual void AddAttachmentValues()
        {
        }

        public virtual void RemoveAttachmentValues()
        {
        }

        /// <summary>The Σ button of a field: a dialog that sums amounts into the field.</summary>
        public virtual void ButtonSumatorClick(string field_name)
        {
            var dialog = new Pity.Base.Dialogs.KosztyUzyskaniaDialog();
            dialog.Text = "Sumowanie kwot - poz. " + field_name;
            dialog.FieldName = field_name;
            dialog.Document = this;
            dialog.ShowDialog();
        }

        /// <summary>Runs when the filing method changes; forms set which spouse fields are editable.</summary>
        public virtual void SetEnableMalzonek()
        {
        }
        #endregion

        #region Fields
        internal void RegisterField(PageField f)
        {
            m_fields.Add(f);
            if (!m_fieldsByName.ContainsKey(f.Name))
                m_fieldsByName.Add(f.Name, f);
        }

        /// <summary>The field of that name, or null.</summary>
        public PageField GetField(string name)
        {
            PageField f;
            if (name != null && m_fieldsByName.TryGetValue(name, out f))
                return f;
            return null;
        }

        /// <summary>The field at that index of the document-wide creation order.</summary>
        public PageField GetField(int index)
        {
            return m_fields[index];
        }

        public int GetFieldsCount()
        {
            return m_fields.Count;
        }

        public IEnumerable<PageField> Fields { get { return m_fields; } }

        /// <summary>The first field with that Tag ("Podatnik.Nip", "Tax.Year", …), or null.</summary>
        public PageField GetTagField(string tag)
        {
            return m_fields.FirstOrDefault(f => Equals(f.Tag, tag));
        }

        /// <summary>The field whose edit box is open.</summary>
        public bool FindEditField(out int index)
        {
            index = m_fields.FindIndex(f => f.EditControl != null);
            return index >= 0;
        }

        /// <summary>Called after the user changed a field: its old message goes, then the form recomputes.</summary>
        internal void FieldEdited(PageField pf)
        {
            RemoveErrorMessage(pf.Name);
            Validate(pf);
            if (pf.EditControl is System.Windows.Forms.CheckBox)
                ((System.Windows.Forms.CheckBox)pf.EditControl).Checked = (bool)pf.Value;
        }
        #endregion

        #region Values
        /// <summary>A field as an amount; a missing field reads 0 and ignores writes.</summary>
        public decimal this[string name]
        {
            get
            {
                PageField f = GetField(name);
                return f == null ? 0M : ToDecimalValue(f.Value);
            }
            set
            {
                GetField(name)?.SetValue(value);
            }
        }

        /// <summary>Any value as decimal: null and empty text give 0, a PageField gives its value.</summary>
        public static decimal ToDecimalValue(object value)
        {
            if (value == null) return 0M;
            if (value is PageField) return ToDecimalValue(((PageField)value).Value);
            if (value is bool) return (bool)value ? 1M : 0M;
            if (value is string)
            {
                string s = ((string)value).Replace(" ", "").Replace("\u00a0", "").Replace(',', '.');
                decimal d;
                return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0M;
            }
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public decimal ToDecimal(string name)
        {
            return this[name];
        }

        public decimal ToDecimal(object value)
        {
            return ToDecimalValue(value);
        }

        public bool ToBool(string name)
        {
            PageField f = GetField(name);
            return f != null && f.Value is bool && (bool)f.Value;
        }

        public string ToString(string name)
        {
            PageField f = GetField(name);
            if (f == null) return "";
            if (f.Value is string) return (string)f.Value;
            if (f.Value is bool) return (bool)f.Value ? "1" : "";
            return f.IsEmpty() ? "" : ToDecimalValue(f.Value).ToString(CultureInfo.InvariantCulture);
        }

        public sbyte ToByte(string name)
        {
            return (sbyte)this[name];
        }

        private IEnumerable<PageField> Range(int from, int to)
        {
            for (int i = from; i <= to; i++)
            {
                PageField f = GetField(i.ToString());
                if (f != null)
                    yield return f;
            }
        }

        /// <summary>Fields from one name to another in creation order, both included.</summary>
        private IEnumerable<PageField> Range(string from, string to)
        {
            int a = m_fields.IndexOf(GetField(from)), b = m_fields.IndexOf(GetField(to));
            if (a < 0 || b < 0) return Enumerable.Empty<PageField>();
            return m_fields.Skip(a).Take(b - a + 1);
        }

        public bool IsAllEmpty(int from, int to)
        {
            return Range(from, to).All(f => f.IsEmpty());
        }

        public bool IsAllEmpty(string[] names)
        {
            return names.Select(GetField).Where(f => f != null).All(f => f.IsEmpty());
        }

        public bool IsAllEntered(int from, int to)
        {
            return Range(from, to).All(f => !f.IsEmpty());
        }

        public bool IsAllEntered(string fromName, string toName)
        {
            var fields = Range(fromName, toName).ToList();
            return fields.Count > 0 && fields.All(f => !f.IsEmpty());
        }

        /// <summary>A correction: the box tagged pit.korekta is ticked.</summary>
        public bool IsKorekta()
        {
            PageField f = GetTagField("pit.korekta");
            return f != null && (bool)f.Value;
        }

        /// <summary>
        /// Checks every NIP/PESEL box: a wrong check digit is an error, and an editable, required
        /// box left empty is missing. Returns whether all are right.
        /// </summary>
        public bool CheckNipsPesels()
        {
            bool ok = true;
            foreach (PageNipPeselField f in m_fields.OfType<PageNipPeselField>())
            {
                string msg = "";
                if (!f.IsValid())
                    msg = f.Type == FieldType.Nip ? "Nieprawidłowy NIP" : "Nieprawidłowy NIP lub PESEL";
                else if (f.IsEmpty() && !f.IsReadOnly && (f.Attribute & Field.FieldAttribute.NotRequired) == 0)
                    msg = f.Type == FieldType.Nip ? "Wpisz NIP" : "Wpisz NIP lub PESEL";
                UpdateErrorMessage(WarningType.Error, f.Name, msg);
                ok &= msg.Length == 0;
            }
            return ok;
        }

        /// <summary>
        /// Tax on a base by the 2017 scale: 18% less the tax-reducing amount up to 85 528 zł,
        /// above that 15 395,04 zł plus 32% of the excess less the tapering amount. The reducing
        /// amount is 1188 zł up to 6600 zł, tapers to 556,02 zł at 11 000 zł, stays so to 85 528 zł
        /// and tapers to 0 at 127 000 zł. Below 6600 zł the result is negative; callers floor it.
        /// </summary>
        public static decimal CalcTax(decimal podstawa)
        {
            decimal kwota;
            if (podstawa <= 6600M)
                kwota = 1188M;
            else if (podstawa <= 11000M)
                kwota = 1188M - 631.98M * (podstawa - 6600M) / 4400M;
            else if (podstawa <= 127000M)
                kwota = podstawa <= 85528M ? 556.02M : 556.02M - 556.02M * (podstawa - 85528M) / 41472M;
            else
                kwota = 0M;

            decimal podatek = podstawa <= 85528M ? podstawa * 0.18M : 15395.04M + (podstawa - 85528M) * 0.32M;
            return Math.Round(podatek - kwota, 2, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region Attributes
        public void SetFieldAttribute(int from, int to, Field.FieldAttribute a)
        {
            foreach (PageField f in Range(from, to))
                f.Attribute = a;
        }

        public void SetFieldAttribute(string[] names, Field.FieldAttribute a)
        {
            foreach (string n in names)
            {
                PageField f = GetField(n);
                if (f != null)
                    f.Attribute = a;
            }
        }

        public void SetReadOnlyFieldAttribute(string[] names)
        {
            SetFieldAttribute(names, Field.FieldAttribute.ReadOnly);
        }

        /// <summary>Computed fields: the form fills them, the user cannot edit them.</summary>
        public void SetCalculateFields(string[] names)
        {
            SetReadOnlyFieldAttribute(names);
        }

        /// <summary>Keeps the taxpayer and spouse blocks in their order.</summary>
        public void PreventChangePodatnikOrder()
        {
            PodatnikOrderLocked = true;
        }
        #endregion

        #region Checkbox groups
        private List<PageField> Group(string[] names)
        {
            return names.Select(GetField).Where(f => f != null).ToList();
        }

        private static void KeepFirstChecked(List<PageField> group, PageField keep)
        {
            foreach (PageField f in group)
                if (f != keep && (bool)f.Value)
                    f.SetValue(false);
        }

        /// <summary>Like radio buttons: ticking one unticks the rest, and the ticked one cannot be unticked.</summary>
        public void CheckBoxesOnlyOne(PageField pf, params string[] names)
        {
            List<PageField> group = Group(names);
            if (pf != null && group.Contains(pf))
            {
                if ((bool)pf.Value)
                    KeepFirstChecked(group, pf);
                else if (!group.Any(f => (bool)f.Value))
                    pf.SetValue(true);
            }
            else
                KeepFirstChecked(group, group.FirstOrDefault(f => (bool)f.Value));
        }

        /// <summary>At most one ticked box.</summary>
        public void CheckBoxesOneOrNothing(PageField pf, params string[] names)
        {
            List<PageField> group = Group(names);
            if (pf != null && group.Contains(pf) && (bool)pf.Value)
                KeepFirstChecked(group, pf);
            else
                KeepFirstChecked(group, group.FirstOrDefault(f => (bool)f.Value));
        }

        /// <summary>At least one ticked box: unticking the last one is undone.</summary>
        public void CheckBoxesOneOrMore(PageField pf, params string[] names)
        {
            List<PageField> group = Group(names);
            if (pf != null && group.Contains(pf) && !(bool)pf.Value && !group.Any(f => (bool)f.Value))
                pf.SetValue(true);
        }
        #endregion

        #region Messages
        /// <summary>Sets the field's message; an empty message clears it.</summary>
        public void UpdateErrorMessage(WarningType t, string fieldName, string message)
        {
            if (string.IsNullOrEmpty(message) || t == WarningType.Clear)
            {
                RemoveErrorMessage(fieldName);
                return;
            }
            m_warnings[fieldName] = new FieldWarning { Type = t, Message = message };
            GetField(fieldName)?.Invalidate();
        }

        public void ClearErrorMessage(params string[] names)
        {
            foreach (string n in names)
                RemoveErrorMessage(n);
        }

        public void ClearErrorMessage(int from, int to)
        {
            for (int i = from; i <= to; i++)
                RemoveErrorMessage(i.ToString());
        }

        public void RemoveErrorMessage(string name)
        {
            if (m_warnings.Remove(name))
                GetField(name)?.Invalidate();
        }

        /// <summary>The field's message, or null.</summary>
        public FieldWarning GetErrorMessage(string name)
        {
            FieldWarning w;
            return m_warnings.TryGetValue(name, out w) ? w : null;
        }

        /// <summary>Every message by field name, in field order.</summary>
        public IEnumerable<KeyValuePair<string, FieldWarning>> Warnings
        {
            get
            {
                var order = m_fields.Select(f => f.Name).ToList();
                return m_warnings.OrderBy(w => order.IndexOf(w.Key) < 0 ? int.MaxValue : order.IndexOf(w.Key));
            }
        }
        #endregion

        #region Parent and child documents
        public List<Document> GetChildDocuments(DocType t)
        {
            if (m_documents == null) return new List<Document>();
            return m_documents.DocItems.Where(d => d.m_masterDocument == this && d.DocType == t).ToList();
        }

        public int GetChildCount(DocType t)
        {
            return GetChildDocuments(t).Count;
        }

        /// <summary>Writes how many attachments of that kind the document has.</summary>
        public void SetFieldChildCount(DocType t, string fieldName)
        {
            this[fieldName] = GetChildCount(t);
        }

        private List<Document> Siblings()
        {
            if (m_documents == null) return new List<Document> { this };
            return m_documents.DocItems.Where(d => d.m_masterDocument == m_masterDocument && d.DocType == DocType && d.Podatnik == Podatnik).ToList();
        }

        /// <summary>Writes how many attachments of this kind (for this person) the set has.</summary>
        public void SetFieldChildCount(string fieldName)
        {
            this[fieldName] = Siblings().Count;
        }

        /// <summary>Writes this attachment's number among those of its kind (for this person).</summary>
        public void SetChildNumber(string fieldName)
        {
            this[fieldName] = Siblings().IndexOf(this) + 1;
        }
        #endregion

        #region View
        /// <summary>Shows the document's pages in the panel, scaled to its width.</summary>
        public void ShowDocument(DocumentPanel panel)
        {
            PagePanel.Show(panel, this);
        }
        #endregion
    }
}
