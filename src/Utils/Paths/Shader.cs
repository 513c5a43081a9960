/*
 * Holds path strings for forty shader assets, one per field. Inside the DoomEnemies.Utils.Paths
 * namespace the bare name Shader resolves to this class rather than UnityEngine.Shader, so code
 * there that needs the engine type must qualify it. The fields are public, static and not
 * readonly, so reassigning one changes the value for every later reader.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class Shader
    {
        /// <summary>
        /// This is the only path outside RoR2/Base/Shaders; it sits under skymeadow, and the field
        /// name drops the hyphen from Fill-Linear.
        /// </summary>
        public static string FillLinear = "RoR2/Base/skymeadow/Fill-Linear.shader";
        public static string HopooSSR = "RoR2/Base/Shaders/HopooSSR.shader";
        public static string RampFog = "RoR2/Base/Shaders/RampFog.shader";
        public static string SobelOutline = "RoR2/Base/Shaders/SobelOutline.shader";
        public static string SobelRain = "RoR2/Base/Shaders/SobelRain.shader";
        public static string HGSnowTopped = "RoR2/Base/Shaders/HGSnowTopped.shader";
        public static string HGStandard = "RoR2/Base/Shaders/HGStandard.shader";
        public static string HGStandardWithDistortion = "RoR2/Base/Shaders/HGStandardWithDistortion.shader";
        public static string HGTriplanarTerrainBlend = "RoR2/Base/Shaders/HGTriplanarTerrainBlend.shader";
        public static string HGWavyCloth = "RoR2/Base/Shaders/HGWavyCloth.shader";
        /// <summary>
        /// These three fields drop the hyphen after Internal that appears in their file names.
        /// </summary>
        public static string InternalDeferredReflections = "RoR2/Base/Shaders/Internal-DeferredReflections.shader";
        public static string InternalDeferredReflectionsCustom = "RoR2/Base/Shaders/Internal-DeferredReflectionsCustom.shader";
        public static string InternalDeferredShadingCustom = "RoR2/Base/Shaders/Internal-DeferredShadingCustom.shader";
        public static string HGDistantWater = "RoR2/Base/Shaders/HGDistantWater.shader";
        public static string HGGrass = "RoR2/Base/Shaders/HGGrass.shader";
        public static string HGWaterfall = "RoR2/Base/Shaders/HGWaterfall.shader";
        public static string HGCloudRemap = "RoR2/Base/Shaders/HGCloudRemap.shader";
        public static string HGDamageNumber = "RoR2/Base/Shaders/HGDamageNumber.shader";
        public static string HGDistortion = "RoR2/Base/Shaders/HGDistortion.shader";
        public static string HGForwardPlanet = "RoR2/Base/Shaders/HGForwardPlanet.shader";
        public static string HGIntersectionCloudRemap = "RoR2/Base/Shaders/HGIntersectionCloudRemap.shader";
        public static string HGOpaqueCloudRemap = "RoR2/Base/Shaders/HGOpaqueCloudRemap.shader";
        public static string HGSolidParallax = "RoR2/Base/Shaders/HGSolidParallax.shader";
        public static string HGVertexOnly = "RoR2/Base/Shaders/HGVertexOnly.shader";
        public static string MobileBlur = "RoR2/Base/Shaders/MobileBlur.shader";
        public static string HGOutlineHighlight = "RoR2/Base/Shaders/HGOutlineHighlight.shader";
        public static string HGScopeShader = "RoR2/Base/Shaders/HGScopeShader.shader";
        public static string HGScreenDamage = "RoR2/Base/Shaders/HGScreenDamage.shader";
        public static string HGSobelBuffer = "RoR2/Base/Shaders/HGSobelBuffer.shader";
        public static string HGVisionLimit = "RoR2/Base/Shaders/HGVisionLimit.shader";
        /// <summary>
        /// These four tree shaders keep their file names unchanged, without the HG prefix used by
        /// most entries.
        /// </summary>
        public static string SpeedTreeBillboard = "RoR2/Base/Shaders/SpeedTreeBillboard.shader";
        public static string SpeedTreeCustom = "RoR2/Base/Shaders/SpeedTreeCustom.shader";
        public static string TreeSoftOcclusionBark = "RoR2/Base/Shaders/TreeSoftOcclusionBark.shader";
        public static string TreeSoftOcclusionLeaves = "RoR2/Base/Shaders/TreeSoftOcclusionLeaves.shader";
        /// <summary>
        /// The last six fields form a run of HGUI-prefixed shaders, each named after its file.
        /// </summary>
        public static string HGUIAnimateAlpha = "RoR2/Base/Shaders/HGUIAnimateAlpha.shader";
        public static string HGUIBarRemap = "RoR2/Base/Shaders/HGUIBarRemap.shader";
        public static string HGUIBlur = "RoR2/Base/Shaders/HGUIBlur.shader";
        public static string HGUICustomBlend = "RoR2/Base/Shaders/HGUICustomBlend.shader";
        public static string HGUIIgnoreZ = "RoR2/Base/Shaders/HGUIIgnoreZ.shader";
        public static string HGUIOverbrighten = "RoR2/Base/Shaders/HGUIOverbrighten.shader";
    }
}
