/*
 * Holds eight UI layer paths, all in RoR2/Base/UI, with field names matching file names. The first
 * is prefixed ui, while the other seven use uil.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class UILayer
    {
        public static string uiDialog = "RoR2/Base/UI/uiDialog.asset";
        public static string uilCredits = "RoR2/Base/UI/uilCredits.asset";
        public static string uilMainPanel = "RoR2/Base/UI/uilMainPanel.asset";
        public static string uilPauseScreen = "RoR2/Base/UI/uilPauseScreen.asset";
        public static string uilPauseScreenSettings = "RoR2/Base/UI/uilPauseScreenSettings.asset";
        public static string uilPopoutPanel = "RoR2/Base/UI/uilPopoutPanel.asset";
        public static string uilSecondaryPanel = "RoR2/Base/UI/uilSecondaryPanel.asset";
        public static string uilTertiaryPanel = "RoR2/Base/UI/uilTertiaryPanel.asset";
    }
}
