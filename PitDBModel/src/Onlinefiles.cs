/*
 * Entity recording a Filepath, its Xml text, a Podatnik flag and an integer Rodzajformularza,
 * optionally linked to one Zestawyonline.
 */
namespace PitDB.Model
{
    public class Onlinefiles
    {
        public Onlinefiles()
        {
            
        }
        public virtual int Id { get; set; }
        public virtual string Filepath { get; set; }
        public virtual bool Podatnik { get; set; }
        public virtual string Xml { get; set; }
        public virtual int Rodzajformularza { get; set; }
        public virtual Zestawyonline ZestawOnline { get; set; }
    }
}
