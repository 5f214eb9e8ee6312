using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Pit.Types;
using Pity.Base.Documents;
using Pity.Base.Interfaces;
using Xunit;
using Xunit.Abstractions;

namespace PitScan2017.Tests
{
    public class KreatorSmoke
    {
        private readonly ITestOutputHelper o;
        public KreatorSmoke(ITestOutputHelper o) { this.o = o; }
        class Host : Form, IFormZestaw { public Documents Docs { get; set; } public string SaveZestaw() => "OK"; }

        [Fact]
        public void Smoke()
        {
            var docs = new Documents();
            docs.CreateMainDocument(DocType.PIT_37, new DocumentParameters { SposobRozliczenia = SposobRozliczenia.MALZONEK });
            docs.AddAttachment(DocType.PIT_O, true);
            var host = new Host { Docs = docs };
            foreach (var k in new Pity.Kreator.KreatorComponent[] { new Pity.Kreator.KreatorPit36.KreatorPit36(true, host), new Pity.Kreator.KreatorPit28.KreatorPit28(host) })
            {
                host.Controls.Clear();
                k.Dock = DockStyle.Fill;
                host.Controls.Add(k);
                k.InitKreator();
                host.Show();
                var w = k.Controls.OfType<WizardControl>().Single();
                for (int i = 0; i < 40; i++)
                {
                    o.WriteLine(w.SelectedPage.Name);
                    if (!w.SelectNextPage()) break;
                }
                o.WriteLine("stop at " + w.SelectedPage.Name);
            }
        }
    }
}
