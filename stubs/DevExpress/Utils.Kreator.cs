// Stand-in for DevExpress.Utils.HorzAlignment (the wizard's page title alignment).
namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
}
