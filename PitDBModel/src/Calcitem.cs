/*
 * Maps a named decimal value that belongs to one Pit row, with every column required.
 */
namespace PitDB.Model
{
    public class Calcitem
    {
        public virtual int Id { get; set; }
        public virtual string Field { get; set; }
        public virtual string Name { get; set; }
        public virtual decimal Valuedata { get; set; }
        public virtual Pit Pit { get; set; }
    }

    public class CalcitemMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<Calcitem>
    {
        public CalcitemMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
            Property(x => x.Field, map => map.NotNullable(true));
            Property(x => x.Name, map => map.NotNullable(true));
            // Precision 18 sets the total digit count of the stored decimal; no scale is set here.
            Property(x => x.Valuedata, map => { map.Precision(18); map.NotNullable(true); });
            // Cascade.None means saving a Calcitem never saves its Pit, so that Pit must already
            // be persisted.
            ManyToOne(x => x.Pit, map => { map.Column("Pit"); map.NotNullable(true); map.Cascade(NHibernate.Mapping.ByCode.Cascade.None); });
        }
    }
}
