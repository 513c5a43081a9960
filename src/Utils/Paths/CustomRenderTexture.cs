/*
 * Holds two custom render texture paths; inside this namespace CustomRenderTexture means this
 * class.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class CustomRenderTexture
    {
        public static string crtexVoidSunCaustics = "RoR2/DLC1/GameModes/InfiniteTowerRun/InfiniteTowerAssets/crtexVoidSunCaustics.asset";
        public static string crtexSFSunCaustics = "RoR2/DLC1/snowyforest/crtexSFSunCaustics.asset";
    }
}
