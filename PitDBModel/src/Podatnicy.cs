/*
 * Entity holding Name, Surname, a nullable Birdthdate and further text fields such as Nip, Pesel
 * and Numerdokumentu, with references to one Adresy and one Urzedyskarbowe.
 */
using System;

namespace PitDB.Model
{
    public class Podatnicy
    {
        public virtual int IdPodatnik { get; set; }
        public virtual string Name { get; set; }
        public virtual string Surname { get; set; }
        /// <summary>
        /// Because it is nullable, a Podatnicy can be created and stored without a date.
        /// </summary>
        public virtual DateTime? Birdthdate { get; set; }
        public virtual string Nip { get; set; }
        public virtual string Pesel { get; set; }
        public virtual string Drugieimie { get; set; }
        public virtual string Imieojca { get; set; }
        public virtual string Imiematki { get; set; }
        public virtual string Miejsceurodzenia { get; set; }
        public virtual string Nazwiskorodowe { get; set; }
        public virtual string Numerdokumentu { get; set; }
        public virtual string Rodzajdokumentu { get; set; }
        public virtual string Obywatelstwo { get; set; }
        public virtual string Plec { get; set; }
        /// <summary>
        /// Both references are virtual so NHibernate can substitute proxies for them.
        /// </summary>
        public virtual Adresy Adres { get; set; }
        public virtual Urzedyskarbowe UrzadSkarbowy { get; set; }
    }
}
