/*
 * Maps Onlinefiles with an identity key and required Filepath, Podatnik, Xml and Rodzajformularza
 * columns, so all four must be set before insert.
 */
using System;
using NHibernate.Mapping.ByCode;

namespace PitDB.Model
{
    public class OnlinefilesMap:NHibernate.Mapping.ByCode.Conformist.ClassMapping<Onlinefiles>
    {
        public OnlinefilesMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
            Property(x=>x.Filepath,map=>map.NotNullable(true));
            Property(x=>x.Podatnik,map=>map.NotNullable(true));
            Property(x=>x.Xml,map=>map.NotNullable(true));
            Property(x=>x.Rodzajformularza,map=>map.NotNullable(true));
            // Uses the same ZestawOnlineID column name as InneulgionlineMap; with Cascade.None the
            // linked set is neither saved nor deleted with this row.
            ManyToOne(x => x.ZestawOnline, map =>
            {
                map.Column("ZestawOnlineID");
                map.NotNullable(false);
                map.Cascade(Cascade.None);
            });
        }
    }
}
