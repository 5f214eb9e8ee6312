/*
 * Maps a name and value record with an extra text column and an update stamp kept as text.
 */
namespace PitDB.Model
{
    public class Databaseinfo
    {
        public virtual int IdDatabase { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string Wartosc { get; set; }
        public virtual string Pole1 { get; set; }
        public virtual string Dataaktualizacji { get; set; }
    }

    public class DatabaseinfoMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<Databaseinfo>
    {
        public DatabaseinfoMap()
        {
            Lazy(true);
            // The key property is stored in column ID_Database and filled by the database on
            // insert.
            Id(x => x.IdDatabase, map => { map.Column("ID_Database"); map.Generator(NHibernate.Mapping.ByCode.Generators.Identity); });
            Property(x => x.Nazwa, map => map.Length(100));
            Property(x => x.Wartosc, map => map.Length(200));
            Property(x => x.Pole1, map => map.Length(100));
            // Dataaktualizacji is a string, not a date, limited to 15 characters.
            Property(x => x.Dataaktualizacji, map => map.Length(15));
        }
    }
}
