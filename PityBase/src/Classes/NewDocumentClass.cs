using Pit.Types;

namespace Pity.Base.Classes
{
    /// <summary>One line of a new set: how many documents of a type, for the taxpayer or the spouse.</summary>
    public class NewDocumentClass
    {
        public int IloscDok { get; set; }

        public DocType TypDokumentu { get; set; }

        public bool Podatnik { get; set; }
    }
}
