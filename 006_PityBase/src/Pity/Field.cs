namespace Pity
{
    public class Field
    {
        [System.Flags]
        public enum FieldAttribute
        {
            Normal = 0,
            ReadOnly = 1,
            NotRequired = 2,
        }

        public enum Kategoria
        {
            Brak,
            Imie,
            Nazwisko,
        }
    }
}
