/*
 * Checks the Archvile's two states through a fresh Body per test. MissileState is expected to
 * place one flame once it is half a second old, at the AI's last known enemy position or ten units
 * along the aim. RaiseState is expected to give new bodies to nearby dead monster masters when it
 * exits. Masters are built by Master; their Awake enters them in the shared master list that the
 * Body constructor clears.
 */
using System.Linq;
using EntityStates;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Projectile;
using UnityEngine;
using Xunit;

namespace DoomEnemies.Tests
{
    public class ArchvileTests
    {
        /// <summary>
        /// A new instance per test, so every test starts from a new body and cleared lists.
        /// </summary>
        private readonly Body body = new Body();

        /// <summary>
        /// A dead master has no body object, so hasBody is false; alive gives it a placeholder
        /// body.
        /// </summary>
        private CharacterMaster Master(TeamIndex team, Vector3 deathFootPosition, bool alive = false)
        {
            CharacterMaster master = new GameObject("Master").AddComponent<CharacterMaster>();
            master.teamIndex = team;
            master.deathFootPosition = deathFootPosition;
            master.bodyInstanceObject = alive ? new GameObject("LivingBody") : null;
            return master;
        }

        [Fact]
        public void FlameIsPlacedOnceAtTheEnemyAfterHalfASecondWhileTheCasterStaysRooted()
        {
            Vector3 enemy = new Vector3(5f, 0f, 9f);
            CharacterMaster master = Master(TeamIndex.Monster, Vector3.zero, alive: true);
            master.gameObject.AddComponent<BaseAI>().currentEnemy = new BaseAI.Target { lastKnownBullseyePosition = enemy };
            body.characterBody.master = master;
            // Two 0.4 s frames end the animation after about 0.8 s, later than the 0.5 s flame
            // time, so the flame falls inside the state.
            body.controller.animations.Single(animation => animation.type == AnimationType.Missile).frameTime = 0.4f;

            States.Archvile.MissileState state = new States.Archvile.MissileState();
            body.machine.SetNextState(state);
            for (int tick = 0; tick < 100; tick++)
            {
                // Movement is pushed in before every tick, and the asserts after the tick expect
                // the state to have zeroed it.
                body.inputBank.moveVector = body.motor.velocity = body.motor.moveDirection = Vector3.forward;
                body.Tick();
                // No flame until the state is 0.5 s old and exactly one from then on, including
                // the tick in which it leaves.
                Assert.Equal(state.fixedAge >= 0.5f ? 1 : 0, ProjectileManager.instance.fired.Count);
                if (body.machine.state != state)
                {
                    break;
                }
                Assert.Equal(Vector3.zero, body.inputBank.moveVector);
                Assert.Equal(Vector3.zero, body.motor.velocity);
                Assert.Equal(Vector3.zero, body.motor.moveDirection);
            }

            Assert.IsType<Idle>(body.machine.state);
            FireProjectileInfo fired = Assert.Single(ProjectileManager.instance.fired);
            Assert.Equal("ArchvileFlame.prefab", fired.projectilePrefab.name);
            Assert.Equal(enemy, fired.position);
            // 100 is ten times the body's damage of 10.
            Assert.Equal(100f, fired.damage);
        }

        [Fact]
        public void WithoutAnAiTheFlameIsPlacedTenUnitsAlongTheAim()
        {
            body.controller.animations.Single(animation => animation.type == AnimationType.Missile).frameTime = 0.4f;

            body.RunToMain(new States.Archvile.MissileState());

            // No master is set, so there is no BaseAI target; (2, 0, 0) plus the unit aim (0.6, 0,
            // 0.8) times 10 gives (8, 0, 8).
            Body.AssertNear(Body.position + Body.aim * 10f, Assert.Single(ProjectileManager.instance.fired).position);
        }

        [Fact]
        public void AnAnimationEventBeforeHalfASecondEndsTheStateWithoutAFlame()
        {
            // With the default one-tick frames, the Missile animation ends within a few ticks,
            // long before 0.5 s.
            body.RunToMain(new States.Archvile.MissileState());

            Assert.Empty(ProjectileManager.instance.fired);
        }

        [Fact]
        public void RaiseRevivesOnExitOnlyDeadMonstersWithinThirtyUnits()
        {
            // 29 and 31 units put the two dead monsters on either side of the expected 30-unit
            // reach.
            CharacterMaster near = Master(TeamIndex.Monster, Body.position + new Vector3(29f, 0f, 0f));
            CharacterMaster far = Master(TeamIndex.Monster, Body.position + new Vector3(31f, 0f, 0f));
            CharacterMaster player = Master(TeamIndex.Player, Body.position);
            CharacterMaster living = Master(TeamIndex.Monster, Body.position, alive: true);
            GameObject livingBody = living.bodyInstanceObject;

            body.machine.SetNextState(new States.Archvile.RaiseState());
            body.Tick();
            // After one tick the Melee animation shows its first frame, and the near monster is
            // still dead, so reviving waits for the state's exit.
            Assert.Equal("Melee0", body.sprite);
            Assert.False(near.hasBody);

            body.TickToMain();

            Assert.True(near.hasBody);
            Assert.False(far.hasBody);
            Assert.False(player.hasBody);
            // A master that is still alive keeps its own body object.
            Assert.Same(livingBody, living.bodyInstanceObject);
        }

        [Fact]
        public void RaiseWithNobodyToRaiseEndsAtOnceWithoutAnimation()
        {
            body.machine.SetNextState(new States.Archvile.RaiseState());
            // Only the machine is ticked, so the sprite stays null unless the state itself calls
            // SetNextAnimation.
            body.machine.FixedUpdate();
            body.machine.FixedUpdate();

            Assert.IsType<Idle>(body.machine.state);
            Assert.Null(body.controller.spriteRenderer.sprite);
        }
    }
}
