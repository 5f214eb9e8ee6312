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
            // Each DocType maps to exactly one label; a kind with no case here, including any
            // value added to DocType later, falls through to the fallback below.
            switch (t) {
                // Both PIT-11 variants share one label, so the label alone cannot tell which
                // variant a document is.
                case DocType.Pit_11_1: case DocType.Pit_11_2:
                    return       "PIT-11";
                case DocType.Pit_28:
                    return       "PIT-28";
                case DocType.Pit_36:
                    return       "PIT-36";
                case DocType.Pit_36L:
                    return       "PIT-36L";
                case DocType.Pit_37:
                    return       "PIT-37";
                case DocType.Pit_38:
                    return       "PIT-38";
                case DocType.Pit_39:
                    return       "PIT-39";
                case DocType.Pit_B:
                    return       "PIT-B";
                case DocType.Pit_D:
                    return       "PIT-D";
                case DocType.Pit_O:
                    return       "PIT-O";
                case DocType.Pit_M:
                    return       "PIT-M";
                case DocType.Pit_Z:
                    return       "PIT-Z";
                case DocType.Pit_ZG:
                    return       "PIT-ZG";
                case DocType.Pit_SSE_R:
                    return       "PIT-SSE-R";
                case DocType.Pit_28a:
                    return       "PIT-28a";
                case DocType.Pit_28b:
                    return       "PIT-28b";
                case DocType.Pit_2K:
                    return       "PIT-2K";
                case DocType.Pit_BR:
                    return       "PIT-BR";
                case DocType.Pit_DS:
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
                // BANK1 is the only kind given a descriptive Polish phrase instead of a form code,
                // so code that parses a form code from this label must handle it separately.
                case DocType.BANK1:
                    return       "Blankiet przelewu";
                case DocType.ZAP_3:
                    return       "ZAP-3";
                case DocType.UPO:
                    return       "UPO";
                case DocType.Pit_OP:
                    return       "PIT-OP";
                case DocType.PIT_DZ:
                    return       "PIT-DZ";
                case DocType.PIT_DOK:
                    return       "PIT-DOK";
                case DocType.PIT_P:
                    return       "PIT-P";
            }
            // Any kind without a case, including undefined enum values, gets this English fallback
            // instead of a null or an exception.
            return "no name";
        }
        #endregion
    }
}
