using System.IO;

namespace Pity.Base.Properties
{
    internal class Resources
    {
        /// <summary>The OPP list of the PRO edition: an &lt;items&gt; document of &lt;opp&gt; entries.</summary>
        internal static byte[] opp_list => Read("Pity.Base.Properties.opp_list.xml");

        private static byte[] Read(string name)
        {
            using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream(name))
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
