/*
 * Maps a lookup row keyed by its Skrot text.
 */
namespace PitDB.Model
{
    public class Countrycode
    {
        public virtual string Skrot { get; set; }
        public virtual string Nazwa { get; set; }
    }

    public class CountrycodeMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<Countrycode>
    {
        public CountrycodeMap()
        {
            Lazy(true);
            // Assigned means the caller must set Skrot before saving; a repeated Skrot collides
            // with the existing key.
            Id(x => x.Skrot, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Assigned));
            Property(x => x.Nazwa, map => map.NotNullable(true));
        }
    }
}
