/*
 * Holds one entitlement asset path under RoR2/DLC1/Common, kept as a mutable string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class EntitlementDef
    {
        public static string entitlementDLC1 = "RoR2/DLC1/Common/entitlementDLC1.asset";
    }
}
