/*
 * Faces the aim direction during the missile animation. On the first animation event, the
 * authority fires a missile from one unit above the actor's root along the aim ray at eight times
 * the damage stat, and the state then returns to main.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using RoR2.Projectile;

namespace DoomEnemies.States.Revenant
{
    public class MissileState : BaseActorState
    {
        public GameObject prefab
        {
            get => Main.bundle.LoadAsset<GameObject>("SkelMissile.prefab");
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
            // For example, a damage stat of 12 gives 96 before crits.
            fireProjectileInfo.damage = damageStat * 8;
            fireProjectileInfo.crit = RollCrit();
            // Uses the raised root position rather than a model child, so no Muzzle child is
            // needed.
            fireProjectileInfo.position = transform.position + Vector3.up;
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
