/*
 * Holds four skill asset paths, all in RoR2/DLC1/VoidRaidCrab. Each field name matches its file
 * name, and each begins with RaidCrab.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class VoidRaidCrabBodySkillDef
    {
        public static string RaidCrabChannelGauntlet = "RoR2/DLC1/VoidRaidCrab/RaidCrabChannelGauntlet.asset";
        public static string RaidCrabFinalStand = "RoR2/DLC1/VoidRaidCrab/RaidCrabFinalStand.asset";
        public static string RaidCrabGravityBump = "RoR2/DLC1/VoidRaidCrab/RaidCrabGravityBump.asset";
        public static string RaidCrabWardWipe = "RoR2/DLC1/VoidRaidCrab/RaidCrabWardWipe.asset";
    }
}
