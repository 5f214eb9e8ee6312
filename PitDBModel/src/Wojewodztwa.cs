/*
 * Entity with a generated Id and a name, mapped by WojewodztwaMap.
 */
namespace PitDB.Model
{
    public class Wojewodztwa
    {
        public virtual int Id { get; set; }
        public virtual string Nazwa { get; set; }
    }
}
