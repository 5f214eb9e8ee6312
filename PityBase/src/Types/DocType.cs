namespace Pit.Types
{
    /// <summary>
    /// One value per form kind. The number is stored in Pit.Rodzaj, so values never change.
    /// The files spell some kinds differently; those spellings are aliases of the same value.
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
        PIT_28_CZ_2 = 40,
        PIT_28_CZ_3 = 41,
        PIT_28_CZ_4 = 42,
        ZG_Odsetki = 45,
        ZG_Przychody = 46,
        ZG_Rozliczenie = 47,
        SZCZESLIWA_EMERYTURA = 48,
        PROPORCJA_PRZYCHODU_INNE_NIZ_Z_KAPITALOW = 49,
        KOSZTY_UZYSKANIA_PREMIE = 50,

        // aliases
        Pit_28 = PIT_28,
        Pit_28a = PIT_28A, PIT28A = PIT_28A, PIT_28_CZ = PIT_28A,
        Pit_28b = PIT_28B, PIT28B = PIT_28B, PIT_28_CZ_UPO = PIT_28B,
        Pit_2K = PIT_2K, PIT2K = PIT_2K, Pit2K = PIT_2K, PIT_2K_017 = PIT_2K,
        Pit_36 = PIT_36,
        Pit_36L = PIT_36L,
        Pit_37 = PIT_37,
        Pit_38 = PIT_38, Pit38 = PIT_38,
        Pit_39 = PIT_39, Pit39 = PIT_39,
        Pit_B = PIT_B, PITB = PIT_B, PIT_B_013 = PIT_B,
        Pit_BR = PIT_BR,
        Pit_D = PIT_D, PITD = PIT_D, PIT_D_014 = PIT_D, PitDOdOdlDoch = PIT_D,
        Pit_DS = PIT_DS,
        Pit_M = PIT_M, PITM = PIT_M, PIT_M_009 = PIT_M,
        Pit_O = PIT_O, PITO = PIT_O, PIT_O_012 = PIT_O, PitOddOdlDoch = PIT_O,
        Pit_OP = PIT_OP,
        Pit_Z = PIT_Z, PIT_Z_011 = PIT_Z,
        Pit_ZG = PIT_ZG, PitZG = PIT_ZG, PitZg = PIT_ZG, PITZG = PIT_ZG, PIT_ZG_010 = PIT_ZG, ZG_Dzialalnosc = PIT_ZG,
        Pit_SSE_R = PIT_SSER,
        ZAP_3 = PIT_Z3,
    }

    public enum SposobRozliczenia
    {
        INDYWIDUALNIE = 1,
        MALZONEK = 2,
        ZMARLY_MALZONEK = 3,
        ZALICZANI = 4,

        // aliases used by PIT-37: the two joint methods
        IndywidualneMalzonek = MALZONEK,
        InnyNikt = ZMARLY_MALZONEK,
    }

    public enum OpcjaRozliczenia
    {
        BRAK,
        OBOJE,
        TYLKO_PODATNIK,
        TYLKO_MALZONEK,
    }
}
