/*
 * Holds one audio clip path string; inside this namespace the bare name AudioClip means this
 * class.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class AudioClip
    {
        public static string RiskOfRainMockupEndAudio = "RoR2/DLC1/voidoutro/RiskOfRainMockupEndAudio.wav";
    }
}
