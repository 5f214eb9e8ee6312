/*
 * Maps Ulgadziecionline with a generated key, a required Pesel, two optional month columns and a
 * nullable ZestawOnlineID reference.
 */
#region + Using Directives



#endregion

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace PitDB.Model
{
    public class UlgadziecionlineMap : ClassMapping<Ulgadziecionline>
    {
        public UlgadziecionlineMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Property(x => x.Pesel, map => map.NotNullable(true));
            Property(x => x.Miesiacepodatnik);
            Property(x => x.Miesiacemalzonek);
            ManyToOne(x => x.ZestawOnline, map =>
                                               {
                                                   map.Column("ZestawOnlineID");
                                                   map.NotNullable(false);
                                                   // With no cascade, saving or deleting this row never
                                                   // saves or deletes the referenced Zestawyonline, so
                                                   // a new one must be saved first or the flush fails
                                                   // on a transient reference.
                                                   map.Cascade(NHibernate.Mapping.ByCode.Cascade.None);
                                                   
                                               }
                );
        }
    }
}
