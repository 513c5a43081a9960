// Stand-in for the BepInEx mod loader: the plugin base class and attribute that the mod's start uses.
// The loader creates the plugin with GameObject.AddComponent, which calls its Awake.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour { }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }
}
