/*
 * Checks the sprite controller's sequencing: sprites are named by animation type and frame, and
 * each FixedUpdate advances one frame. A finished animation raises its type as an event, then
 * falls back to Idle, or to Walk when there is move input. The constructor collects the raised
 * events in a list.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace DoomEnemies.Tests
{
    public class SpriteControllerTests
    {
        private readonly Body body = new Body();
        private readonly List<AnimationType> events = new List<AnimationType>();

        public SpriteControllerTests()
        {
            body.controller.OnAnimationEvent += events.Add;
        }

        [Fact]
        public void AnAnimationsEndRaisesItsTypeThenGivesWayToIdleOrWalk()
        {
            body.controller.SetNextAnimation(AnimationType.Missile);
            Assert.Equal("Missile0", body.sprite);
            body.controller.FixedUpdate();
            Assert.Equal("Missile1", body.sprite);
            Assert.Empty(events);

            // Missile has two frames, so the update after Missile1 ends it, raising the event and
            // showing Idle0 in the same step.
            body.controller.FixedUpdate();
            Assert.Equal(new[] { AnimationType.Missile }, events);
            Assert.Equal("Idle0", body.sprite);

            // With move input, Idle also ends after two updates and is followed by Walk.
            body.inputBank.moveVector = Vector3.forward;
            body.controller.FixedUpdate();
            body.controller.FixedUpdate();
            Assert.Equal(new[] { AnimationType.Missile, AnimationType.Idle }, events);
            Assert.Equal("Walk0", body.sprite);
        }

        [Fact]
        public void DeathHoldsItsLastFrameAfterOneEvent()
        {
            // Ten updates prove Death raises its event once and then stays on its last frame
            // instead of falling back.
            body.controller.SetNextAnimation(AnimationType.Death);
            for (int tick = 0; tick < 10; tick++)
            {
                body.controller.FixedUpdate();
            }

            Assert.Equal(new[] { AnimationType.Death }, events);
            Assert.Equal("Death1", body.sprite);
        }

        [Fact]
        public void ATypeWithoutAnimationFallsBackToIdle()
        {
            body.controller.animations.RemoveAll(animation => animation.type == AnimationType.Melee);

            body.controller.SetNextAnimation(AnimationType.Melee);

            Assert.Equal("Idle0", body.sprite);
        }
    }
}
