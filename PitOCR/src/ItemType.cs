/*
 * Lists twelve public item kinds, numbered implicitly from zero (NIP) to eleven (Number) in
 * declaration order.
 */
namespace PitOCR
{
    public enum ItemType
    {
        NIP,
        PESEL,
        Imie,
        Data,
        Kraj,
        Wojewodztwo,
        Miejscowosc,
        Powiat,
        Gmina,
        KodPocztowy,
        Text,
        Number
    }
}
