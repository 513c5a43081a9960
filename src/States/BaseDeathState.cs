/*
 * Plays the death animation and, when the controller reports the Death event, destroys the body
 * object immediately and its model two seconds later; other event types are ignored.
 */
using UnityEngine;
using EntityStates;

namespace DoomEnemies.States
{
    public class BaseDeathState : BaseActorState
    {
        public override void OnEnter()
        {
            base.OnEnter();

            controller.SetNextAnimation(AnimationType.Death);
        }

        public override void OnAnimationEvent(AnimationType type)
        {
            if (type == AnimationType.Death)
            {
                GameObject.Destroy(GetModelTransform().gameObject, 2);
                Destroy(gameObject);
            }
        }

        /// <summary>
        /// Vehicle priority keeps lower interrupts such as stuns from replacing the death state.
        /// </summary>
        public override InterruptPriority GetMinimumInterruptPriority()
        {
            return InterruptPriority.Vehicle;
        }
    }
}
