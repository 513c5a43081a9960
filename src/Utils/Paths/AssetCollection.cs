/*
 * Static class of path strings for the shader collection assets under RoR2/Base/Shaders. Each
 * field name matches its file name, except PostProcesShaders, which keeps the file's spelling. The
 * fields are public, static and not readonly, so assigning one changes what every later reader
 * gets.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class AssetCollection
    {
        public static string CustomPostProcessShaders = "RoR2/Base/Shaders/CustomPostProcessShaders.asset";
        public static string DeferredShaders = "RoR2/Base/Shaders/DeferredShaders.asset";
        public static string EnvironmentShaders = "RoR2/Base/Shaders/EnvironmentShaders.asset";
        public static string FXShaders = "RoR2/Base/Shaders/FXShaders.asset";
        public static string PostProcesShaders = "RoR2/Base/Shaders/PostProcesShaders.asset";
        public static string ShadersCollection = "RoR2/Base/Shaders/ShadersCollection.asset";
        public static string SpeedtreeOverrideShaders = "RoR2/Base/Shaders/SpeedtreeOverrideShaders.asset";
        public static string UIShaders = "RoR2/Base/Shaders/UIShaders.asset";
    }
}
