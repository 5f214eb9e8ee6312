/*
 * Builds a Zalacznik_PIT_BR schema object from one Document in a single static call. It reads form
 * values by key through the Document helpers and copies them into the header, the Podmiot1
 * identity block and PozycjeSzczegolowe. Identity values come from tag fields whose key prefix
 * depends on doc.Podatnik, while numbered positions are read as decimals, booleans or strings.
 * Optional decimal positions are written only when greater than zero, together with their
 * Specified flag where the code sets one. Up to three table D rows are collected into an array,
 * which is attached only when at least one row exists.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Pity.Base.Documents;

using eDeklaracje.Form.Schema.PIT36;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_BR_Adapter
    {
        public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc)
        {
            var Pit_BR = new Zalacznik_PIT_BR();

            Pit_BR.Naglowek = new TNaglowek_PIT_BR();
            Pit_BR.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();

            Pit_BR.Naglowek.WariantFormularza = 2;

            // The prefix selects whose tag fields are read: "Podatnik" when doc.Podatnik is true,
            // otherwise "Malzonek", so the spouse case builds keys such as "Malzonek.Nip".
            string osoba = "Podatnik";
            if (!doc.Podatnik)
                osoba = "Malzonek";

            Pit_BR.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();
            // Each tag field's Value is turned into text with ToString, so a tag whose Value is
            // null throws here before any position is read.
            Pit_BR.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(osoba + ".BirdthDate").Value.ToString());
            Pit_BR.Podmiot1.ImiePierwsze = doc.GetTagField(osoba + ".Surname").Value.ToString();
            Pit_BR.Podmiot1.Nazwisko = doc.GetTagField(osoba + ".Name").Value.ToString();
            Pit_BR.Podmiot1.NIP = doc.GetTagField(osoba + ".Nip").Value.ToString();

            Pit_BR.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();

            // A scratch value shared by the optional amounts below; each block overwrites it
            // before its greater-than-zero test.
            decimal val = 0;

            // A two-option choice where 7.1 wins when both are checked; with neither checked, P_7
            // keeps the value the new object started with.
            if (doc.ToBool("7.1"))
                Pit_BR.PozycjeSzczegolowe.P_7 = 1;
            else if (doc.ToBool("7.2"))
                Pit_BR.PozycjeSzczegolowe.P_7 = 2;

            // P_8, P_14, P_17 and P_20 are copied unconditionally, so a zero entry is written as
            // read, unlike the optional positions around them.
            Pit_BR.PozycjeSzczegolowe.P_8 = doc.ToDecimal("8");

            val = doc.ToDecimal("9");

            // Zero and negative amounts both count as absent: 0 or -5 leaves P_9 unset with
            // P_9Specified false, while 120.50 writes both.
            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_9 = val;
                Pit_BR.PozycjeSzczegolowe.P_9Specified = true;
            }


            val = doc.ToDecimal("10");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_10 = val;
                Pit_BR.PozycjeSzczegolowe.P_10Specified = true;
            }

            val = doc.ToDecimal("11");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_11 = val;
                Pit_BR.PozycjeSzczegolowe.P_11Specified = true;
            }

            val = doc.ToDecimal("12");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_12 = val;
                Pit_BR.PozycjeSzczegolowe.P_12Specified = true;
            }

            val = doc.ToDecimal("13");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_13 = val;
            }

            Pit_BR.PozycjeSzczegolowe.P_14 = doc.ToDecimal("14");

            val = doc.ToDecimal("15");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_15 = val;
                Pit_BR.PozycjeSzczegolowe.P_15Specified = true;
            }

            val = doc.ToDecimal("16");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_16 = val;
                Pit_BR.PozycjeSzczegolowe.P_16Specified = true;
            }

            Pit_BR.PozycjeSzczegolowe.P_17 = doc.ToDecimal("17");

            val = doc.ToDecimal("18");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_18 = val;
            }

            val = doc.ToDecimal("19");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_19 = val;
                Pit_BR.PozycjeSzczegolowe.P_19Specified = true;
            }

            Pit_BR.PozycjeSzczegolowe.P_20 = doc.ToDecimal("20");

            val = doc.ToDecimal("21");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_21 = val;
                Pit_BR.PozycjeSzczegolowe.P_21Specified = true;
            }

            val = doc.ToDecimal("22");

            if (val > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_22 = val;
                Pit_BR.PozycjeSzczegolowe.P_22Specified = true;
            }

            // The same first-option-wins choice as P_7, applied here to P_23 and below to P_24.
            if (doc.ToBool("23.1"))
                Pit_BR.PozycjeSzczegolowe.P_23 = 1;
            else if (doc.ToBool("23.2"))
                Pit_BR.PozycjeSzczegolowe.P_23 = 2;

            if (doc.ToBool("24.1"))
                Pit_BR.PozycjeSzczegolowe.P_24 = 1;
            else if (doc.ToBool("24.2"))
                Pit_BR.PozycjeSzczegolowe.P_24 = 2;

            // The three P_25 options are tested separately rather than as an else chain, so when
            // several are checked the last one tested wins: 25.1 and 25.3 together yield 3.
            if (doc.ToBool("25.1"))
            {
                Pit_BR.PozycjeSzczegolowe.P_25 = 1;
                Pit_BR.PozycjeSzczegolowe.P_25Specified = true;
            }


            if (doc.ToBool("25.2"))
            {
                Pit_BR.PozycjeSzczegolowe.P_25 = 2;
                Pit_BR.PozycjeSzczegolowe.P_25Specified = true;
            }

            if (doc.ToBool("25.3"))
            {
                Pit_BR.PozycjeSzczegolowe.P_25 = 3;
                Pit_BR.PozycjeSzczegolowe.P_25Specified = true;
            }

            // Table D holds at most three rows. A row is included only when its D{i}.28 text is
            // filled in.
            List<Zalacznik_PIT_BRPozycjeSzczegoloweP_D> lst = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_D>();

            for (int i = 1; i <= 3; ++i)
            {
                // The key is built per row, e.g. i = 2 reads "D2.28"; an empty or null result
                // skips the whole row, including its country code lookup.
                string tmp = doc.ToString(string.Format("D{0}.28", i));

                if (string.IsNullOrEmpty(tmp))
                    continue;

                Zalacznik_PIT_BRPozycjeSzczegoloweP_D det = new Zalacznik_PIT_BRPozycjeSzczegoloweP_D();


                det.P_D28 = tmp;

                // A null country code aborts the whole conversion with an exception instead of
                // emitting a row without one.
                TKodKraju? wynik = Pit36Helper.GetCountryCode(doc, string.Format("D{0}.29", i));

                if (wynik.HasValue)
                    det.P_D29A = wynik.Value;
                else
                    throw new Exception("Błąd pobierania kodu kraju PIT-BR");


                // Text columns 30 through 38 are optional; an empty value leaves the property at
                // its default rather than writing an empty string.
                tmp = doc.ToString(string.Format("D{0}.30", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D30 = tmp;

                tmp = doc.ToString(string.Format("D{0}.31", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D31 = tmp;

                tmp = doc.ToString(string.Format("D{0}.32", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D32 = tmp;

                tmp = doc.ToString(string.Format("D{0}.33", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D33 = tmp;

                tmp = doc.ToString(string.Format("D{0}.34", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D34 = tmp;

                tmp = doc.ToString(string.Format("D{0}.35", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D35 = tmp;

                tmp = doc.ToString(string.Format("D{0}.36", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D36 = tmp;

                tmp = doc.ToString(string.Format("D{0}.37", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D37 = tmp;

                tmp = doc.ToString(string.Format("D{0}.38", i));
                if (!string.IsNullOrEmpty(tmp))
                    det.P_D38 = tmp;

                lst.Add(det);
            }

            // With no filled rows, P_D is left unset rather than assigned an empty array.
            if (lst.Count > 0)
                Pit_BR.PozycjeSzczegolowe.P_D = lst.ToArray();

            return Pit_BR;
        }
    }
}
