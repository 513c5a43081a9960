/*
 * Revives nearby fallen monsters: on entry it collects every Monster-team master that has no body
 * and whose death foot position lies within 30 units of the actor. If none are found it returns to
 * the main state at once; otherwise it plays the melee animation, holds the actor still and leaves
 * on the first animation event. The collected masters respawn in OnExit, so revival happens
 * whenever the state ends.
 */
using EntityStates.Commando.CommandoWeapon;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;
using RoR2.Projectile;
using RoR2.CharacterAI;
using System.Collections.Generic;

namespace DoomEnemies.States.Archvile
{
    public class RaiseState : BaseActorState
    {
        public override void OnEnter()
        {
            base.OnEnter();
            foreach (CharacterMaster character in CharacterMaster.readOnlyInstancesList)
            {
                // Example: a master that died 25 units away qualifies, one that died 30 or more
                // units away does not, and masters that still have a body are skipped.
                if (character.teamIndex == TeamIndex.Monster && !character.hasBody && Vector3.Distance(character.deathFootPosition, transform.position) < 30)
                {
                    Debug.Log("adding dead enemy: " + character);
                    dead.Add(character);
                }
            }

            if (dead.Count <= 0)
            {
                outer.SetNextStateToMain();
                return;
            }

            controller.SetNextAnimation(AnimationType.Melee);
        }

        public override void FixedUpdate()
        {
            base.FixedUpdate();

            // Stop moving
            inputBank.moveVector = Vector3.zero;
            characterMotor.velocity = Vector3.zero;
            characterMotor.moveDirection = Vector3.zero;
        }

        public override void OnAnimationEvent(AnimationType type)
        {
            outer.SetNextStateToMain();
        }

        /// <summary>
        /// Filled only in OnEnter and read in OnExit; the early-exit path leaves it empty, so
        /// nothing respawns then.
        /// </summary>
        public List<CharacterMaster> dead = new List<CharacterMaster>();

        public override void OnExit()
        {
            base.OnExit();
            foreach (CharacterMaster master in dead)
            {
                master.RespawnExtraLife();
            }
        }
    }
}
