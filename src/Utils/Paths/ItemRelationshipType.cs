/*
 * Holds one item relationship type path under RoR2/DLC1/Common, kept as a mutable string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class ItemRelationshipType
    {
        public static string ContagiousItem = "RoR2/DLC1/Common/ContagiousItem.asset";
    }
}
