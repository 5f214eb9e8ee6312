/*
 * Maps a record of name and address text, two optional decimal amounts, a file location and an
 * optional link to a Zestawyonline row; DBConnector.Init registers the mapping.
 */
namespace PitDB.Model
{
    public class Darowiznyonline
    {
        public virtual int Id { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string Kraj { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string Nrdomu { get; set; }
        public virtual string Nrlokalu { get; set; }
        public virtual string Kodpocztowy { get; set; }
        public virtual string Poczta { get; set; }
        /// <summary>
        /// Both amounts are nullable, so a row can store no amount at all rather than zero.
        /// </summary>
        public virtual decimal? Kwotapodatnik { get; set; }
        public virtual decimal? Kwotamalzonek { get; set; }
        public virtual Zestawyonline ZestawOnline { get; set; }
        public virtual string Pliklokalizacja { get; set; }
    }

    public class DarowiznyonlineMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<Darowiznyonline>
    {
        public DarowiznyonlineMap()
        {
            Lazy(true);
            Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
            Property(x => x.Nazwa, map => map.NotNullable(true));
            Property(x => x.Kraj, map => map.NotNullable(true));
            Property(x => x.Miejscowosc, map => map.NotNullable(true));
            // Ulica, Nrlokalu and Pliklokalizacja are mapped without NotNullable, so they may stay
            // null while the other address fields are required.
            Property(x => x.Ulica);
            Property(x => x.Nrdomu, map => map.NotNullable(true));
            Property(x => x.Nrlokalu);
            Property(x => x.Kodpocztowy, map => map.NotNullable(true));
            Property(x => x.Poczta, map => map.NotNullable(true));
            Property(x => x.Kwotapodatnik, map => map.Precision(18));
            Property(x => x.Kwotamalzonek, map => map.Precision(18));
            Property(x => x.Pliklokalizacja);
            // NotNullable(false) lets ZestawOnlineID be null, and Cascade.None means the
            // referenced Zestawyonline is neither saved nor deleted with this row, so a new one
            // must be saved first.
            ManyToOne(x => x.ZestawOnline, map => { map.Column("ZestawOnlineID"); map.NotNullable(false); map.Cascade(NHibernate.Mapping.ByCode.Cascade.None); });
        }
    }
}
