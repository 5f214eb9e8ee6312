/*
 * Maps Podatnicy to its table for NHibernate. The key is generated by the database into
 * ID_Podatnik, and the scalar properties go to columns of the same name. The references Adres and
 * UrzadSkarbowy are stored as the foreign keys IdAdres and IdUs, and both are fetched eagerly
 * together with the row instead of as proxies.
 */
#region

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

#endregion

namespace PitDB.Model
{
    public class PodatnicyMap : ClassMapping<Podatnicy>
    {
        public PodatnicyMap()
        {
            Lazy(true);
            Id(x => x.IdPodatnik, map =>
                                      {
                                          map.Column("ID_Podatnik");
                                          // Identity means the key exists only after the insert,
                                          // so saving a new Podatnicy issues its INSERT at once to
                                          // read the key back.
                                          map.Generator(Generators.Identity);
                                      });
            Property(x => x.Name);
            Property(x => x.Surname);
            Property(x => x.Birdthdate);
            Property(x => x.Nip);
            Property(x => x.Pesel);
            Property(x => x.Drugieimie);
            Property(x => x.Imieojca);
            Property(x => x.Imiematki);
            Property(x => x.Miejsceurodzenia);
            Property(x => x.Nazwiskorodowe);
            Property(x => x.Numerdokumentu);
            Property(x => x.Rodzajdokumentu);
            Property(x => x.Obywatelstwo);
            Property(x => x.Plec);
            ManyToOne(x => x.Adres, x =>
                                        {
                                            x.Column("IdAdres");
                                            x.Lazy(NHibernate.Mapping.ByCode.LazyRelation.NoLazy);
                                        });
            ManyToOne(x => x.UrzadSkarbowy, x =>
            {
                x.Column("IdUs");
                x.Lazy(NHibernate.Mapping.ByCode.LazyRelation.NoLazy);
            });
        }

    }
}
