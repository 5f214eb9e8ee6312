/*
 * Builds a Zalacznik_PIT_B object from a Document, filling the header, the Podmiot1 identity from
 * fields 1, 4, 5 and 6, and the detail positions. Positions 7 to 51 are copied in five groups
 * through AdapterHelper.SetFieldValue, and each group is copied only when doc.IsAllEntered is true
 * for its leading fields. The closing amounts and three two-option choices follow.
 */
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_B_Adapter
    {
        public static Zalacznik_PIT_B GetZalacznik_PIT_B(Document doc)
        {
            var Pit_B = new Zalacznik_PIT_B();

            Pit_B.Naglowek = new TNaglowek_PIT_B();
            Pit_B.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();

            Pit_B.Naglowek.WariantFormularza = 15;

            Pit_B.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();

            Pit_B.Podmiot1.NIP = doc.ToString("1");
            Pit_B.Podmiot1.ImiePierwsze = doc.ToString("5");
            Pit_B.Podmiot1.Nazwisko = doc.ToString("4");
            Pit_B.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.ToString("6"));

            Pit_B.PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe();

            Pit_B.PozycjeSzczegolowe.P_3 = doc.ToString("3");

            // A group is copied whole or not at all: when doc.IsAllEntered(7, 9) is true,
            // positions 7 through 12 are passed on, otherwise none are, even if 10 to 12 hold
            // values; the later groups follow the same pattern.
            if (doc.IsAllEntered(7, 9))
            {
                // These calls pass false as the last SetFieldValue argument, while the PIT-D,
                // PIT-M and PIT-O adapters pass true.
                for (int i = 7; i <= 12; ++i)
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(13,15))
            {
                for (int i = 13; i <= 18; ++i)
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(19, 23))
            {
                for (int i = 19; i <= 29; ++i)
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(30, 34))
            {
                for (int i = 30; i <= 40; ++i)
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(41, 45))
            {
                for (int i = 41; i <= 51; ++i)
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
            }

            Pit_B.PozycjeSzczegolowe.P_52 = doc.ToDecimal("52");
            Pit_B.PozycjeSzczegolowe.P_53 = doc.ToDecimal("53");
            Pit_B.PozycjeSzczegolowe.P_54 = doc.ToDecimal("54");
            Pit_B.PozycjeSzczegolowe.P_55 = doc.ToDecimal("55");

            // For each of 56, 57 and 58 the first option wins when both are checked, and with
            // neither checked the position keeps its initial value.
            if (doc.ToBool("56.1"))
                Pit_B.PozycjeSzczegolowe.P_56 = 1;
            else if (doc.ToBool("56.2"))
                Pit_B.PozycjeSzczegolowe.P_56 = 2;

            if (doc.ToBool("57.1"))
                Pit_B.PozycjeSzczegolowe.P_57 = 1;
            else if (doc.ToBool("57.2"))
                Pit_B.PozycjeSzczegolowe.P_57 = 2;

            if (doc.ToBool("58.1"))
                Pit_B.PozycjeSzczegolowe.P_58 = 1;
            else if (doc.ToBool("58.2"))
                Pit_B.PozycjeSzczegolowe.P_58 = 2;

            return Pit_B;
        }

    }
}
