/*
 * Summarises the chosen set for the wizard by counting each attachment type separately for the
 * taxpayer and the spouse. It adds an option flag when a PIT-28B is present and keeps the PIT/ZG
 * documents for both people.
 */
using System.Collections.Generic;
using System.Linq;
using Pit.Types;
using Pity.Base.Documents;

namespace Pity.Kreator
{
    /// <summary>What the chosen set holds: its attachments counted per person, options and the PIT/ZG countries.</summary>
    public class DaneKreatora
    {
        /// <summary>
        /// Counts for one attachment type, split by the person the document belongs to.
        /// </summary>
        public class Zalacznik
        {
            public int IloscPodatnik { get; set; }
            public int IloscMalzonek { get; set; }
        }

        public DaneKreatora(Documents docs)
        {
            // The first item of DocItems is skipped, so it is never counted as an attachment.
            foreach (Document d in docs.DocItems.Skip(1))
            {
                Zalacznik z;
                // The entry is created the first time a type appears. Two taxpayer PIT/ZG
                // documents and one spouse PIT/ZG give IloscPodatnik 2 and IloscMalzonek 1.
                if (!Attachment.TryGetValue(d.DocType, out z))
                    Attachment[d.DocType] = z = new Zalacznik();
                if (d.Podatnik)
                    z.IloscPodatnik++;
                else
                    z.IloscMalzonek++;
            }
            // PIT-28B (partnership) needs the taxpayer's NIP.
            if (Attachment.ContainsKey(DocType.PIT_28B))
                OpcjeDodatkowe["dzialGospodarczaNip"] = true;
            // The boolean argument chooses between the two lists. Their order here matches the
            // podatnik and malzonek parameters of PitZgPanel.SetDocs.
            KrajePitZg = docs.GetDocuments(DocType.PIT_ZG, true);
            KrajeZgMalzonek = docs.GetDocuments(DocType.PIT_ZG, false);
        }

        public Dictionary<DocType, Zalacznik> Attachment { get; } = new Dictionary<DocType, Zalacznik>();
        public Dictionary<string, object> OpcjeDodatkowe { get; } = new Dictionary<string, object>();
        /// <summary>The taxpayer's PIT/ZG attachments, one per country.</summary>
        public List<Document> KrajePitZg { get; }
        /// <summary>
        /// The spouse's PIT/ZG attachments.
        /// </summary>
        public List<Document> KrajeZgMalzonek { get; }
    }
}
