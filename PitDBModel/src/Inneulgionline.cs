/*
 * Entity holding a name, description, two decimal amounts and a file location, linked to at most
 * one Zestawyonline; virtual members let NHibernate create lazy proxies.
 */
namespace PitDB.Model
{
    public class Inneulgionline
    {
        public Inneulgionline()
        {
            
        }
        public virtual int Id { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string Opis { get; set; }
        public virtual decimal Kwotapodatnik { get; set; }
        public virtual decimal Kwotamalzonek { get; set; }
        public virtual string Pliklokalizacja { get; set; }
        public virtual Zestawyonline ZestawOnline { get; set; }
    }
}
