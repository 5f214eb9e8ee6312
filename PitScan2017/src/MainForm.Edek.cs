using System;
using System.Drawing;
using System.Windows.Forms;
using eDeklaracje.Form;
using NHibernate;
using PitDB;
using PitDB.Model;
using Pity.Base;

namespace PitScan2017
{
    /// <summary>e-Deklaracje: sends the open set, fetches its UPO again, prints and previews the UPO.</summary>
    public partial class MainForm
    {
        private readonly ToolStripMenuItem m_menuEdek = new ToolStripMenuItem("e-&Deklaracje");

        partial void InitEdek()
        {
            m_menuEdek.DropDownItems.Add("&Wyślij zestaw...", null, (s, e) => WyslijZestaw());
            m_menuEdek.DropDownItems.Add("&Pobierz UPO ponownie...", null, (s, e) => PobierzUpo());
            m_menuEdek.DropDownItems.Add("Pod&gląd UPO", null, (s, e) => UpoZestawu()?.PodgladUpo());
            m_menuEdek.DropDownItems.Add("&Drukuj UPO...", null, (s, e) => UpoZestawu()?.Print());
            m_menu.Items.Insert(m_menu.Items.IndexOf(m_menuNarzedzia), m_menuEdek);
        }

        private void WyslijZestaw()
        {
            if (CurrentDocuments == null || CurrentDocuments.DocItems.Count == 0) {
                CommonDialogs.MessageBoxInfo("Brak otwartego zestawu do wysłania");
                return;
            }
            using (var dialog = new WysylkaDialog(true)) {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try {
                    // The set is saved first, so its declaration can point to it.
                    ZestawDB.Save(CurrentDocuments);
                } catch (Exception ex) {
                    CommonDialogs.MessageBoxError(ex);
                    return;
                }
                using (var sender = new EdeklaracjeSender(dialog.BramkaTestowa))
                    if (sender.SendDocument(CurrentDocuments, dialog.Kwota, dialog.Podpis))
                        PokazWynikWysylki(CurrentDocuments.Zestaw.Deklaracja);
            }
        }

        private void PobierzUpo()
        {
            Deklaracje deklaracja = CurrentDocuments?.Zestaw?.Deklaracja;
            if (deklaracja == null || string.IsNullOrEmpty(deklaracja.Refid)) {
                CommonDialogs.MessageBoxInfo("Zestaw nie został wysłany");
                return;
            }
            using (var dialog = new WysylkaDialog(false)) {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try {
                    new EdekGate(dialog.BramkaTestowa).PobierzUPO(CurrentDocuments.Zestaw);
                    Zapisz(CurrentDocuments.Zestaw, deklaracja);
                    PokazWynikWysylki(deklaracja);
                } catch (Exception ex) {
                    CommonDialogs.MessageBoxError(ex);
                }
            }
        }

        private static void Zapisz(params object[] encje)
        {
            using (ISession session = DBConnector.NewSession())
            using (ITransaction tx = session.BeginTransaction()) {
                foreach (object encja in encje)
                    session.SaveOrUpdate(encja);
                tx.Commit();
            }
        }

        private static void PokazWynikWysylki(Deklaracje deklaracja)
        {
            if (deklaracja.Czypobranoupo)
                CommonDialogs.MessageBoxInfo("Pobrano UPO, numer referencyjny " + deklaracja.Refid);
            else
                CommonDialogs.MessageBoxInfo("Bramka nie wydała UPO, status " + deklaracja.Resultcode + ": " + deklaracja.Resultdesc);
        }

        private PrintUpo UpoZestawu()
        {
            Deklaracje deklaracja = CurrentDocuments?.Zestaw?.Deklaracja;
            if (deklaracja == null || !deklaracja.Czypobranoupo) {
                CommonDialogs.MessageBoxInfo("Nie ma UPO dla tego zestawu");
                return null;
            }
            return new PrintUpo { Deklaracja = deklaracja };
        }

        /// <summary>The gateway (test or production) and, for sending, the signature or the income amount.</summary>
        private class WysylkaDialog : Form
        {
            private readonly RadioButton m_testowa = new RadioButton { Text = "Bramka testowa", Checked = true, AutoSize = true };
            private readonly RadioButton m_produkcyjna = new RadioButton { Text = "Bramka produkcyjna", AutoSize = true };
            private readonly RadioButton m_bezPodpisu = new RadioButton { Text = "Bez podpisu kwalifikowanego (dane autoryzujące)", Checked = true, AutoSize = true };
            private readonly RadioButton m_podpis = new RadioButton { Text = "Podpis kwalifikowany", AutoSize = true };
            private readonly NumericUpDown m_kwota = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000000, ThousandsSeparator = true, Width = 150 };

            public WysylkaDialog(bool wysylka)
            {
                Text = wysylka ? "Wysyłka do e-Deklaracji" : "Pobranie UPO";
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                MinimizeBox = MaximizeBox = false;
                var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(10), AutoSize = true };
                var bramka = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
                bramka.Controls.AddRange(new Control[] { m_testowa, m_produkcyjna });
                panel.Controls.Add(bramka);
                if (wysylka) {
                    var podpis = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
                    podpis.Controls.AddRange(new Control[] { m_bezPodpisu, m_podpis });
                    panel.Controls.Add(podpis);
                    panel.Controls.Add(new Label { Text = "Kwota przychodu z zeznania za rok poprzedni:", AutoSize = true });
                    panel.Controls.Add(m_kwota);
                    m_podpis.CheckedChanged += (s, e) => m_kwota.Enabled = !m_podpis.Checked;
                }
                var ok = new Button { Text = wysylka ? "Wyślij" : "Pobierz", DialogResult = DialogResult.OK };
                var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                var przyciski = new FlowLayoutPanel { AutoSize = true };
                przyciski.Controls.AddRange(new Control[] { ok, anuluj });
                panel.Controls.Add(przyciski);
                Controls.Add(panel);
                AcceptButton = ok;
                CancelButton = anuluj;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }

            public bool BramkaTestowa => m_testowa.Checked;
            public bool Podpis => m_podpis.Checked;
            public decimal Kwota => m_kwota.Value;
        }
    }
}
