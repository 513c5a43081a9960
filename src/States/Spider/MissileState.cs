/*
 * Uses the same flow as the chaingunner's shot but fires a spread volley. On the first animation
 * event, the authority fires three bullets, each at 0.6 of the damage stat with a wider spread,
 * then returns to main. Only Stun priority or higher can interrupt it.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using EntityStates;

namespace DoomEnemies.States.Spider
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
            bulletAttack.origin = transform.position;
            // Applies per bullet: a damage stat of 20 gives 12 each, or 36 if all three land,
            // before crits and falloff.
            bulletAttack.damage = damageStat * 0.6f;
            bulletAttack.falloffModel = BulletAttack.FalloffModel.DefaultBullet;
            bulletAttack.muzzleName = "Muzzle";
            bulletAttack.procChainMask = default(ProcChainMask);
            // Three times the chaingunner's spread, so the three bullets fan out.
            bulletAttack.maxSpread = 3f;
            bulletAttack.radius = 1f;
            bulletAttack.bulletCount = 3u;
            bulletAttack.tracerEffectPrefab = FireBarrage.tracerEffectPrefab;
            if (isAuthority)
            {
                bulletAttack.Fire();
            }

            outer.SetNextStateToMain();
        }

        public override InterruptPriority GetMinimumInterruptPriority()
        {
            return InterruptPriority.Stun;
        }
    }
}
