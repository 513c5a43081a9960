/*
 * Checks that adding Main loads the static asset bundle, which returns named prefabs and null for
 * absent ones.
 */
using UnityEngine;
using Xunit;

namespace DoomEnemies.Tests
{
    public class StartTests
    {
        [Fact]
        public void AwakeLoadsTheBundleBesideTheDll()
        {
            // Cleared first so the assertion reflects this Awake.
            Main.bundle = null;
            new GameObject("BepInEx_Manager").AddComponent<Main>();

            Assert.Equal("ImpFireball.prefab", Main.bundle.LoadAsset<GameObject>("ImpFireball.prefab").name);
            Assert.Null(Main.bundle.LoadAsset<GameObject>("Missing.prefab"));
        }
    }
}
