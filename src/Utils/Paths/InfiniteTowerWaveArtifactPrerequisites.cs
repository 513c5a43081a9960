/*
 * Holds path strings for eight wave prerequisite assets, all in the same InfiniteTowerAssets
 * folder. Each field is named after its file, and every name follows the pattern Artifact, then an
 * artifact word, then DisabledPrerequisite. The fields are mutable statics, so changing one
 * affects every later reader.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class InfiniteTowerWaveArtifactPrerequisites
    {
        /// <summary>
        /// Each path is the shared folder followed by the field name and .asset, so a new entry
        /// keeps the same form.
        /// </summary>
        public static string ArtifactBombDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactBombDisabledPrerequisite.asset";
        public static string ArtifactCommandDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactCommandDisabledPrerequisite.asset";
        public static string ArtifactEnigmaDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactEnigmaDisabledPrerequisite.asset";
        public static string ArtifactGlassDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactGlassDisabledPrerequisite.asset";
        public static string ArtifactMixEnemyDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactMixEnemyDisabledPrerequisite.asset";
        public static string ArtifactSingleMonsterTypeDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactSingleMonsterTypeDisabledPrerequisite.asset";
        public static string ArtifactWeakAssKneesDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactWeakAssKneesDisabledPrerequisite.asset";
        public static string ArtifactWispOnDeathDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/ArtifactWispOnDeathDisabledPrerequisite.asset";
    }
}
