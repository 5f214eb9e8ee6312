/*
 * Maps Pit with an identity key in ID_Pit, a required Zestawy reference in ID_Zestaw, and a
 * Calcitem bag that is loaded eagerly together with its owner.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace PitDB.Model
{
    public class PitMap : ClassMapping<Pit>
    {
        public PitMap()
        {
            Lazy(true);
            Id(x => x.IdPit, map =>
            {
                map.Column("ID_Pit");
                map.Generator(Generators.Identity);
            });

            Property(x => x.Rodzaj,map=>map.Length(8));
            Property(x=>x.Dane, map => map.Length(int.MaxValue));
            Property(x=>x.Czymaster,map=>map.NotNullable(true));
            Property(x=>x.Podatnik,map=>map.NotNullable(true));
            Property(x=>x.Stempel,map=>map.Length(500));
            ManyToOne(x => x.Zestaw, map =>
            {
                map.Column("ID_Zestaw");
                map.NotNullable(true);
                map.Cascade(Cascade.None);
                
            });

            Bag(x => x.CalcItems, colmap =>
            {
                colmap.Key(x => x.Column("Pit"));
                // With Inverse set, the Calcitem side writes the Pit foreign key, so adding to
                // this list alone does not set it; NoLazy loads every item whenever a Pit loads.
                colmap.Inverse(true);
                colmap.Lazy(CollectionLazy.NoLazy);
            }, map => { map.OneToMany(); });
        }
    }
}
