/*
 * Holds twenty UI skin asset paths, each field named after its file. Most begin with skin, and the
 * fields are mutable statics, so reassigning one changes every later lookup.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class UISkinData
    {
        /// <summary>
        /// The first fifteen paths are under RoR2/Base/UI.
        /// </summary>
        public static string skinCleanButton = "RoR2/Base/UI/skinCleanButton.asset";
        public static string skinCleanButtonColored = "RoR2/Base/UI/skinCleanButtonColored.asset";
        public static string skinCleanButtonLogbookEntries = "RoR2/Base/UI/skinCleanButtonLogbookEntries.asset";
        public static string skinCleanHeaderButton = "RoR2/Base/UI/skinCleanHeaderButton.asset";
        public static string skinNakedButton = "RoR2/Base/UI/skinNakedButton.asset";
        public static string skinPaintStreakButtons = "RoR2/Base/UI/skinPaintStreakButtons.asset";
        public static string skinSurvivorSelect = "RoR2/Base/UI/skinSurvivorSelect.asset";
        public static string skinThinStrips = "RoR2/Base/UI/skinThinStrips.asset";
        public static string skinTitleHeaderButtons = "RoR2/Base/UI/skinTitleHeaderButtons.asset";
        public static string skinLogbook = "RoR2/Base/UI/skinLogbook.asset";
        public static string skinMenu = "RoR2/Base/UI/skinMenu.asset";
        public static string skinObjectivePanel = "RoR2/Base/UI/skinObjectivePanel.asset";
        public static string skinRuleStrip = "RoR2/Base/UI/skinRuleStrip.asset";
        public static string skinVoteInfo = "RoR2/Base/UI/skinVoteInfo.asset";
        public static string skinWarning = "RoR2/Base/UI/skinWarning.asset";
        /// <summary>
        /// The last five paths are under RoR2/Junk/UI rather than RoR2/Base/UI.
        /// </summary>
        public static string skinCleanButtonDark = "RoR2/Junk/UI/skinCleanButtonDark.asset";
        public static string skinCleanButtonTransparent = "RoR2/Junk/UI/skinCleanButtonTransparent.asset";
        public static string skinAchievementCard = "RoR2/Junk/UI/skinAchievementCard.asset";
        public static string skinIconToggle = "RoR2/Junk/UI/skinIconToggle.asset";
        public static string skinOptionsHeader = "RoR2/Junk/UI/skinOptionsHeader.asset";
    }
}
