/*
 * Entity for one Zestawy row. Its nullable fields mirror nullable columns, and it owns lists of
 * Zestawyonline and Pit plus an optional Deklaracje.
 */
using System;
using System.Collections.Generic;

namespace PitDB.Model
{
    public class Zestawy
    {
        /// <summary>
        /// Starts both lists empty so a new, unsaved instance can take children without null
        /// checks; NHibernate swaps in its own collections on load.
        /// </summary>
        public Zestawy()
        {
            ZestawyOnline = new List<Zestawyonline>();
            Pity = new List<Pit>();
        }

        public virtual int IdZestaw { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string PeselPodatnik { get; set; }
        public virtual string PeselMalzonek { get; set; }
        public virtual DateTime? DataZapisu { get; set; }
        public virtual int? Sposobrozliczenia { get; set; }
        public virtual int? Status { get; set; }
        public virtual bool? Korekta { get; set; }
        public virtual decimal Kwotazestawu { get; set; }
        public virtual string Uskod { get; set; }
        public virtual Deklaracje Deklaracja { get; set; }
        public virtual IList<Zestawyonline> ZestawyOnline { get; set; }
        public virtual IList<Pit> Pity { get; set; }
    }
}
