/*
 * Maps the Deklaracje entity for NHibernate with lazy proxies, a database-generated key, scalar
 * columns of which Refid, Resultcode and Czypobranoupo are required, and an optional many-to-one
 * link to Zestaw.
 */
using System;

namespace PitDB.Model
{
    public class DeklaracjeMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<Deklaracje>
    {
        public DeklaracjeMap()
        {
            
            Lazy(true);
            // The key is stored in column ID_Deklaracja, and its value is assigned by the database
            // on insert.
            Id(x => x.IdDeklaracja, map =>
            {
                map.Column("ID_Deklaracja");
                map.Generator(NHibernate.Mapping.ByCode.Generators.Identity);
            });
            Property(x=>x.Refid,map=>map.NotNullable(true));
            Property(x => x.Resultcode, map => map.NotNullable(true));
            Property(x=>x.Resultdesc);
            Property(x=>x.Upodate);
            Property(x=>x.Doctitle);
            Property(x=>x.Edek);
            Property(x=>x.Upo);
            Property(x=>x.Czypobranoupo, map => map.NotNullable(true));
            ManyToOne(x => x.Zestaw, x =>
            {
                x.Column("IdZestaw");
                x.NotNullable(false);
            });



        }
    }
}
