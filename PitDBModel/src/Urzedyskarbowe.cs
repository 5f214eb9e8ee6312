/*
 * Entity for one Urzedyskarbowe row with its contact fields and the Podatnicy that point to it
 * through their UrzadSkarbowy reference.
 */
using System.Collections.Generic;

namespace PitDB.Model
{
    public class Urzedyskarbowe
    {
        public virtual int Id { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string Kodpocztowy { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string Nrtelefonu { get; set; }
        public virtual string Nrfaksu { get; set; }
        public virtual string Email { get; set; }
        public virtual string Kod { get; set; }
        public virtual string Wojewodztwo { get; set; }
        /// <summary>
        /// Null on new instances, since no constructor sets it; loaded ones get NHibernate's
        /// collection.
        /// </summary>
        public virtual IList<Podatnicy> Podatnicy { get; set; }
    }
}
