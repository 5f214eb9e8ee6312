// Stand-in for DevExpress skins (DevExpress.Skins, DevExpress.LookAndFeel, DevExpress.UserSkins):
// skins are cosmetic, so registering and choosing one only records the choice on plain Windows Forms.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public partial class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool FormSkinsEnabled { get; private set; }
        public List<Assembly> Assemblies { get; } = new List<Assembly>();

        public static void EnableFormSkins() { FormSkinsEnabled = true; }

        public void RegisterAssembly(Assembly assembly)
        {
            if (!Assemblies.Contains(assembly))
                Assemblies.Add(assembly);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The program's own skin: its assembly is what Program registers.</summary>
    public partial class PitScanSkin
    {
    }
}
