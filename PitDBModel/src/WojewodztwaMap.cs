/*
 * Maps Wojewodztwa lazily with a database-generated key and a Nazwa column that must not be null.
 */
#region + Using Directives

using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

#endregion

namespace PitDB.Model
{
    public class WojewodztwaMap : ClassMapping<Wojewodztwa>
    {
        public WojewodztwaMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Property(x => x.Nazwa, map => map.NotNullable(true));
        }
    }
}
