// Stand-in for the game's RoR2 assembly: only the members that the mod, its example and its tests
// use. Projectiles and bullets are not simulated: ProjectileManager and BulletAttack print what they
// fire and keep it where a test can read it.
using System.Collections.Generic;
using UnityEngine;

namespace RoR2
{
    public enum TeamIndex
    {
        Neutral,
        Player,
        Monster
    }

    public struct ProcChainMask { }

    public class CharacterBody : MonoBehaviour
    {
        public float damage;
        public float crit;
        public CharacterMaster master;
    }

    public class CharacterMaster : MonoBehaviour
    {
        /// <summary>
        /// Masters are added in Awake and never removed in this stub, so only the tests' Clear
        /// empties it.
        /// </summary>
        public static readonly List<CharacterMaster> readOnlyInstancesList = new List<CharacterMaster>();

        public TeamIndex teamIndex;
        public Vector3 deathFootPosition;
        public GameObject bodyInstanceObject;

        public bool hasBody => bodyInstanceObject;

        private void Awake()
        {
            readOnlyInstancesList.Add(this);
        }

        /// <summary>Gives the master a new body where its last one died.</summary>
        public void RespawnExtraLife()
        {
            // A bare object with a CharacterBody at the death position, unlike the game, which
            // spawns the master's body prefab.
            bodyInstanceObject = new GameObject(name + "Body");
            bodyInstanceObject.transform.position = deathFootPosition;
            bodyInstanceObject.AddComponent<CharacterBody>().master = this;
        }
    }

    public class CharacterMotor : MonoBehaviour
    {
        public struct FlightParameters
        {
            public int channeledFlightGranterCount;
        }

        public struct GravityParameters
        {
            public int environmentalAntiGravityGranterCount;
            public int channeledAntiGravityGranterCount;
        }

        public Vector3 velocity;
        public Vector3 moveDirection;
        public bool isFlying;
        public bool useGravity;
        public bool isGrounded;
        public FlightParameters _flightParameters;
        public GravityParameters _gravityParameters;
    }

    public class CharacterDirection : MonoBehaviour
    {
        public Vector3 forward;
    }

    public class InputBankTest : MonoBehaviour
    {
        public Vector3 moveVector;
        public Vector3 aimOrigin;
        public Vector3 aimDirection;
    }

    /// <summary>Points at the body's model, the object whose children are named.</summary>
    public class ModelLocator : MonoBehaviour
    {
        public Transform modelTransform;
    }

    public static class Util
    {
        public static Quaternion QuaternionSafeLookRotation(Vector3 forward)
        {
            return forward.magnitude > 0f ? Quaternion.LookRotation(forward) : Quaternion.identity;
        }
    }

    public class BulletAttack
    {
        public enum FalloffModel
        {
            None,
            DefaultBullet
        }

        public static readonly List<BulletAttack> fired = new List<BulletAttack>();

        public GameObject owner;
        public Vector3 origin;
        public Vector3 aimVector;
        public float damage;
        public FalloffModel falloffModel;
        public string muzzleName;
        public ProcChainMask procChainMask;
        public float maxSpread;
        public float radius;
        public uint bulletCount = 1u;
        public GameObject tracerEffectPrefab;

        public void Fire()
        {
            Debug.Log($"{owner} fires {bulletCount} bullet(s) from {origin} along {aimVector}, {damage} damage each, spread {maxSpread}");
            fired.Add(this);
        }
    }
}

namespace RoR2.Projectile
{
    public struct FireProjectileInfo
    {
        public GameObject projectilePrefab;
        public Vector3 position;
        public Quaternion rotation;
        public GameObject owner;
        public float damage;
        public bool crit;
    }

    public class ProjectileManager
    {
        public static ProjectileManager instance = new ProjectileManager();

        public readonly List<FireProjectileInfo> fired = new List<FireProjectileInfo>();

        public void FireProjectile(FireProjectileInfo fireProjectileInfo)
        {
            Debug.Log($"{fireProjectileInfo.owner} fires {fireProjectileInfo.projectilePrefab} from {fireProjectileInfo.position}, {fireProjectileInfo.damage} damage, crit {fireProjectileInfo.crit}");
            fired.Add(fireProjectileInfo);
        }
    }
}

namespace RoR2.CharacterAI
{
    public class BaseAI : MonoBehaviour
    {
        public class Target
        {
            public Vector3? lastKnownBullseyePosition;
        }

        public Target currentEnemy;
    }
}
