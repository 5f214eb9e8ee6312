/*
 * Maps Stawkidiet with a database-generated key and two decimal columns.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace PitDB.Model
{
    public class StawkidietMap : ClassMapping<Stawkidiet>
    {
        public StawkidietMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Property(x => x.Stawka, map => map.Precision(18));
            Property(x => x.Stawka2, map => map.Precision(18));
            ManyToOne(x => x.Kraj, x =>
                                   {
                                       // In a schema generated from this mapping, IdKraj gets a
                                       // unique constraint, so each Kraje row can carry at most
                                       // one Stawkidiet.
                                       x.Unique(true);
                                       x.Column("IdKraj");
                                   });
        }
    }
}
