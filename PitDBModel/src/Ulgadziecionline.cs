/*
 * Entity with a Pesel, two month strings and an optional link to one Zestawyonline, mapped by
 * UlgadziecionlineMap.
 */
namespace PitDB.Model
{
    public class Ulgadziecionline
    {
        public virtual int Id { get; set; }
        public virtual string Pesel { get; set; }
        public virtual string Miesiacepodatnik { get; set; }
        public virtual string Miesiacemalzonek { get; set; }
        public virtual Zestawyonline ZestawOnline { get; set; }
    }
}
