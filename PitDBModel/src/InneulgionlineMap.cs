/*
 * Maps Inneulgionline with an identity key, a required Nazwa, decimal amounts and an optional
 * reference to Zestawyonline through column ZestawOnlineID.
 */
using System;
using NHibernate.Mapping.ByCode;

namespace PitDB.Model
{
    public class InneulgionlineMap:NHibernate.Mapping.ByCode.Conformist.ClassMapping<Inneulgionline>
    {
        public InneulgionlineMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
            Property(x=>x.Nazwa,map=>map.NotNullable(true));
            Property(x=>x.Opis);
            Property(x => x.Kwotapodatnik, map => map.Precision(18));
            Property(x => x.Kwotamalzonek, map => map.Precision(18));
            Property(x=>x.Pliklokalizacja);
            // Cascade.None means saving or deleting this entity does not save or delete the
            // referenced Zestawyonline along with it.
            ManyToOne(x => x.ZestawOnline, map =>
            {
                map.Column("ZestawOnlineID");
                map.NotNullable(false);
                map.Cascade(Cascade.None);
            });
        }
    }
}
