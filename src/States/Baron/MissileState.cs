/*
 * Turns the body toward the aim direction every tick while the missile animation plays. On the
 * first animation event of any type, the authority fires a fireball from one unit above the
 * actor's position along the aim ray at twelve times the damage stat, and the state then returns
 * to main.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using RoR2.Projectile;

namespace DoomEnemies.States.Baron
{
    public class MissileState : BaseActorState
    {
        public GameObject prefab
        {
            get => Main.bundle.LoadAsset<GameObject>("BaronFireball.prefab");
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
            fireProjectileInfo.damage = damageStat * 12;
            fireProjectileInfo.crit = RollCrit();
            // Spawns from the root position raised one unit, not from a model child, so no Muzzle
            // child is needed.
            fireProjectileInfo.position = transform.position + Vector3.up;
            fireProjectileInfo.owner = base.gameObject;
            fireProjectileInfo.rotation = Util.QuaternionSafeLookRotation(GetAimRay().direction);
            fireProjectileInfo.projectilePrefab = prefab;
            // The shot is built on every peer, but only the authority fires it; every peer still
            // leaves the state.
            if (isAuthority)
            {
                ProjectileManager.instance.FireProjectile(fireProjectileInfo);
            }

            outer.SetNextStateToMain();
        }
    }
}
