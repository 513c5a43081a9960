/*
 * Runs each attack state once through a fresh Body and checks what it hands to the recording
 * ProjectileManager or BulletAttack lists: which prefab, how much damage, where it starts and
 * which way it points. Client copies must fire nothing, and a state that has already exited must
 * not react to later animation events.
 */
using System;
using System.Linq;
using EntityStates;
using RoR2;
using RoR2.Projectile;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

namespace DoomEnemies.Tests
{
    public class AttackTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test gets a new Body and
        /// emptied shared lists.
        /// </summary>
        private readonly Body body = new Body();

        [Theory]
        [InlineData(typeof(States.Imp.MissileState), "ImpFireball.prefab", 50f, true)]
        [InlineData(typeof(States.Baron.MissileState), "BaronFireball.prefab", 120f, false)]
        [InlineData(typeof(States.Cacodemon.MissileState), "CacoBall.prefab", 60f, true)]
        [InlineData(typeof(States.Cyberdemon.MissileState), "CyberRocket.prefab", 100f, true)]
        [InlineData(typeof(States.Revenant.MissileState), "SkelMissile.prefab", 80f, false)]
        public void MissileFiresItsPrefabAlongTheAimOnTheAnimationEvent(Type state, string prefab, float damage, bool fromMuzzle)
        {
            // The body's animations have one-tick frames, so the Missile animation ends within a
            // few ticks and the state returns to main.
            body.RunToMain((EntityState)Activator.CreateInstance(state));

            FireProjectileInfo fired = Assert.Single(ProjectileManager.instance.fired);
            Assert.Equal(prefab, fired.projectilePrefab.name);
            Assert.Equal(damage, fired.damage);
            // The muzzle child sits at (2, 1.5, 0.5); a state that does not fire from the muzzle
            // is expected to fire from (2, 1, 0), the body's position one unit up.
            Assert.Equal(fromMuzzle ? Body.muzzle : Body.position + Vector3.up, fired.position);
            Assert.Same(body.gameObject, fired.owner);
            // Turning Vector3.forward by the fired rotation must give the unit aim (0.6, 0, 0.8),
            // even though the input bank's aim direction is five times longer.
            Body.AssertNear(Body.aim, fired.rotation * Vector3.forward);
            // The state is also expected to turn the body's CharacterDirection toward the aim.
            Body.AssertNear(Body.aim, body.gameObject.GetComponent<CharacterDirection>().forward);
        }

        [Theory]
        [InlineData(typeof(States.Chaingunner.MissileState), 1u, 10f, 1f)]
        [InlineData(typeof(States.Spider.MissileState), 3u, 6f, 3f)]
        public void BulletsAreFiredFromTheBodyAlongTheAimOnTheAnimationEvent(Type state, uint bullets, float damage, float spread)
        {
            body.RunToMain((EntityState)Activator.CreateInstance(state));

            BulletAttack fired = Assert.Single(BulletAttack.fired);
            Assert.Equal(bullets, fired.bulletCount);
            // Compared to four decimal places because the expected per-bullet damage, such as 6
            // for the spider, comes out of float arithmetic.
            Assert.Equal(damage, fired.damage, 4);
            Assert.Equal(spread, fired.maxSpread);
            Assert.Equal(Body.position, fired.origin);
            Body.AssertNear(Body.aim, fired.aimVector);
            Assert.Same(body.gameObject, fired.owner);
        }

        [Theory]
        [InlineData(typeof(States.Imp.MissileState))]
        [InlineData(typeof(States.Baron.MissileState))]
        [InlineData(typeof(States.Cacodemon.MissileState))]
        [InlineData(typeof(States.Cyberdemon.MissileState))]
        [InlineData(typeof(States.Revenant.MissileState))]
        [InlineData(typeof(States.Chaingunner.MissileState))]
        [InlineData(typeof(States.Spider.MissileState))]
        [InlineData(typeof(States.Archvile.MissileState))]
        [InlineData(typeof(States.Icon.Spawn))]
        public void AClientsCopyOfTheBodyFiresNothing(Type state)
        {
            // Makes this copy a client's copy, so isAuthority is false for every state it runs.
            body.gameObject.GetComponent<NetworkIdentity>().hasAuthority = false;
            // The Archvile test would otherwise end before its 0.5 s flame time; two 0.4 s frames
            // let it pass that point.
            body.controller.animations.Single(animation => animation.type == AnimationType.Missile).frameTime = 0.4f;

            body.RunToMain((EntityState)Activator.CreateInstance(state));

            Assert.Empty(ProjectileManager.instance.fired);
            Assert.Empty(BulletAttack.fired);
        }

        [Fact]
        public void IconSpawnsACubeFromTheSpawnerAndReturnsToMainAtOnce()
        {
            body.machine.SetNextState(new States.Icon.Spawn());
            // Only the machine is ticked. The first tick enters Spawn, and the second applies the
            // main state if Spawn asked for it.
            body.machine.FixedUpdate();
            body.machine.FixedUpdate();

            Assert.IsType<Idle>(body.machine.state);
            FireProjectileInfo fired = Assert.Single(ProjectileManager.instance.fired);
            Assert.Equal("SpawnCube.prefab", fired.projectilePrefab.name);
            // The cube is expected at the Spawner child's position (2, 3, 0), not at the body.
            Assert.Equal(Body.spawner, fired.position);
        }

        [Fact]
        public void AnExitedStateNoLongerHearsAnimationEvents()
        {
            body.RunToMain(new States.Baron.MissileState());

            // Plays Missile again once the machine is in Idle. Two one-tick frames raise its event
            // on the second tick, and the Baron state must no longer be listening.
            body.controller.SetNextAnimation(AnimationType.Missile);
            body.Tick();
            body.Tick();

            Assert.Single(ProjectileManager.instance.fired);
        }
    }
}
