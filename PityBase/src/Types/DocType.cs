/*
 * Enumerations whose numbers are persisted: ZestawDB saves DocType in Pit.Rodzaj and
 * SposobRozliczenia in Zestawy.Sposobrozliczenia, and casts them back when a set is opened, so
 * each member must keep its number.
 */
namespace Pit.Types
{
    /// <summary>
    /// One value per form kind. The number is stored in Pit.Rodzaj, so values never change.
    /// </summary>
    public enum DocType
    {
        INNY = 0,
        PIT_28 = 1,
        PIT_28A = 2,
        PIT_28B = 3,
        PIT_2K = 4,
        PIT_36 = 5,
        PIT_36L = 6,
        PIT_37 = 7,
        PIT_38 = 8,
        PIT_39 = 9,
        PIT_B = 10,
        PIT_BR = 11,
        PIT_C = 12,
        PIT_D = 13,
        PIT_DS = 14,
        PIT_DZ = 15,
        PIT_DOK = 16,
        PIT_M = 17,
        PIT_O = 18,
        PIT_OP = 19,
        PIT_P = 20,
        PIT_R = 21,
        PIT_U2 = 22,
        PIT_U3 = 23,
        PIT_Z = 24,
        PIT_Z3 = 25,
        PIT_ZG = 26,
        PIT_8C = 27,
        PIT_11B = 28,
        PIT_SSER = 29,
        NIP_1 = 30,
        NIP_3 = 31,
        NIP_B = 32,
        NIP_C = 33,
        UPL_1 = 34,
        BANK1 = 35,
        UPO = 36,
        Pit_11_1 = 37,
        Pit_11_2 = 38,
        /// <summary>
        /// The numbering skips 39, 43 and 44, so a member's position in the list is not its number.
        /// </summary>
        PIT_28_CZ_2 = 40,
        PIT_28_CZ_3 = 41,
        PIT_28_CZ_4 = 42,
        ZG_Odsetki = 45,
        ZG_Przychody = 46,
        ZG_Rozliczenie = 47,
        SZCZESLIWA_EMERYTURA = 48,
        PROPORCJA_PRZYCHODU_INNE_NIZ_Z_KAPITALOW = 49,
        KOSZTY_UZYSKANIA_PREMIE = 50,
    }

    public enum SposobRozliczenia
    {
        /// <summary>
        /// Starts at 1; a set saved without a value opens as INDYWIDUALNIE.
        /// </summary>
        INDYWIDUALNIE = 1,
        MALZONEK = 2,
        ZMARLY_MALZONEK = 3,
        ZALICZANI = 4,
    }

    public enum OpcjaRozliczenia
    {
        BRAK,
        OBOJE,
        TYLKO_PODATNIK,
        TYLKO_MALZONEK,
    }
}
