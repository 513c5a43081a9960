/*
 * Holds five terrain data paths: one under RoR2/Base/title and four under RoR2/Junk. Inside this
 * namespace TerrainData means this class rather than UnityEngine.TerrainData.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class TerrainData
    {
        public static string terrainTitle = "RoR2/Base/title/terrainTitle.asset";
        public static string terrainSlice1 = "RoR2/Junk/slice1/terrainSlice1.asset";
        public static string terrainSlice2Grass1 = "RoR2/Junk/slice2/terrainSlice2Grass1.asset";
        public static string terrainSlice2Sand = "RoR2/Junk/slice2/terrainSlice2Sand.asset";
        public static string stage1Terrain = "RoR2/Junk/stage1/stage1Terrain.asset";
    }
}
