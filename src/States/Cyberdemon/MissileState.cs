/*
 * Faces the aim direction during the missile animation. On the first animation event, the
 * authority fires a rocket from the Muzzle model child along the aim ray at ten times the damage
 * stat, and the state then returns to main.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using RoR2.Projectile;

namespace DoomEnemies.States.Cyberdemon
{
    public class MissileState : BaseActorState
    {
        public GameObject prefab
        {
            get => Main.bundle.LoadAsset<GameObject>("CyberRocket.prefab");
        }

        public override void OnEnter()
        {
            base.OnEnter();
            controller.SetNextAnimation(AnimationType.Missile);
        }

        public override void FixedUpdate()
        {
            base.FixedUpdate();
            characterDirection.forward = GetAimRay().direction;
        }

        public override void OnAnimationEvent(AnimationType type)
        {
            FireProjectileInfo fireProjectileInfo = new FireProjectileInfo();
            // For example, a damage stat of 12 gives 120 before crits.
            fireProjectileInfo.damage = damageStat * 10;
            fireProjectileInfo.crit = RollCrit();
            // Requires the model to have a child named Muzzle.
            fireProjectileInfo.position = FindModelChild("Muzzle").position;
            fireProjectileInfo.owner = base.gameObject;
            fireProjectileInfo.rotation = Util.QuaternionSafeLookRotation(GetAimRay().direction);
            fireProjectileInfo.projectilePrefab = prefab;
            if (isAuthority)
            {
                ProjectileManager.instance.FireProjectile(fireProjectileInfo);
            }

            outer.SetNextStateToMain();
        }
    }
}
