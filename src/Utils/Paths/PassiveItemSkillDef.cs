/*
 * Holds two passive skill asset paths, one for each of two DLC1 survivor folders; field names
 * match file names.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class PassiveItemSkillDef
    {
        public static string RailgunnerBodyPassiveConvertCrit = "RoR2/DLC1/Railgunner/RailgunnerBodyPassiveConvertCrit.asset";
        public static string VoidSurvivorPassive = "RoR2/DLC1/VoidSurvivor/VoidSurvivorPassive.asset";
    }
}
