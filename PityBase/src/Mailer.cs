using System.Configuration;
using System.Net.Mail;

namespace Pity.Base.Mailer
{
    /// <summary>
    /// Sends a plain-text message by SMTP to one address. The server comes from the SmtpHost and
    /// SmtpPort settings (this machine by default).
    /// </summary>
    public class Mailer
    {
        private readonly string toAddress;

        public Mailer(string toAddress)
        {
            this.toAddress = toAddress;
        }

        public void SendMessage(string subject, string body)
        {
            string host = ConfigurationManager.AppSettings["SmtpHost"] ?? "localhost";
            int port = int.TryParse(ConfigurationManager.AppSettings["SmtpPort"], out int p) ? p : 25;
            using (var client = new SmtpClient(host, port))
            using (var message = new MailMessage(toAddress, toAddress, subject, body))
            {
                message.BodyEncoding = System.Text.Encoding.UTF8;
                message.SubjectEncoding = System.Text.Encoding.UTF8;
                client.Send(message);
            }
        }
    }
}
