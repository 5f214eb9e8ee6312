/*
 * Asks which reliefs the taxpayer and the spouse use, with one pair of check boxes per relief.
 * Each change raises PitOPytaniaEvent with the relief, the new state and whose box it is.
 * VisibleMalzonek shows or hides the spouse column. OdDochoduVisible and OdPodatkuVisible report
 * whether any box of the income group or the tax group is checked, for either person.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Pity.Kreator.Events;

namespace Pity.Kreator.Components
{
    /// <summary>Pytania PIT-O: ulgi, z których korzysta podatnik (i małżonek).</summary>
    public class PitOPytaniaPanel : KreatorPanel
    {
        public delegate void PitOPytaniaEventHandler(object sender, PitOOdliczeniaEvent e);
        public event PitOPytaniaEventHandler PitOPytaniaEvent;

        /// <summary>
        /// Defines the income-deduction group. Any Ulga not listed here counts as a tax deduction
        /// in OdPodatkuVisible.
        /// </summary>
        private static readonly Ulga[] odDochodu = { Ulga.Darowizna, Ulga.Rehabilitacja, Ulga.Internet, Ulga.NienalezniePobraneSwiadczenia, Ulga.NoweTechnologie, Ulga.IKZE, Ulga.InneDochod };
        private readonly Dictionary<Ulga, CheckBox> podatnik = new Dictionary<Ulga, CheckBox>();
        private readonly Dictionary<Ulga, CheckBox> malzonek = new Dictionary<Ulga, CheckBox>();
        private readonly Label malzonekNaglowek;

        public PitOPytaniaPanel()
        {
            Title = "Z jakich ulg korzystasz?";
            // The spouse header is kept in a field so VisibleMalzonek can hide it together with
            // the boxes.
            Wiersz("Odliczenia od dochodu", new Label { Text = "Podatnik" }, malzonekNaglowek = new Label { Text = "Małżonek" });
            Dodaj(Ulga.Darowizna, "Darowizny");
            Dodaj(Ulga.Rehabilitacja, "Wydatki na cele rehabilitacyjne");
            Dodaj(Ulga.Internet, "Wydatki za użytkowanie sieci Internet");
            Dodaj(Ulga.NienalezniePobraneSwiadczenia, "Zwrot nienależnie pobranych świadczeń");
            Dodaj(Ulga.NoweTechnologie, "Wydatki na nabycie nowych technologii");
            Dodaj(Ulga.IKZE, "Wpłaty na IKZE");
            Dodaj(Ulga.InneDochod, "Inne odliczenia od dochodu");
            // A header row with no controls, separating the two groups.
            Wiersz("Odliczenia od podatku");
            Dodaj(Ulga.WyszkolenieUczniow, "Wyszkolenie uczniów");
            Dodaj(Ulga.SkladkiSpoleczne, "Składki na ubezpieczenia społeczne");
            Dodaj(Ulga.Prorodzinna, "Ulga na dzieci");
            Dodaj(Ulga.Art27gUstawy, "Ulga z art. 27g ustawy");
            Dodaj(Ulga.InnePodatek, "Inne odliczenia od podatku");
        }

        private void Dodaj(Ulga ulga, string opis)
        {
            // Names come from the enum, for example "Darowizna" and "DarowiznaMalzonek".
            var p = new CheckBox { Name = ulga.ToString() };
            var m = new CheckBox { Name = ulga + "Malzonek" };
            // The handlers capture their own box and read Checked when the event fires, so the
            // event always carries the new state.
            p.CheckedChanged += (s, e) => PitOPytaniaEvent?.Invoke(this, new PitOOdliczeniaEvent { Ulga = ulga, ItemChecked = p.Checked, Malzonek = false });
            m.CheckedChanged += (s, e) => PitOPytaniaEvent?.Invoke(this, new PitOOdliczeniaEvent { Ulga = ulga, ItemChecked = m.Checked, Malzonek = true });
            podatnik[ulga] = p;
            malzonek[ulga] = m;
            Wiersz(opis, p, m);
        }

        public void VisibleMalzonek(LayoutVisibility v)
        {
            // Only LayoutVisibility.Always shows the column, and every other value hides it.
            bool visible = v == LayoutVisibility.Always;
            malzonekNaglowek.Visible = visible;
            foreach (CheckBox c in malzonek.Values)
            {
                c.Visible = visible;
                // Unchecking a checked box fires CheckedChanged, so listeners get ItemChecked
                // false with Malzonek true for each spouse relief that was selected.
                if (!visible)
                    c.Checked = false;
            }
        }

        /// <summary>Zaznaczona jest któraś z ulg odliczanych od dochodu.</summary>
        public bool OdDochoduVisible() => Zaznaczona(u => odDochodu.Contains(u));

        /// <summary>Zaznaczona jest któraś z ulg odliczanych od podatku.</summary>
        public bool OdPodatkuVisible() => Zaznaczona(u => !odDochodu.Contains(u));

        /// <summary>
        /// Both people are searched, but hidden spouse boxes have been unchecked, so they never
        /// count.
        /// </summary>
        private bool Zaznaczona(Func<Ulga, bool> grupa) =>
            podatnik.Concat(malzonek).Any(p => grupa(p.Key) && p.Value.Checked);
    }
}
