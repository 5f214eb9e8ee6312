using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    /// <summary>
    /// Tax office, identity and address of a PIT-36 filer: the schema types are shared with PIT-39,
    /// so its helper serves here too.
    /// </summary>
    public class Pit36Helper : PIT39.Pit39Helper
    {
        /// <summary>The spouse's address, built the same way as the taxpayer's.</summary>
        public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania2(string rola, Document doc)
        {
            return GetOsobaFizyczna1AdresZamieszkania(rola, doc);
        }

        public static TKodKraju? GetCountryCode(Document doc, string name)
        {
            return PIT39.Pit_ZG_Adapter.GetCountryCode(doc, name);
        }
    }
}
