/*
 * Holds one skill asset path under RoR2/DLC1/VoidSurvivor, kept as a mutable string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class VoidSurvivorSkillDef
    {
        public static string CrushCorruption = "RoR2/DLC1/VoidSurvivor/CrushCorruption.asset";
    }
}
