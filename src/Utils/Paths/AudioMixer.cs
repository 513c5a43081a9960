/*
 * Holds one audio mixer path; inside this namespace AudioMixer means this class.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class AudioMixer
    {
        public static string PLACEHOLDERMIXER = "RoR2/DLC1/voidoutro/PLACEHOLDER MIXER.mixer";
    }
}
