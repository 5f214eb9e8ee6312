using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Pit.Types;
using Pity.Base.Documents;
using Pity.Base.Interfaces;
using Pity.Kreator.Components;

namespace Pity.Kreator
{
    /// <summary>
    /// Base of the form wizards: the wizard (mainWizard) with the list of its steps beside it,
    /// the set it fills (Kreator) and what the set holds (KreatorClass).
    /// </summary>
    public class KreatorComponent : UserControl
    {
        protected WizardControl mainWizard;
        private readonly ListBox kroki = new ListBox { Dock = DockStyle.Left, Width = 250, IntegralHeight = false, BorderStyle = BorderStyle.None };
        private readonly IFormZestaw formZestaw;

        public KreatorComponent(IFormZestaw form_Zestaw)
        {
            formZestaw = form_Zestaw;
            mainWizard = new WizardControl { Dock = DockStyle.Fill };
            kroki.SelectionMode = SelectionMode.None;
            kroki.DrawMode = DrawMode.OwnerDrawFixed;
            kroki.ItemHeight = 22;
            kroki.DrawItem += Kroki_DrawItem;
            // Raised on every page change and whenever a page is shown or hidden.
            mainWizard.CustomizeCommandButtons += (s, e) => PokazKroki();
            mainWizard.FinishClick += (s, e) => { if (ParentForm != null) ParentForm.DialogResult = DialogResult.OK; };
            mainWizard.CancelClick += (s, e) => { if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel; };
            Controls.Add(mainWizard);
            Controls.Add(kroki);
        }

        protected KreatorZestawu Kreator { get; private set; }
        protected DaneKreatora KreatorClass { get; private set; }

        /// <summary>Binds the wizard to the host's set; the derived wizards then bind their panels.</summary>
        public virtual void InitKreator()
        {
            KreatorGlobals.Docs = formZestaw.Docs;
            Kreator = new KreatorZestawu(formZestaw);
            KreatorClass = new DaneKreatora(formZestaw.Docs);
            SetFieldsNrPola();
        }

        /// <summary>Gives the panels' edits the numbers of the fields they fill.</summary>
        protected virtual void SetFieldsNrPola()
        {
        }

        /// <summary>
        /// Child relief from the PIT/O children table: the income (both persons') and the tax come
        /// from the main form; the count goes to both panels and the relief to the panel asking.
        /// </summary>
        protected void PoliczUlgeNaDzieci(string numerPola, PitOPodatekPanel sender, PitOPodatekPanel podatnik, PitOPodatekPanel malzonek)
        {
            Document pitO = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O).FirstOrDefault();
            Document md = KreatorGlobals.Docs.MainDocument;
            if (sender == null || pitO == null)
                return;
            if (md["195"] <= 0)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo("Kwota podatku jest równa 0.\nBrak możliwości obliczenia ulgi na dzieci");
                return;
            }
            var dzieci = new Pity.Base.Dialogs.PitODzieci(pitO, KreatorGlobals.Docs);
            dzieci.Dochod = md["157"] + md["158"];
            dzieci.SetData();
            if (dzieci.ShowDialog() != DialogResult.OK)
            {
                dzieci.Dispose();
                return;
            }
            podatnik.LiczbaDzieci = malzonek.LiczbaDzieci = dzieci.LiczbaDzieci;
            sender.ulgaDzieciPodatnikEdit.Wartosc = dzieci.UlgaPodatnikCalosc;
            dzieci.Dispose();
        }

        /// <summary>The steps: visible pages by their Tag "group|step", the current one marked.</summary>
        private void PokazKroki()
        {
            kroki.Items.Clear();
            foreach (BaseWizardPage p in mainWizard.Pages.Where(p => p.Visible))
            {
                string[] tag = (Convert.ToString(p.Tag) + "|").Split('|');
                if (tag[0].Length > 0)
                    kroki.Items.Add(tag[0]);
                kroki.Items.Add(p);
            }
            kroki.Invalidate();
        }

        private void Kroki_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            object item = kroki.Items[e.Index];
            var page = item as BaseWizardPage;
            bool biezacy = page != null && page == mainWizard.SelectedPage;
            e.Graphics.FillRectangle(biezacy ? Brushes.LightSteelBlue : Brushes.White, e.Bounds);
            string text = page == null ? item.ToString() : "    " + (Convert.ToString(page.Tag) + "|").Split('|')[1];
            using (var font = new Font(e.Font, page == null || biezacy ? FontStyle.Bold : FontStyle.Regular))
                e.Graphics.DrawString(text, font, Brushes.Black, e.Bounds.X + 4, e.Bounds.Y + 3);
        }
    }
}
