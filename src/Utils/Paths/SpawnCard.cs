/*
 * Holds seven spawn card paths, all under RoR2/DLC1/VoidCamp. Inside this namespace the bare name
 * SpawnCard means this class, not the game's spawn card type.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class SpawnCard
    {
        public static string scVoidCampGrass = "RoR2/DLC1/VoidCamp/scVoidCampGrass.asset";
        public static string scVoidCampKelp = "RoR2/DLC1/VoidCamp/scVoidCampKelp.asset";
        /// <summary>
        /// The three cluster variants differ only by their trailing digit, from 1 to 3.
        /// </summary>
        public static string scVoidCampTallGrassCluster1 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster1.asset";
        public static string scVoidCampTallGrassCluster2 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster2.asset";
        public static string scVoidCampTallGrassCluster3 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster3.asset";
        public static string scVoidCampXYZ = "RoR2/DLC1/VoidCamp/scVoidCampXYZ.asset";
        public static string scVoidCampXYZOpen = "RoR2/DLC1/VoidCamp/scVoidCampXYZOpen.asset";
    }
}
