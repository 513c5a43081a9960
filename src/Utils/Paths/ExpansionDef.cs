/*
 * Holds one expansion asset path; inside this namespace ExpansionDef means this class.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class ExpansionDef
    {
        public static string DLC1 = "RoR2/DLC1/Common/DLC1.asset";
    }
}
