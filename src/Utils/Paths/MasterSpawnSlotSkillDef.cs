/*
 * Holds one skill asset path under RoR2/DLC1/MajorAndMinorConstruct, kept as a mutable string.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class MasterSpawnSlotSkillDef
    {
        public static string SpawnMinorConstructs = "RoR2/DLC1/MajorAndMinorConstruct/SpawnMinorConstructs.asset";
    }
}
