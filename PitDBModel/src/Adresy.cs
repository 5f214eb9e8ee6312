/*
 * Defines a persisted record of ten optional text columns and its NHibernate by-code mapping.
 * DBConnector.Init registers AdresyMap, so sessions it opens can load and save Adresy rows.
 */
namespace PitDB.Model
{
	public class Adresy
	{
		/// <summary>
		/// Every member is virtual because Lazy(true) makes NHibernate hand out runtime proxies
		/// that override these properties.
		/// </summary>
		public virtual int Id { get; set; }
		public virtual string Kraj { get; set; }
		public virtual string Wojewodztwo { get; set; }
		public virtual string Powiat { get; set; }
		public virtual string Gmina { get; set; }
		public virtual string Ulica { get; set; }
		public virtual string Nrdomu { get; set; }
		public virtual string Nrlokalu { get; set; }
		public virtual string Miejscowosc { get; set; }
		public virtual string Kodpocztowy { get; set; }
		public virtual string Poczta { get; set; }
	}
	public class AdresyMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<Adresy>
	{
		public AdresyMap()
		{
			Lazy(true);
			// Identity leaves Id to the database on insert, so a new object keeps Id 0 until it is
			// saved.
			Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));
			Property(x => x.Kraj, map => map.Length(int.MaxValue));
			Property(x => x.Wojewodztwo, map => map.Length(int.MaxValue));
			Property(x => x.Powiat, map => map.Length(int.MaxValue));
			Property(x => x.Gmina, map => map.Length(int.MaxValue));
			Property(x => x.Ulica, map => map.Length(int.MaxValue));
			Property(x => x.Nrdomu, map => map.Length(int.MaxValue));
			Property(x => x.Nrlokalu, map => map.Length(int.MaxValue));
			Property(x => x.Miejscowosc, map => map.Length(int.MaxValue));
			Property(x => x.Kodpocztowy, map => map.Length(int.MaxValue));
			Property(x => x.Poczta, map => map.Length(int.MaxValue));
		}
	}
}
