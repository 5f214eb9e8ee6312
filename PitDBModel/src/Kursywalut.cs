/*
 * Entity for one Kurs value tied to a Kraje row, a Dayofyear and a Przelicznik.
 */
namespace PitDB.Model
{
    public class Kursywalut
    {
        public virtual int Id { get; set; }
        public virtual int Dayofyear { get; set; }
        public virtual int Przelicznik { get; set; }
        public virtual decimal Kurs { get; set; }
        public virtual Kraje Kraj { get; set; }
    }
}
