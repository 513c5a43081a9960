using BepInEx;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace DoomEnemies
{
    /// <summary>
    /// The mod's start: the mod loader creates this plugin, and its Awake loads the asset bundle that
    /// holds the enemies' prefabs from the file beside the mod's DLL.
    /// </summary>
    [BepInPlugin("DoomEnemies", "DoomEnemies", "1.0.0")]
    public class Main : BaseUnityPlugin
    {
        public static AssetBundle bundle;

        private void Awake()
        {
            bundle = AssetBundle.LoadFromFile(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "doomenemies"));
        }
    }
}
