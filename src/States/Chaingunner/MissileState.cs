/*
 * Faces the aim direction while the missile animation plays. The first animation event of any type
 * fires one hitscan bullet on the authority and returns to the main state. Damage equals the
 * damage stat, and only Stun priority or higher can interrupt the state.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using EntityStates;

namespace DoomEnemies.States.Chaingunner
{
    public class MissileState : BaseActorState
    {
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
            BulletAttack bulletAttack = new BulletAttack();
            bulletAttack.owner = gameObject;
            bulletAttack.aimVector = GetAimRay().direction;
            // The ray origin is the actor's root position, not the Muzzle child named below.
            bulletAttack.origin = transform.position; 
            bulletAttack.damage = damageStat;
            bulletAttack.falloffModel = BulletAttack.FalloffModel.DefaultBullet;
            bulletAttack.muzzleName = "Muzzle";
            bulletAttack.procChainMask = default(ProcChainMask);
            bulletAttack.maxSpread = 1f;
            bulletAttack.radius = 1f;
            bulletAttack.tracerEffectPrefab = FireBarrage.tracerEffectPrefab;
            if (isAuthority)
            {
                bulletAttack.Fire();
            }

            outer.SetNextStateToMain();
        }

        /// <summary>
        /// Requiring Stun or higher means ordinary pain interrupts can't cancel the state before
        /// the shot fires.
        /// </summary>
        public override InterruptPriority GetMinimumInterruptPriority()
        {
            return InterruptPriority.Stun;
        }
    }
}
