/*
 * Holds a record of text result fields, a Czypobranoupo flag and a link to its Zestawy row; its
 * members are virtual so NHibernate can proxy it.
 */
namespace PitDB.Model
{
    public class Deklaracje
    {
        public virtual int IdDeklaracja { get; set; }
        public virtual string Refid { get; set; }
        public virtual string Resultcode { get; set; }
        public virtual string Resultdesc { get; set; }
        public virtual string Upodate { get; set; }
        public virtual string Doctitle { get; set; }
        public virtual string Edek { get; set; }
        public virtual string Upo { get; set; }
        public virtual bool Czypobranoupo { get; set; }
        public virtual Zestawy Zestaw { get; set; }
    }
}
