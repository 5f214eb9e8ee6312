/*
 * Builds the two-page PIT-D attachment and keeps its three groups of amounts consistent. Each
 * group has a base (10, 20 = 18 + 19, 29 = 27 + 28), a share clamped to that base (11, 21, 30),
 * and their difference (12, 22, 31). Each group also has two deductions, capped at the share and
 * at the difference, whose unused parts fill 14, 16, 24, 26, 33 and 35. Validate copies each
 * deduction, or its base when the deduction is not positive, into a PIT-36, PIT-37 or PIT-38
 * master and revalidates that master. DisplayWarningMessages flags a form with no data and an
 * unpaired field 17 or 18.
 */
using System;
using Pit;
using Pit.Types;
using System.Drawing;           // RectangleF


namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT-D
    /// </summary>
    public class PIT_D_Document : Document
    {
        /// <summary>
        /// bPodatnik goes to the base class, and EnableMalzonek later reads it as m_bPodatnik to
        /// lock or unlock the spouse fields.
        /// </summary>
        public PIT_D_Document(Documents docs, bool bPodatnik)
            :
            base(docs, bPodatnik)
        {
            m_pdfName = "Pdf\\pit-D.pdf";
            m_docType = DocType.PIT_D;
        }

        /// <summary>
        /// Base messages run first. This form's own messages on 10, 17 and 18 are then cleared
        /// before being rechecked, so each one disappears once its condition no longer holds.
        /// </summary>
        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            UpdateErrorMessage(WarningType.Clear, "10", "");
            // The information message appears only when all five of 10, 18, 19, 27 and 28 are
            // empty; any one filled field suppresses it.
            if( IsAllEmpty(new string[] {"10", "18", "19", "27", "28"}))
                UpdateErrorMessage(WarningType.Information, "10", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-D");

            // Fields 17 and 18 require each other. A filled 18 with an empty 17 raises a warning
            // on 17, and a filled 17 with an empty 18 raises one on 18.
            PageField pf = GetField("18");
            UpdateErrorMessage(WarningType.Clear, "17", "");
            if ( ! pf.IsEmpty())
            {
                pf = GetField("17");
                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.Warning, pf.Name, "Należy wypełnić pole 17");
            } // if

            pf = GetField("17");
            UpdateErrorMessage(WarningType.Clear, "18", "");
            if (!pf.IsEmpty())
            {
                pf = GetField("18");
                if (pf.IsEmpty())
                    UpdateErrorMessage(WarningType.Warning, pf.Name, "Należy wypełnić pole 18");
            } // if
        } // DisplayWarningMessages

        /// <summary>
        /// The steps run top to bottom because later steps read values clamped by earlier ones.
        /// validate_main is not read, and base.Validate always receives true.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            Document doc = this;
            // On PIT-38 an empty field 11 defaults to the whole of field 10, which makes field 12
            // zero. An attachment without a master document skips this default.
            if (m_masterDocument?.DocType == DocType.PIT_38 && doc["11"] == 0)
                doc["11"] = doc["10"];

            // udział w uzyskanych przychodach ≤ suma udziałów w dochodach spółki
            if (doc["11"] > doc["10"])
            {
                // Example: 10 = 5000 and 11 = 6000 lower 11 to 5000 with an information message,
                // which leaves 12 = 0.
                doc["11"] = doc["10"];
                UpdateErrorMessage(WarningType.Information, "11", "Zmieniono kwotę");
            } // if
            doc["12"] = doc["10"] - doc["11"];

            // Jeżeli wartość w polu 13 jest większa od wartości w polu 11, to wpisz wartość równą kwocie podstawowej
            //  udziału w uzyskanych kosztach (pole 11) oraz przenieś różnice do pola 14
            if (doc["13"] > doc["11"])
            {
                // Deduction 13 is capped at 11, and 14 receives the unused part only when 13 is
                // positive. Example: 11 = 3000 and 13 = 1000 give 14 = 2000, while 13 = 0 gives 14
                // = 0, not 3000.
                doc["13"] = doc["11"];
            } // if
            if (doc["13"] > 0)
            {
                doc["14"] = doc["11"] - doc["13"];
            }
            else
                doc["14"] = Decimal.Zero;

            // Jeżeli wartość w polu 15 jest większa od wartości w polu 12 , to wpisz wartość równą kwocie udziału
            //  w kwocie straty (pole 12) wynikającej z rozliczenia przez spółkę transparentną roku podatkowego, oraz
            //   przenieś różnice do pola 16
            if (doc["15"] > doc["12"])
            {
                // The same rule applies against the difference 12: 15 is capped at 12, and 16 is
                // 12 minus 15 only when 15 is positive.
                doc["15"] = doc["12"];
            } // if
            if (doc["15"] > 0)
            {
                doc["16"] = doc["12"] - doc["15"];
            }
            else
                doc["16"] = Decimal.Zero;

            // razem udział + dywidenda
            doc["20"] = doc["18"] + doc["19"];

            // This is the same PIT-38 default as for field 11, but it reads field 21's Value
            // directly instead of going through the indexer.
            if (m_masterDocument?.DocType == DocType.PIT_38 && (double)GetField("21").Value  == 0)
                doc["21"] = doc["20"];

            // udział w uzyskanych przychodach ≤ suma udziałów w dochodach spółki
            if (doc["21"] > doc["20"])
            {
                doc["21"] = doc["20"];
                UpdateErrorMessage(WarningType.Information, "21", "Zmieniono kwotę");
            } // if
            doc["22"] = doc["20"] - doc["21"];
            // Only the difference 22 is capped at 11340, while 21 keeps its value, so after the
            // cap 21 + 22 can be less than 20. Example: 20 = 15000 and 21 = 2000 give 22 = 13000,
            // which is lowered to 11340 with a message.
            if (doc["22"] > 11340)
            {
                doc["22"] = (decimal)11340.0;
                UpdateErrorMessage(WarningType.Information, "22", "Zmniejszono kwotę do przysługującego limitu");
            }

            // Jeżeli wartość w polu 23 jest większa od wartości w polu 21, to przyjmij wartość w polu 23 równą wartości w polu 21.
            //   oraz przenieś różnice do pola 24
            if (doc["23"] > doc["21"])
            {
                // Deductions 23 and 25 follow the same rule as 13 and 15, capped at 21 and at the
                // possibly capped 22.
                doc["23"] = doc["21"];
            } // if
            if (doc["23"] > 0)
            {
                doc["24"] = doc["21"] - doc["23"];
            }
            else
                doc["24"] = Decimal.Zero;

            // Jeżeli wartość w polu 25 jest większa od wartości w polu 22, to przyjmij wartość w polu 25 równą wartości w polu 22
            //   oraz przenieś różnice do pola 26
            if (doc["25"] > doc["22"])
            {
                doc["25"] = doc["22"];
            } // if
            if (doc["25"] > 0)
            {
                doc["26"] = doc["22"] - doc["25"];
            }
            else
                doc["26"] = Decimal.Zero;

            // razem tantiery i wynagrodzenia z tyt. świadczenia usług, w tym usług menedżerskich
            doc["29"] = doc["27"] + doc["28"];

            // The third group repeats the share, difference and deduction steps of fields 21–26 in
            // fields 30–35, without the 11340 cap.
            if (m_masterDocument?.DocType == DocType.PIT_38 && (double)GetField("30").Value == 0)
                doc["30"] = doc["29"];

            // udział w uzyskanych przychodach ≤ suma udziałów w dochodach spółki
            if (doc["30"] > doc["29"])
            {
                doc["30"] = doc["29"];
                UpdateErrorMessage(WarningType.Information, "30", "Zmieniono kwotę");
            } // if
            doc["31"] = doc["29"] - doc["30"];

            // Jeżeli wartość w polu 32 jest większa od wartości w polu 30, to przyjmij wartość w polu 32 równą wartości w polu 30
            //   oraz przenieś różnice do pola 33
            if (doc["32"] > doc["30"])
            {
                doc["32"] = doc["30"];
            } // if
            if (doc["32"] > 0)
            {
                doc["33"] = doc["30"] - doc["32"];
            }
            else
                doc["33"] = Decimal.Zero;

            // Jeżeli wartość w polu 34 jest większa od wartości w polu 31, to przyjmij wartość w polu 34 równą wartości w polu 31
            //   oraz przenieś różnice do pola 35
            if (doc["34"] > doc["31"])
            {
                doc["34"] = doc["31"];
            } // if
            if (doc["34"] > 0)
            {
                doc["35"] = doc["31"] - doc["34"];
            }
            else
                doc["35"] = Decimal.Zero;


            // Załącznik PIT-D
            // aktualizacja dokumentu PIT-38/PIT-37/PIT-36
            Document masterDoc = null;
            // Every master type follows one rule: a positive deduction is copied, otherwise its
            // base is. PIT-36 and PIT-37 receive the deductions taken from the differences (15,
            // 25, 34, or else 12, 22, 31). PIT-38 receives those taken from the shares (13, 23,
            // 32, or else 11, 21, 30). Example: 15 = 0 and 12 = 700 put 700 into PIT-36 field 167.
            if (m_masterDocument != null)
            {
                masterDoc = m_masterDocument;
                switch (m_masterDocument.DocType)
                {
                    case DocType.PIT_36:
                        // PIT-36
                        if (doc["15"] > decimal.Zero)
                            masterDoc["167"] = doc["15"];
                        else
                            masterDoc["167"] = doc["12"];
                        if (doc["25"] > decimal.Zero)
                            masterDoc["170"] = doc["25"];
                        else
                            masterDoc["170"] = doc["22"];
                        if (doc["34"] > decimal.Zero)
                            masterDoc["202"] = doc["34"];
                        else
                            masterDoc["202"] = doc["31"];
                        break;
                    case DocType.PIT_37:
                        if (doc["15"] > decimal.Zero)
                            masterDoc["107"] = doc["15"];
                        else
                            masterDoc["107"] = doc["12"];
                        if (doc["25"] > decimal.Zero)
                            masterDoc["108"] = doc["25"];
                        else
                            masterDoc["108"] = doc["22"];
                        if (doc["34"] > decimal.Zero)
                            masterDoc["123"] = doc["34"];
                        else
                            masterDoc["123"] = doc["31"];
                        break;
                    case DocType.PIT_38:
                        // PIT-38
                        if (doc["13"] > decimal.Zero)
                            masterDoc["67"] = doc["13"];
                        else
                            masterDoc["67"] = doc["11"];
                        if (doc["23"] > decimal.Zero)
                            masterDoc["69"] = doc["23"];
                        else
                            masterDoc["69"] = doc["21"];
                        // PIT-38 Sekcja D - PIT-D
                        if (doc["32"] > decimal.Zero)
                            masterDoc["102"] = doc["32"];
                        else
                            masterDoc["102"] = doc["30"];
                        break;
                } // switch
                // The master is revalidated for any master type, including types the switch does
                // not handle. This happens before this document's own base validation.
                masterDoc.Validate(null);
            } // if

            base.Validate(pf, true);
        } // Validate

        /// <summary>
        /// Builds page one (identity fields 1–9 and amounts 10–22) and page two (amounts 23–35). It
        /// then marks the computed fields read-only and sets the spouse fields' state, and both of
        /// those steps need the fields to exist first.
        /// </summary>
        public override void DocumentNew()
        {
            int iPageNo = 0;
            float x = 850, y = 916.0F;
            int iField = 32;
            float szer = 170.0f, dz = 240.0f, h = 46.6f;
            PageField lastField = null;

            Page p = new Page(this, iPageNo++);

            // Both identifier fields are always created, one tagged to the taxpayer and one to the
            // spouse. Field 2 is locked later by EnableMalzonek when m_bPodatnik is set.
            lastField = p.AddNipPeselField("1", new Rectangle(151, 95, 329, 26));
            lastField.Tag = "Podatnik.Nip";
            lastField = p.AddNipPeselField("2", new Rectangle(675, 95, 330, 26));
            lastField.Tag = "Malzonek.Nip";

            lastField = p.AddYearField("3", new Rectangle(620, 277, 120, 26));
            lastField.Attribute = Field.FieldAttribute.ReadOnly;

            y = 510;
            lastField = p.AddTextField("4", new RectangleF(106, y, 385, 28), 81, Field.Kategoria.Nazwisko);
            lastField.Tag = "Podatnik.Name";
            lastField = p.AddTextField("5", new RectangleF(512, y, 305, 28), 30, Field.Kategoria.Imie);
            lastField.Tag = "Podatnik.Surname";
            lastField = p.AddDateField("6", new RectangleF(840, y, 238, 28));
            lastField.Tag = "Podatnik.BirdthDate";

            y = 603;
            lastField = p.AddTextField("7", new RectangleF(106, y, 385, 28), 81, Field.Kategoria.Nazwisko);
            lastField.Tag = "Malzonek.Name";
            lastField = p.AddTextField("8", new RectangleF(512, y, 305, 28), 30, Field.Kategoria.Imie);
            lastField.Tag = "Malzonek.Surname";
            lastField = p.AddDateField("9", new RectangleF(840, y, 238, 28));
            lastField.Tag = "Malzonek.BirdthDate";

            // Single amounts use the column at x = 850 with width dz, while paired amounts sit at
            // x = 720 and 916 with width szer. Rows step by h = 46.6.
            iField = 10;
            y = 790;
            // 46.6
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h;

            y = 1022f;
            // Pairs 13/14 and 15/16 each share a row, with the deduction beside its unused
            // remainder.
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(720, y, szer, 26));
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(916, y, szer, 26));
            y += h;

            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(720, y, szer, 26));
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(916, y, szer, 26));

            // Field 17 is a tall free-text box, and its returned field is not kept.
            p.AddTextField("17", new RectangleF(341, 1167, 490, 60));

            // Fields 18 and 19 come first, then a 92-unit gap before the computed 20, followed by
            // share 21 and difference 22.
            iField = 18;
            y = 1205;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h + 1;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += 92;

            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));

            m_pages.Add(p);

            p = new Page(this, iPageNo++);
            // The second page restarts at 23 with pairs 23/24 and 25/26. Fields 27 and 28 sit at
            // fixed heights, and 29–31 are stepped by h. Pairs 32/33 and 34/35 follow, with h
            // reduced by 0.8 for the last row.
            iField = 23;
            y = 185.0f;

            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(720, y, szer, 26));
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(916, y, szer, 26));
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(720, y, szer, 26));
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(916, y, szer, 26));

            y = 360f;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));

            y = 463f;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));

            y = 557f;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(x, y, dz, 26));

            y = 789f;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(720, y, szer, 26));
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(916, y, szer, 26));
            h = h - (float)0.8;
            y += h;
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(720, y, szer, 26));
            lastField = p.AddCurrencyField(String.Format("{0}", iField++), new RectangleF(916, y, szer, 26));

            m_pages.Add(p);

            // These are the fields Validate computes outright. Fields it only defaults or clamps,
            // such as 11, 13 or 21, stay editable.
            string [] fieldNames =
                {
                    "12", "20", "22", "29", "31", "14", "16", "24", "26", "33", "35"
                };
            SetReadOnlyFieldAttribute(fieldNames);
            EnableMalzonek();
        } //DocumentNew()

        // kontrola widocznosci danych małżonka
        private void EnableMalzonek()
        {
            Field.FieldAttribute attr;

            // The spouse fields are read-only when m_bPodatnik is true and normal otherwise.
            if (m_bPodatnik)
                attr = Field.FieldAttribute.ReadOnly;
            else
                attr = Field.FieldAttribute.Normal;

            string [] fieldNames =  { "2" };
            SetFieldAttribute(fieldNames, attr);
            // Field 2 gets the attribute by name, and the spouse personal fields 7 to 9 get it
            // through the range overload.
            SetFieldAttribute(7, 9, attr);
        } // EnableMalzonek


    } // PIT_D_Document
} // Pity.Base.Documents
