/*
 * Defines a persisted entity and its NHibernate by-code mapping. The entity holds scalar fields,
 * an optional reference to a Zestawy record and four child lists. ZestawyonlineMap tells
 * NHibernate how these map to columns: an identity key, non-null rules on several fields, and four
 * one-to-many bags joined through a ZestawOnlineID column. The constructor starts every list empty
 * so a new instance can take children before it is saved.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace PitDB.Model
{
    public class Zestawyonline
    {
        /// <summary>
        /// Each list starts empty, so code building a new instance can add to it without checking
        /// for null.
        /// </summary>
        public Zestawyonline()
        {
            OnlineFiles = new List<Onlinefiles>();
            DarowiznyOnline = new List<Darowiznyonline>();
            UlgaDzieciOnline = new List<Ulgadziecionline>();
            InneUlgiOnline = new List<Inneulgionline>();   
        }
	
	/// <summary>
	/// Every member is virtual because NHibernate builds lazy-loading proxies of this class, which
	/// Lazy(true) in the mapping turns on.
	/// </summary>
	public virtual int Id { get; set; }
  	public virtual int Szybkopitid { get; set; }
	public virtual string Useremail { get; set; }
    public virtual string Userid { get; set; }
    public virtual bool Sendmail { get; set; }
    public virtual bool Rozliczeniewspolne { get; set; }
	public virtual bool Sendedeklaracje { get; set; }
	public virtual decimal Kwotaprzychodu { get; set; }
    public virtual string Uwagi { get; set; }
    public virtual Zestawy Zestaw { get; set; }
    public virtual int Status { get; set; }
    public virtual DateTime Datapobrania { get; set; }
    public virtual string Krs { get; set; }
    public virtual bool ZgodaOpp { get; set; }
    public virtual string Nazwa { get; set; }
    public virtual string Celszczegolowy { get; set; }
    public virtual string Urzadsakrbowy { get; set; }
    public virtual bool Fvat { get; set; }

    public virtual IList<Onlinefiles> OnlineFiles { get; set; }
    public virtual IList<Darowiznyonline> DarowiznyOnline { get; set; }
    public virtual IList<Ulgadziecionline> UlgaDzieciOnline { get; set; }
    public virtual IList<Inneulgionline> InneUlgiOnline { get; set; }
    }

    public class ZestawyonlineMap : ClassMapping<Zestawyonline>
    {
        public ZestawyonlineMap()
        {
            // Allows NHibernate to hand out proxies for this entity; this only works because every
            // property is virtual.
            Lazy(true);
            // The database assigns Id on insert, so a new instance keeps the int default of 0
            // until it is saved.
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Property(x => x.Szybkopitid, map => map.NotNullable(true));
            Property(x => x.Useremail, map => map.NotNullable(true));
            Property(x => x.Userid, map => map.NotNullable(true));
            Property(x => x.Sendmail, map => map.NotNullable(true));
            Property(x => x.Rozliczeniewspolne, map => map.NotNullable(true));
            Property(x => x.Sendedeklaracje, map => map.NotNullable(true));
            // Sets the total digit count only; no scale is given here.
            Property(x => x.Kwotaprzychodu,map => map.Precision(18));
            Property(x=>x.Uwagi);
            Property(x => x.Status, map => map.NotNullable(true));
            Property(x => x.Datapobrania, map => map.NotNullable(true));
            Property(x => x.Krs);
            Property(x => x.Nazwa);
            Property(x => x.Celszczegolowy);
            Property(x => x.Urzadsakrbowy);
            Property(x => x.ZgodaOpp);
            // The reference is nullable and not cascaded, so saving or deleting this entity never
            // saves or deletes the Zestawy it points to. That record must already be persisted, or
            // the reference must be null.
            ManyToOne(x => x.Zestaw, map =>
                                                {
                                                    map.Column("ID_Zestaw");
                                                    map.NotNullable(false);
                                                    map.Cascade(Cascade.None);
                                                }
                );
            // Because of Inverse(true), this side does not write ZestawOnlineID, so adding an item
            // to the list alone does not link it; the child side has to set the key. NoLazy loads
            // the list together with its parent, and with no cascade set the children are saved
            // separately.
            Bag(x => x.OnlineFiles, colmap =>
            {
                colmap.Key(x => x.Column("ZestawOnlineID"));
                colmap.Inverse(true);
                colmap.Lazy(CollectionLazy.NoLazy);
            },
                        map => { map.OneToMany(); }
            );
            // Uses the same key column name and the same settings as OnlineFiles; the same holds
            // for the next two bags.
            Bag(x => x.DarowiznyOnline, colmap =>
            {
                colmap.Key(x => x.Column("ZestawOnlineID"));
                colmap.Inverse(true);
                colmap.Lazy(CollectionLazy.NoLazy);
            },
                        map => { map.OneToMany(); }
            );
            Bag(x => x.UlgaDzieciOnline, colmap =>
            {
                colmap.Key(x => x.Column("ZestawOnlineID"));
                colmap.Inverse(true);
                colmap.Lazy(CollectionLazy.NoLazy);
            },
                        map => { map.OneToMany(); }
            );
            Bag(x => x.InneUlgiOnline, colmap =>
            {
                colmap.Key(x => x.Column("ZestawOnlineID"));
                colmap.Inverse(true);
                colmap.Lazy(CollectionLazy.NoLazy);
            },
                        map => { map.OneToMany(); }
            );
        }

    }
}
