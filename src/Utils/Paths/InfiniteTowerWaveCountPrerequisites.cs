/*
 * Holds one wave count prerequisite path, named after its asset file.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class InfiniteTowerWaveCountPrerequisites
    {
        public static string Wave11OrGreaterPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/Wave11OrGreaterPrerequisite.asset";
    }
}
