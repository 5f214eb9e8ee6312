/*
 * Maps Kraje with a database-generated identity key and three required text columns, so a row that
 * lacks any code or name cannot be stored.
 */
using System;

namespace PitDB.Model
{
    public class KrajeMap:NHibernate.Mapping.ByCode.Conformist.ClassMapping<Kraje>
    {
        public KrajeMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
            Property(x=>x.Kodkraju,map=>map.NotNullable(true));
            Property(x=>x.Kodwaluty,map=>map.NotNullable(true));
            Property(x=>x.Nazwawaluty,map=>map.NotNullable(true));
        }
    }
}
