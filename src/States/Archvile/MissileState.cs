/*
 * Roots the actor in place and requests the missile animation, then, once fixedAge reaches delay,
 * the authority places a flame projectile directly at the AI's current enemy with ten times the
 * damage stat. The shot is timed by fixedAge, not by the animation, and the first animation event
 * of any type returns the machine to its main state, so the flame appears only if the delay passes
 * before that event.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using RoR2.Projectile;
using RoR2.CharacterAI;

namespace DoomEnemies.States.Archvile
{
    public class MissileState : BaseActorState
    {
        public GameObject prefab
        {
            get => Main.bundle.LoadAsset<GameObject>("ArchvileFlame.prefab");
        }
        /// <summary>
        /// Seconds after entry before the flame is placed; raised to 10000 after firing so the
        /// timing check fails for the rest of the state.
        /// </summary>
        public float delay = 0.5f;

        public override void OnEnter()
        {
            base.OnEnter();
            controller.SetNextAnimation(AnimationType.Missile);
        }

        public override void FixedUpdate()
        {
            base.FixedUpdate();

            // Stop moving
            inputBank.moveVector = Vector3.zero;
            characterMotor.velocity = Vector3.zero;
            characterMotor.moveDirection = Vector3.zero;

            if (isAuthority && fixedAge >= delay)
            {
                FireProjectileInfo fireProjectileInfo = new FireProjectileInfo();
                // A null master, BaseAI, current enemy or position anywhere in this chain yields
                // the fallback point 10 units along the aim ray.
                fireProjectileInfo.position = characterBody?.master?.GetComponent<BaseAI>()?.currentEnemy?.lastKnownBullseyePosition ?? GetAimRay().GetPoint(10f);
                // Identity rotation because the projectile is spawned at the target point rather
                // than launched toward it.
                fireProjectileInfo.rotation = Quaternion.identity;
                fireProjectileInfo.damage = damageStat * 10;
                fireProjectileInfo.crit = RollCrit();
                fireProjectileInfo.owner = gameObject;
                fireProjectileInfo.projectilePrefab = prefab;
                ProjectileManager.instance.FireProjectile(fireProjectileInfo);
                delay = 10000f;
            }
        }

        public override void OnAnimationEvent(AnimationType type)
        {
            base.OnAnimationEvent(type);
            outer.SetNextStateToMain();
        }
    }
}
