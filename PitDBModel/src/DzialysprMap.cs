/*
 * Maps Dzialyspr with lazy proxy loading, a database-generated identity key and two required text
 * columns; no column names are given, so NHibernate's default naming applies.
 */
using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace PitDB.Model
{
    public class DzialysprMap : ClassMapping<Dzialyspr>
    {
        public DzialysprMap()
        {
            
            Lazy(true);
            Id(x => x.Id, map =>
            {
                map.Generator(NHibernate.Mapping.ByCode.Generators.Identity);
            });
            Property(x=>x.Kod,map=>map.NotNullable(true));
            Property(x=>x.Opis,map=>map.NotNullable(true));
        }
    }
}
