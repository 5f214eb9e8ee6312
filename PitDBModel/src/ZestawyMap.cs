/*
 * Maps Zestawy to its table with a renamed key and renamed PESEL and date columns. A one-to-one
 * Deklaracje is found through that entity's Zestaw reference. Two inverse bags of Zestawyonline
 * and Pit are both keyed by an ID_Zestaw column in the child tables.
 */
#region Using Directives



#endregion

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace PitDB.Model
{
    public class ZestawyMap : ClassMapping<Zestawy>
    {
        public ZestawyMap()
        {
          
            Lazy(true);
            Id(x => x.IdZestaw, map =>
                                    {
 
                                        map.Column("ID_Zestaw");
                                        map.Generator(Generators.Identity);
                                    });
            Property(x => x.Nazwa);
            Property(x => x.PeselPodatnik, map => map.Column("PESEL_Podatnik"));
            Property(x => x.PeselMalzonek, map => map.Column("PESEL_Malzonek"));
            Property(x => x.DataZapisu, map => map.Column("Data_Zapisu"));
            Property(x => x.Sposobrozliczenia);
            Property(x => x.Status);
            Property(x => x.Korekta);
            Property(x => x.Kwotazestawu, map => map.Precision(18));
            Property(x => x.Uskod);
            // A non-constrained one-to-one with no column; NHibernate finds the declaration through
            // its Zestaw reference (Deklaracje.IdZestaw).
            OneToOne(x => x.Deklaracja, map =>
                                            {
                                                // With no cascade, saving or deleting a Zestawy
                                                // leaves its Deklaracja untouched, so that
                                                // declaration must be persisted on its own.
                                                map.Cascade(NHibernate.Mapping.ByCode.Cascade.None);
                                                map.Constrained(false);
                                                map.PropertyReference(x => x.Zestaw);
                                            });
            Bag(x => x.ZestawyOnline, colmap =>
                                          { colmap.Key(x => x.Column("ID_Zestaw"));
                                          // Inverse means the bag never writes ID_Zestaw, so
                                          // adding an item to this list alone stores no link.
                                          colmap.Inverse(true);
                                          
                                          },
                map => { map.OneToMany(); });
            Bag(x => x.Pity, colmap =>
                                 {
                                     colmap.Key(x => x.Column("ID_Zestaw"));
                                     colmap.Inverse(true);
                                     // NoLazy loads Pity with each Zestawy, so the list stays
                                     // usable after the session closes, while ZestawyOnline stays
                                     // lazy and needs an open session on first access.
                                     colmap.Lazy(NHibernate.Mapping.ByCode.CollectionLazy.NoLazy);
                                 },
                map => { map.OneToMany(); });
        }
    }
}
