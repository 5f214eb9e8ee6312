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

        /// <summary>Value as the field keeps it: bool (checkbox), double (amounts), int (numbers), string (the rest).</summary>
        protected object m_value;

        public object Value
        {
            get { return m_value; }
        }
    }
}
