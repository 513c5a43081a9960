/*
 * Holds path strings for nine skill assets, all in RoR2/DLC1/Railgunner, and each field is named
 * after its file. Every name starts with RailgunnerBody, followed by the action: charge, fire or
 * scope.
 */
namespace DoomEnemies.Utils.Paths
{
    public static class RailgunSkillDef
    {
        /// <summary>
        /// Charge, fire and scope entries pair up by suffix, for example ChargeSnipeCryo and
        /// FireSnipeCryo.
        /// </summary>
        public static string RailgunnerBodyChargeSnipeCryo = "RoR2/DLC1/Railgunner/RailgunnerBodyChargeSnipeCryo.asset";
        public static string RailgunnerBodyChargeSnipeSuper = "RoR2/DLC1/Railgunner/RailgunnerBodyChargeSnipeSuper.asset";
        public static string RailgunnerBodyFirePistol = "RoR2/DLC1/Railgunner/RailgunnerBodyFirePistol.asset";
        public static string RailgunnerBodyFireSnipeCryo = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeCryo.asset";
        public static string RailgunnerBodyFireSnipeHeavy = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeHeavy.asset";
        public static string RailgunnerBodyFireSnipeLight = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeLight.asset";
        public static string RailgunnerBodyFireSnipeSuper = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeSuper.asset";
        public static string RailgunnerBodyScopeHeavy = "RoR2/DLC1/Railgunner/RailgunnerBodyScopeHeavy.asset";
        public static string RailgunnerBodyScopeLight = "RoR2/DLC1/Railgunner/RailgunnerBodyScopeLight.asset";
    }
}
