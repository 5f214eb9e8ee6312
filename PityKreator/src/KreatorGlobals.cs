using Pity.Base.Documents;

namespace Pity.Kreator
{
    /// <summary>The set the running wizard works on (set by KreatorComponent.InitKreator).</summary>
    public static class KreatorGlobals
    {
        public static Documents Docs { get; set; }
    }
}
