/*
 * Entity with an integer key plus Kod and Opis text values.
 */
namespace PitDB.Model
{
    public class Dzialyspr
    {
        public virtual int Id { get; set; }
        public virtual string Kod { get; set; }
        public virtual string Opis { get; set; }
        
    }
}
