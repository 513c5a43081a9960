/*
 * Base for the sprite-driven states: on entry it looks up the SpriteController on the body and
 * subscribes the virtual OnAnimationEvent, and on exit it unsubscribes. Subclasses must call
 * base.OnEnter before touching controller.
 */
namespace DoomEnemies.States
{
    public class BaseActorState : EntityStates.BaseState
    {
        public SpriteController controller;

        public override void OnEnter()
        {
            base.OnEnter();
            controller = characterBody.GetComponent<SpriteController>();
            controller.OnAnimationEvent += OnAnimationEvent;

        }

        public virtual void OnAnimationEvent(AnimationType type)
        {

        }

        public override void OnExit()
        {
            base.OnExit();
            // Without this, a finished state would keep receiving the controller's events.
            controller.OnAnimationEvent -= OnAnimationEvent;
        }
    }
}
