/*
 * Holds one skill asset path under RoR2/Junk/Engi, kept as a mutable static string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class EngiMineDeployerSkill
    {
        public static string ThrowMineDeployer = "RoR2/Junk/Engi/ThrowMineDeployer.asset";
    }
}
