/*
 * Derives from BaseState rather than the sprite-controller base, so it neither requests nor waits
 * for an animation. On entry the authority launches the SpawnCube projectile from the Spawner
 * model child along the aim direction, and the state hands back to main within the same call.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using RoR2.Projectile;

namespace DoomEnemies.States.Icon
{
    public class Spawn : EntityStates.BaseState
    {
        public GameObject prefab
        {
            get => Main.bundle.LoadAsset<GameObject>("SpawnCube.prefab");
        }

        public override void OnEnter()
        {
            base.OnEnter();
            // Requires the model to have a child named Spawner.
            Transform spawner = FindModelChild("Spawner");

            // Damage and crit are not set, so they keep FireProjectileInfo's defaults.
            FireProjectileInfo fireProjectileInfo = new FireProjectileInfo();
            fireProjectileInfo.position = spawner.position;
            fireProjectileInfo.rotation = Util.QuaternionSafeLookRotation(GetAimRay().direction);
            fireProjectileInfo.owner = gameObject;
            fireProjectileInfo.projectilePrefab = prefab;
            if (isAuthority)
            {
                ProjectileManager.instance.FireProjectile(fireProjectileInfo);
            }

            outer.SetNextStateToMain();
        }
    }
}
