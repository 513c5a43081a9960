/*
 * Holds one item relationship provider path under RoR2/DLC1/Common, kept as a mutable string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class ItemRelationshipProvider
    {
        public static string ContagiousItemProvider = "RoR2/DLC1/Common/ContagiousItemProvider.asset";
    }
}
