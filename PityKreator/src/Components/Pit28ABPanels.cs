using System.Linq;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>PIT-28A: rodzaj i miejsce działalności oraz przychody według stawek (poz. 8-22).</summary>
    public class Pit28APanel : KreatorPanel
    {
        private readonly Pola pola = new Pola { Dock = DockStyle.Fill };
        private readonly TextBox rodzaj, miejsce;

        public Pit28APanel()
        {
            pola.Title = "PIT-28A: przychody z działalności";
            rodzaj = pola.Dodaj("Rodzaj działalności (poz. 6)", "6", new TextBox());
            miejsce = pola.Dodaj("Miejsce prowadzenia (poz. 7)", "7", new TextBox());
            pola.Kwoty(8, 22, 3);
            Controls.Add(pola);
        }

        public bool ValidateData(ref string err)
        {
            if (rodzaj.Text.Trim().Length == 0)
                err = "Wpisz rodzaj działalności";
            else if (pola.Puste() || pola.Wszystkie.Values.OfType<Inputs.KwotaEdit>().All(k => k.Wartosc == 0))
                err = "Wpisz kwotę przychodu";
            else
                return true;
            return false;
        }

        /// <summary>Writes the first PIT-28A of the set, which passes its revenue to PIT-28.</summary>
        public void CommitData()
        {
            Zapisz(KreatorGlobals.Docs.GetDocuments(DocType.PIT_28A)[0], pola.Wszystkie);
        }

        public void SetStartFocus()
        {
            rodzaj.Focus();
        }
    }

    /// <summary>PIT-28B: przychody ze spółek według stawek (poz. 65-76).</summary>
    public class Pit28BPanel : KreatorPanel
    {
        private readonly Pola pola = new Pola { Dock = DockStyle.Fill };

        public Pit28BPanel()
        {
            pola.Title = "PIT-28B: przychody ze spółek";
            pola.Kwoty(65, 76, 3);
            Controls.Add(pola);
        }

        public bool ValidateData(ref string err)
        {
            if (!pola.Puste())
                return true;
            err = "Wpisz kwotę przychodu";
            return false;
        }

        /// <summary>Writes the first PIT-28B of the set, which passes its revenue to PIT-28.</summary>
        public void CommitData()
        {
            Zapisz(KreatorGlobals.Docs.GetDocuments(DocType.PIT_28B)[0], pola.Wszystkie);
        }

        public void SetStartFocus()
        {
            pola.Wszystkie["65"].Focus();
        }
    }
}
