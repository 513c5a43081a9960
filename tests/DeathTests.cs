/*
 * Checks how a body dies: a death state plays the death animation and keeps the game object alive
 * until the animation ends (for the Cacodemon, also until it is grounded). It then destroys the
 * object at once and its model two seconds of Time.time later. xUnit gives each test a fresh
 * instance, and so a fresh Body.
 */
using RoR2;
using UnityEngine;
using Xunit;

namespace DoomEnemies.Tests
{
    public class DeathTests
    {
        private readonly Body body = new Body();

        /// <summary>
        /// Destroyed Unity objects convert to false, so the object must be gone while the model
        /// lingers until two seconds pass.
        /// </summary>
        private void AssertBodyGoneAndModelAfterTwoSeconds()
        {
            Assert.False(body.gameObject);
            Assert.True(body.model);
            Time.time += 2f;
            Assert.False(body.model);
        }

        [Fact]
        public void TheBodyIsDestroyedWhenTheDeathAnimationEnds()
        {
            // Tick one enters the state showing Death0, tick two leaves the object alive, and tick
            // three ends the animation and removes it.
            body.machine.SetNextState(new States.BaseDeathState());
            body.Tick();
            Assert.Equal("Death0", body.sprite);
            body.Tick();
            Assert.True(body.gameObject);

            body.Tick();

            AssertBodyGoneAndModelAfterTwoSeconds();
        }

        [Fact]
        public void CacodemonFallsWithGravityAndIsRemovedOnlyWhenGroundedAndFinished()
        {
            Rigidbody rigidbody = body.gameObject.GetComponent<Rigidbody>();
            body.machine.SetNextState(new States.Cacodemon.CacoDeath());
            for (int tick = 0; tick < 10; tick++)
            {
                // Grounded while the animation still plays, then airborne once it has finished.
                body.motor.isGrounded = tick == 0;
                // Flight and anti-gravity are granted again before every tick, so the asserts
                // prove the death state clears them on each tick, not just once.
                rigidbody.useGravity = body.motor.useGravity = false;
                body.motor.isFlying = true;
                body.motor._flightParameters.channeledFlightGranterCount = 1;
                body.motor._gravityParameters.channeledAntiGravityGranterCount = 1;
                body.motor._gravityParameters.environmentalAntiGravityGranterCount = 1;
                body.Tick();

                Assert.True(rigidbody.useGravity && body.motor.useGravity && !body.motor.isFlying);
                Assert.Equal(0, body.motor._flightParameters.channeledFlightGranterCount);
                Assert.Equal(0, body.motor._gravityParameters.channeledAntiGravityGranterCount);
                Assert.Equal(0, body.motor._gravityParameters.environmentalAntiGravityGranterCount);
                Assert.True(body.gameObject);
            }

            // Only landing after the animation has finished removes the body.
            body.motor.isGrounded = true;
            body.Tick();

            AssertBodyGoneAndModelAfterTwoSeconds();
        }
    }
}
