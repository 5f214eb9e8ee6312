using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Pity.Base
{
    public static class Tools
    {
        /// <summary>
        /// Asks the public-IP service named in the PublicIpUrl setting, which answers with the
        /// caller's address as plain text.
        /// </summary>
        public static string GetPublicIP()
        {
            string url = ConfigurationManager.AppSettings["PublicIpUrl"];
            if (string.IsNullOrEmpty(url))
                return GetIPAddress();
            using (var client = new WebClient())
                return client.DownloadString(url).Trim();
        }

        /// <summary>The first IPv4 address of this machine, or an empty string.</summary>
        public static string GetIPAddress()
        {
            var address = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address?.ToString() ?? string.Empty;
        }
    }
}
