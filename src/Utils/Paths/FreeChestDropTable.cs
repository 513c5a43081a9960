/*
 * Holds one drop table asset path under RoR2/DLC1/FreeChest, kept as a mutable string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class FreeChestDropTable
    {
        public static string dtFreeChest = "RoR2/DLC1/FreeChest/dtFreeChest.asset";
    }
}
