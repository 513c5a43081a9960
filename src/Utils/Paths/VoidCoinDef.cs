/*
 * Holds one coin asset path under RoR2/DLC1/VoidCoin, kept as a mutable string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class VoidCoinDef
    {
        public static string VoidCoin = "RoR2/DLC1/VoidCoin/VoidCoin.asset";
    }
}
