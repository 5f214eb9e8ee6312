/*
 * Entity holding two decimal rates tied to one Kraje row, mapped by StawkidietMap.
 */
#region Usings


#endregion

namespace PitDB.Model
{
    public class Stawkidiet
    {
        public virtual int Id { get; set; }
        public virtual decimal Stawka { get; set; }
        public virtual decimal Stawka2 { get; set; }
        public virtual Kraje Kraj { get; set; }
    }
}
