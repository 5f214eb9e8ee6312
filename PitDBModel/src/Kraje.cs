/*
 * Entity holding a country code and a currency code and name.
 */
namespace PitDB.Model
{
    public class Kraje
    {
        public virtual int Id { get; set; }
        public virtual string Kodkraju { get; set; }
        public virtual string Kodwaluty { get; set; }
        public virtual string Nazwawaluty { get; set; }
    }
}
