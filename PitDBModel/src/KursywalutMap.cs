/*
 * Maps Kursywalut with an identity key, two required integers and a decimal Kurs of precision 18.
 */
using System;

namespace PitDB.Model
{
    public class KursywalutMap:NHibernate.Mapping.ByCode.Conformist.ClassMapping<Kursywalut>
    {
        public KursywalutMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
            Property(x=>x.Dayofyear,map=>map.NotNullable(true));
            Property(x=>x.Przelicznik,map=>map.NotNullable(true));
            Property(x => x.Kurs, map => map.Precision(18));
            // Links each rate to Kraje through column IdKraj, and nullability is left at
            // NHibernate's default.
            ManyToOne(x=>x.Kraj,x=> {
                x.Column("IdKraj"); });
        }
    }
}
