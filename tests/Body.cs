/*
 * Builds one body for a test and drives it. The constructor clears the shared lists of fired shots
 * and masters, starts the mod so its bundle loads, then adds the components that states look up on
 * the machine's GameObject. Tick moves the sprite controller and then the state machine one fixed
 * step. RunToMain and TickToMain repeat Tick until the machine holds Idle, and fail after 100
 * ticks.
 */
using DoomEnemies;
using EntityStates;
using RoR2;
using RoR2.Projectile;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

// The host's lists of fired projectiles, bullets and masters are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DoomEnemies.Tests
{
    /// <summary>
    /// Does the game's part for one test: the mod is started and an enemy body is set up as its
    /// prefab would be, with an animation of two one-tick frames for every AnimationType.
    /// </summary>
    public sealed class Body
    {
        public static readonly Vector3 position = new Vector3(2f, 0f, 0f);
        /// <summary>
        /// A unit vector; the tests compare aims against it.
        /// </summary>
        public static readonly Vector3 aim = new Vector3(0.6f, 0f, 0.8f);
        /// <summary>
        /// The model children's positions are set directly and read as they are, so these are the
        /// positions that shots are expected to start from.
        /// </summary>
        public static readonly Vector3 muzzle = new Vector3(2f, 1.5f, 0.5f);
        public static readonly Vector3 spawner = new Vector3(2f, 3f, 0f);

        public readonly GameObject gameObject = new GameObject("Body");
        public readonly GameObject model = new GameObject("Model");
        public readonly CharacterBody characterBody;
        public readonly InputBankTest inputBank;
        public readonly CharacterMotor motor;
        public readonly SpriteController controller;
        public readonly EntityStateMachine machine;

        public Body()
        {
            // These lists are static and outlive each test, so they are emptied before each new
            // body.
            ProjectileManager.instance.fired.Clear();
            BulletAttack.fired.Clear();
            CharacterMaster.readOnlyInstancesList.Clear();
            // Adding Main runs its Awake, which loads the "doomenemies" bundle file next to the
            // running assembly.
            new GameObject("BepInEx_Manager").AddComponent<Main>();

            gameObject.transform.position = position;
            characterBody = gameObject.AddComponent<CharacterBody>();
            characterBody.damage = 10f;
            inputBank = gameObject.AddComponent<InputBankTest>();
            inputBank.aimOrigin = position;
            // Five times the unit aim, so the tests show that states go through the normalised aim
            // ray rather than this raw vector.
            inputBank.aimDirection = aim * 5f;
            motor = gameObject.AddComponent<CharacterMotor>();
            gameObject.AddComponent<CharacterDirection>();
            gameObject.AddComponent<Rigidbody>();
            gameObject.AddComponent<NetworkIdentity>();

            gameObject.AddComponent<ModelLocator>().modelTransform = model.transform;
            foreach ((string name, Vector3 childPosition) in new[] { ("Muzzle", muzzle), ("Spawner", spawner) })
            {
                GameObject child = new GameObject(name);
                child.transform.position = childPosition;
                child.transform.SetParent(model.transform);
            }

            controller = gameObject.AddComponent<SpriteController>();
            controller.spriteRenderer = model.AddComponent<SpriteRenderer>();
            // Gives every AnimationType an animation, so SetNextAnimation never falls back to
            // Idle.
            foreach (AnimationType type in System.Enum.GetValues<AnimationType>())
            {
                controller.animations.Add(new SpriteController.SpriteAnimation
                {
                    type = type,
                    frames = new[] { new Sprite { name = type + "0" }, new Sprite { name = type + "1" } },
                    frameTime = Time.fixedDeltaTime
                });
            }
            machine = gameObject.AddComponent<EntityStateMachine>();
        }

        /// <summary>
        /// Throws if no sprite has been shown yet.
        /// </summary>
        public string sprite => controller.spriteRenderer.sprite.name;

        public void Tick()
        {
            // The controller goes first, so an animation event reaches the state before the
            // machine's own update in the same tick.
            controller.FixedUpdate();
            machine.FixedUpdate();
        }

        /// <summary>Enters the state through the machine and ticks until the machine is back in main.</summary>
        public void RunToMain(EntityState state)
        {
            machine.SetNextState(state);
            TickToMain();
        }

        public void TickToMain()
        {
            // 100 ticks of 0.02 s is two seconds of game time.
            for (int tick = 0; tick < 100; tick++)
            {
                Tick();
                if (machine.state is Idle)
                {
                    return;
                }
            }
            Assert.Fail("the state never returned the machine to main");
        }

        public static void AssertNear(Vector3 expected, Vector3 actual)
        {
            // The 1e-4 tolerance absorbs float rounding from normalising and rotating.
            Assert.True(Vector3.Distance(expected, actual) < 1e-4f, $"expected {expected}, got {actual}");
        }
    }
}
