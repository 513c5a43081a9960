/*
 * Keeps the asset paths of the five artifact compound assets as static strings, so other code can
 * name a field instead of repeating the literal path.
 */
using RoR2;

namespace DoomEnemies.Utils.Paths
{
    public static class ArtifactCompoundDef
    {
        /// <summary>
        /// Each value is a full path under RoR2/Base/ArtifactCompounds ending in the asset's file
        /// name.
        /// </summary>
        public static string acdCircle = "RoR2/Base/ArtifactCompounds/acdCircle.asset";
        public static string acdDiamond = "RoR2/Base/ArtifactCompounds/acdDiamond.asset";
        public static string acdEmpty = "RoR2/Base/ArtifactCompounds/acdEmpty.asset";
        public static string acdSquare = "RoR2/Base/ArtifactCompounds/acdSquare.asset";
        public static string acdTriangle = "RoR2/Base/ArtifactCompounds/acdTriangle.asset";
    }
}
