/*
 * Holds two states for a flying actor. CacoDeath replaces the base death handling: any animation
 * event only marks it finished, while on entry and on every fixed tick it re-enables gravity and
 * clears the motor's flight and anti-gravity granter counts so the body falls. Once the body is
 * grounded and marked finished, it is destroyed immediately and its model two seconds later.
 * MissileState faces the aim direction and, on the first animation event, the authority fires a
 * ball from the Muzzle child before returning to the main state.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using RoR2.Projectile;

namespace DoomEnemies.States.Cacodemon
{
    public class CacoDeath : BaseDeathState
    {
        /// <summary>
        /// Set by the first animation event of any type; destruction waits for both this flag and
        /// ground contact.
        /// </summary>
        private bool hasFinished = false;

        /// <summary>
        /// Overrides the base handler entirely, so BaseDeathState's Death-event destruction never
        /// runs for this state.
        /// </summary>
        public override void OnAnimationEvent(AnimationType type)
        {
            hasFinished = true;
        }

        #region Gravity maniplulation
        public override void OnEnter()
        {
            base.OnEnter();
            rigidbody.useGravity = true;
            characterMotor._flightParameters.channeledFlightGranterCount = 0;
            characterMotor._gravityParameters.channeledAntiGravityGranterCount = 0;
            characterMotor._gravityParameters.environmentalAntiGravityGranterCount = 0;
            base.characterMotor.isFlying = false;
            base.characterMotor.useGravity = true;
        }


        /// <summary>
        /// Repeats the OnEnter resets each tick, so any flight or anti-gravity grant added after
        /// entry is cleared again.
        /// </summary>
        public override void FixedUpdate()
        {
            base.FixedUpdate();
            rigidbody.useGravity = true;
            characterMotor._flightParameters.channeledFlightGranterCount = 0;
            characterMotor._gravityParameters.channeledAntiGravityGranterCount = 0;
            characterMotor._gravityParameters.environmentalAntiGravityGranterCount = 0;
            base.characterMotor.isFlying = false;
            base.characterMotor.useGravity = true;
            if (base.characterMotor.isGrounded && hasFinished)
            {

                GameObject.Destroy(gameObject);
                // Unity defers Destroy to the end of the frame, so the model lookup after
                // destroying the body still finds the model.
                GameObject.Destroy(GetModelTransform().gameObject, 2);
            }
        }
        #endregion
    }

    public class MissileState : BaseActorState
    {
        public GameObject prefab
        {
            get => Main.bundle.LoadAsset<GameObject>("CacoBall.prefab");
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
            // Six times the damage stat, for example 90 for a damage stat of 15, before crits.
            fireProjectileInfo.damage = damageStat * 6;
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
