/*
 * Maps Urzedyskarbowe with a generated key, required Nazwa and Kod, optional contact columns, and
 * the Podatnicy bag read back through the Podatnicy foreign key.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace PitDB.Model
{
    public class UrzedyskarboweMap : ClassMapping<Urzedyskarbowe>
    {
        public UrzedyskarboweMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            // Nazwa and Kod are the only columns declared not-null here.
            Property(x => x.Nazwa, map => map.NotNullable(true));
            Property(x => x.Kodpocztowy);
            Property(x => x.Miejscowosc);
            Property(x => x.Ulica);
            Property(x => x.Nrtelefonu);
            Property(x => x.Nrfaksu);
            Property(x => x.Email);
            Property(x => x.Kod, map => map.NotNullable(true));
            Property(x => x.Wojewodztwo);
            Bag(x => x.Podatnicy, colmap =>
                                      {
                                          // The collection is keyed on the taxpayers' "IdUs" column,
                                          // where PodatnicyMap writes the office reference.
                                          colmap.Key(x => x.Column("IdUs"));
                                          // Inverse means this bag never writes IdUs, so adding a
                                          // Podatnicy only to this list stores no link; set its
                                          // UrzadSkarbowy instead, which PodatnicyMap persists.
                                          colmap.Inverse(true);
                                      },
                       map => { map.OneToMany(); });
        }
    }
}
