/*
 * Holds two wave category paths, boss and common, both in the InfiniteTowerWaveCategories folder;
 * field names match file names.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class InfiniteTowerWaveCategory
    {
        public static string BossWaveCategory = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/InfiniteTowerWaveCategories/BossWaveCategory.asset";
        public static string CommonWaveCategory = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/InfiniteTowerWaveCategories/CommonWaveCategory.asset";
    }
}
