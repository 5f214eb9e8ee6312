using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PitDB;
using PitDB.Model;
using Pity.Base;
using Pity.Base.CustomMessageBox;
using Xunit;

namespace PitScan2017.Tests
{
    /// <summary>
    /// Moves Variables.AppDataFolder (options, error log, downloads) to a folder of the tests' own by
    /// renaming the program, and removes that folder afterwards.
    /// </summary>
    public class BaseFolder : IDisposable
    {
        private readonly string name = Variables.PROGRAM_NAME;

        public BaseFolder() { Variables.PROGRAM_NAME = name + ".Tests"; }

        public void Dispose()
        {
            if (Directory.Exists(Variables.AppDataFolder))
                Directory.Delete(Variables.AppDataFolder, true);
            Variables.PROGRAM_NAME = name;
        }
    }

    public class BaseTests : IClassFixture<BaseFolder>
    {
        private static string DbFolder => Path.Combine(Variables.AppDataFolder, "baza");

        [Fact]
        public void OptionsAreSavedAndLoadedBack()
        {
            var options = new ApplicationOptions();
            options.Data.DataFolder = Path.Combine(Variables.AppDataFolder, "dane");
            options.Data.DatabaseFolder = DbFolder;
            options.Data.AutomaticUpdates = false;
            options.Data.ShowOppInfo = false;
            options.Data.ShowAd = false;
            options.Save();

            var loaded = new ApplicationOptions();
            loaded.Load();
            Assert.Equal(Path.Combine(Variables.AppDataFolder, "dane"), loaded.Data.DataFolder);
            Assert.Equal(DbFolder, loaded.Data.DatabaseFolder);
            Assert.False(loaded.Data.AutomaticUpdates || loaded.Data.ShowOppInfo || loaded.Data.ShowAd);
        }

        [Fact]
        public void OppDataIsReadFromOppXml()
        {
            using (CloseBoxes())
                OppSettings.Load();
            Assert.Equal("0000000001", OppSettings.OppData.KRS);
            Assert.Equal("Pomoc dzieciom", OppSettings.OppData.Target.CelSzczegolowy.Single());
        }

        [Fact]
        public void OppListIsReadFromResources()
        {
            var list = OppSettings.GetProOpp();
            Assert.Equal(new[] { "0000000001", "0000000002" }, list.Items.Select(o => o.KRS));
        }

        [Fact]
        public void DatabaseIsCreatedAtStartAndKeepsTaxpayers()
        {
            StartMainForm(false).Dispose();
            Assert.True(File.Exists(Path.Combine(DbFolder, "BazaPit.db")));

            int id;
            using (var session = DBConnector.NewSession())
            {
                var office = session.QueryOver<Urzedyskarbowe>().Where(u => u.Kod == "1471").SingleOrDefault();
                Assert.Equal("Pierwszy Mazowiecki Urząd Skarbowy w Warszawie", office.Nazwa);
                var address = new Adresy { Miejscowosc = "Warszawa", Ulica = "Długa", Nrdomu = "1" };
                session.Save(address);
                id = (int)session.Save(new Podatnicy { Name = "Kowalski", Surname = "Jan", Adres = address, UrzadSkarbowy = office });
                session.Flush();
            }
            using (var session = DBConnector.NewSession())
            {
                var taxpayer = session.Get<Podatnicy>(id);
                Assert.Equal("Kowalski", taxpayer.Name);
                Assert.Equal("Warszawa", taxpayer.Adres.Miejscowosc);
                Assert.Equal("1471", taxpayer.UrzadSkarbowy.Kod);
                // The office's list is keyed on IdUs, the column the taxpayer writes.
                Assert.Equal(id, taxpayer.UrzadSkarbowy.Podatnicy.Single().IdPodatnik);
            }
        }

        [Fact]
        public void SetFindsItsOwnDeclaration()
        {
            StartMainForm(false).Dispose();
            int first, second;
            using (var session = DBConnector.NewSession())
            {
                var withDeclaration = new Zestawy { Nazwa = "B" };
                first = (int)session.Save(new Zestawy { Nazwa = "A" });
                second = (int)session.Save(withDeclaration);
                session.Save(new Deklaracje { Refid = "REF-B", Resultcode = "200", Zestaw = withDeclaration });
                session.Flush();
            }
            using (var session = DBConnector.NewSession())
            {
                Assert.Null(session.Get<Zestawy>(first).Deklaracja);
                Assert.Equal("REF-B", session.Get<Zestawy>(second).Deklaracja.Refid);
            }
        }

        [Fact]
        public void ErrorIsLoggedAndMailed()
        {
            var smtp = new TcpListener(IPAddress.Loopback, 0);
            smtp.Start();
            try
            {
                SetSetting("SmtpHost", "127.0.0.1");
                SetSetting("SmtpPort", ((IPEndPoint)smtp.LocalEndpoint).Port.ToString());
                string[] received = null;
                var server = new Thread(() => received = ReceiveMail(smtp)) { IsBackground = true };
                server.Start();

                using (CloseBoxes())
                    CommonDialogs.MessageBoxError(new Exception("Błąd testowy 42"));

                Assert.Contains("Błąd testowy 42", File.ReadAllText(Path.Combine(Variables.AppDataFolder, "Errors", "log.txt")));
                Assert.True(server.Join(20000), "no mail reached the SMTP listener");
                Assert.Equal("RCPT TO:<bledy@program.example>", received[0]);
                Assert.Contains("Błąd testowy 42", received[1]);
            }
            finally
            {
                smtp.Stop();
            }
        }

        [Fact]
        public void UpdateIsDownloadedAndStartedAfterClose()
        {
            string marker = Path.Combine(Variables.AppDataFolder, "installer-ran.txt");
            byte[] installer = BuildInstaller(marker);
            int port = FreePort();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            try
            {
                string requested = null;
                Task.Run(() =>
                {
                    HttpListenerContext context = http.GetContext();
                    requested = context.Request.Url.AbsolutePath;
                    context.Response.OutputStream.Write(installer, 0, installer.Length);
                    context.Response.Close();
                });
                SetSetting("UpdatesUrlPro", "http://127.0.0.1:" + port + "/update/pro/");

                MainForm form = StartMainForm(true);
                form.Dispose();
                using (CloseBoxes())
                    form.StartUpdate();

                Assert.Equal("/update/pro/PitScanProSetup.exe", requested);
                Assert.Equal(installer, File.ReadAllBytes(Path.Combine(Variables.AppDataFolder, "PitScanProSetup.exe")));
                for (int i = 0; i < 100 && !File.Exists(marker); i++)
                    Thread.Sleep(100);
                Assert.Equal("/SILENT", File.ReadAllText(marker));
            }
            finally
            {
                http.Close();
            }
        }

        /// <summary>Saves options with the tests' database folder, then starts the main window's core.</summary>
        private static MainForm StartMainForm(bool automaticUpdates)
        {
            var options = new ApplicationOptions();
            options.Data.DatabaseFolder = DbFolder;
            options.Data.AutomaticUpdates = automaticUpdates;
            options.Save();
            using (CloseBoxes())
                return new MainForm();
        }

        /// <summary>Closes every MsgBox that opens until the result is disposed, so no test waits on one.</summary>
        private static IDisposable CloseBoxes()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (MsgBox box in Application.OpenForms.OfType<MsgBox>().ToList())
                    box.Close();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Sets an appSettings value for this process. The configuration is read once and kept
        /// (Mono ignores RefreshSection), so the kept one is changed in place; no file is written.
        /// </summary>
        private static void SetSetting(string key, string value)
        {
            _ = ConfigurationManager.AppSettings;
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var cfg = (System.Configuration.Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            cfg.AppSettings.Settings.Remove(key);
            cfg.AppSettings.Settings.Add(key, value);
        }

        /// <summary>Minimal SMTP server for one message: returns its RCPT TO line and its decoded body.</summary>
        private static string[] ReceiveMail(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                string rcpt = null;
                var data = new StringBuilder();
                writer.WriteLine("220 localhost");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    if (line.StartsWith("RCPT TO:"))
                        rcpt = line;
                    if (line == "DATA")
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        for (string part; (part = reader.ReadLine()) != ".";)
                            data.AppendLine(part);
                    }
                    if (line == "QUIT")
                    {
                        writer.WriteLine("221 Bye");
                        break;
                    }
                    writer.WriteLine("250 OK");
                }
                string message = data.ToString();
                string body = message.Substring(message.IndexOf(Environment.NewLine + Environment.NewLine)).Trim();
                return new[] { rcpt, Encoding.UTF8.GetString(Convert.FromBase64String(body)) };
            }
        }

        /// <summary>A stand-in installer: a small program that writes the arguments it got to a file.</summary>
        private static byte[] BuildInstaller(string marker)
        {
            string exe = Path.Combine(Path.GetTempPath(), "PitScanProSetup-" + Guid.NewGuid().ToString("N") + ".exe");
            string source = "class Setup { static void Main(string[] a) { System.IO.File.WriteAllText(@\"" + marker + "\", string.Join(\" \", a)); } }";
            CompilerResults result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe }, source);
            Assert.False(result.Errors.HasErrors);
            byte[] bytes = File.ReadAllBytes(exe);
            File.Delete(exe);
            return bytes;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
