/*
 * Entity with a nullable Rodzaj, text Dane and Stempel, two flags, an owning Zestawy and a list of
 * Calcitem.
 */
using System.Collections.Generic;
using NHibernate.Collection;

namespace PitDB.Model
{
    public class Pit
    {
        public Pit()
        {
            // Starts with an empty list, so a new, unsaved Pit never exposes a null CalcItems.
            CalcItems = new List<Calcitem>();
        }
        public virtual int IdPit { get; set; }
        public virtual int? Rodzaj { get; set; }
        public virtual string Dane { get; set; }
        public virtual bool Czymaster { get; set; }
        public virtual bool Podatnik { get; set; }
        public virtual string Stempel { get; set; }

        public virtual Zestawy Zestaw { get; set; }

        public virtual IList<Calcitem> CalcItems { get; set; }
    }
}
