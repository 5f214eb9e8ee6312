/*
 * Turns a document type value into the short name shown for it, with one switch that returns a
 * fixed string per case and "no name" for any value without a case.
 */
using Pit.Types;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Fundkcja na dokumentach
    /// </summary>
    public class DocFunction
    {
        #region Informacje o typie dokumentu
        /// <summary>
        /// Pobiera nazwę typu dokumentu
        /// </summary>
        public static string GetFriendlyName(DocType t)
        {
            // Each case returns at once, so no case needs a break and the order of cases does not
            // change any result.
            switch (t) {
                // Both values give the same name, so the result cannot tell them apart; Pit_11_2
                // also yields "PIT-11".
                case DocType.Pit_11_1: case DocType.Pit_11_2:
                    return       "PIT-11";
                case DocType.PIT_28:
                    return       "PIT-28";
                case DocType.PIT_36:
                    return       "PIT-36";
                case DocType.PIT_36L:
                    return       "PIT-36L";
                case DocType.PIT_37:
                    return       "PIT-37";
                case DocType.PIT_38:
                    return       "PIT-38";
                case DocType.PIT_39:
                    return       "PIT-39";
                case DocType.PIT_B:
                    return       "PIT-B";
                case DocType.PIT_D:
                    return       "PIT-D";
                case DocType.PIT_O:
                    return       "PIT-O";
                case DocType.PIT_M:
                    return       "PIT-M";
                case DocType.PIT_Z:
                    return       "PIT-Z";
                case DocType.PIT_ZG:
                    return       "PIT-ZG";
                // The returned text adds a hyphen that the member name lacks, giving "PIT-SSE-R".
                case DocType.PIT_SSER:
                    return       "PIT-SSE-R";
                // The suffix letter is returned lowercase, so PIT_28A yields "PIT-28a" and PIT_28B
                // yields "PIT-28b".
                case DocType.PIT_28A:
                    return       "PIT-28a";
                case DocType.PIT_28B:
                    return       "PIT-28b";
                case DocType.PIT_2K:
                    return       "PIT-2K";
                case DocType.PIT_BR:
                    return       "PIT-BR";
                case DocType.PIT_DS:
                    return       "PIT-DS";
                case DocType.NIP_1:
                    return       "NIP-1";
                case DocType.NIP_3:
                    return       "NIP-3";
                case DocType.NIP_B:
                    return       "NIP-B";
                case DocType.NIP_C:
                    return       "NIP-C";
                case DocType.UPL_1:
                    return       "UPL-1";
                // This case returns a descriptive phrase instead of a form code.
                case DocType.BANK1:
                    return       "Blankiet przelewu";
                // The text differs from the member name: PIT_Z3 yields "ZAP-3".
                case DocType.PIT_Z3:
                    return       "ZAP-3";
                case DocType.UPO:
                    return       "UPO";
                case DocType.PIT_OP:
                    return       "PIT-OP";
                case DocType.PIT_DZ:
                    return       "PIT-DZ";
                case DocType.PIT_DOK:
                    return       "PIT-DOK";
                case DocType.PIT_P:
                    return       "PIT-P";
            }
            // Any value without a case, such as an integer cast to DocType, ends here and gets
            // this fixed text instead of an exception.
            return "no name";
        }
        #endregion
    }
}
