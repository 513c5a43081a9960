// Stand-in for the game's entity states and their EntityStateMachine: only the members that the mod,
// its example and its tests use. A state reads its body's parts from the machine's GameObject.
using System;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace EntityStates
{
    public enum InterruptPriority
    {
        Any,
        Stun,
        Vehicle
    }

    public class EntityState
    {
        public EntityStateMachine outer;
        public float fixedAge;

        protected GameObject gameObject => outer.gameObject;
        protected Transform transform => outer.transform;
        protected CharacterBody characterBody => outer.GetComponent<CharacterBody>();
        protected CharacterMotor characterMotor => outer.GetComponent<CharacterMotor>();
        protected CharacterDirection characterDirection => outer.GetComponent<CharacterDirection>();
        protected InputBankTest inputBank => outer.GetComponent<InputBankTest>();
        protected Rigidbody rigidbody => outer.GetComponent<Rigidbody>();
        protected bool isAuthority => outer.GetComponent<NetworkIdentity>()?.hasAuthority == true;

        public virtual void OnEnter() { }

        public virtual void OnExit() { }

        public virtual void FixedUpdate() { }

        public virtual InterruptPriority GetMinimumInterruptPriority() => InterruptPriority.Any;

        protected Transform GetModelTransform() => outer.GetComponent<ModelLocator>()?.modelTransform;

        protected Transform FindModelChild(string childName) => GetModelTransform()?.Find(childName);

        protected static void Destroy(UnityEngine.Object obj) => UnityEngine.Object.Destroy(obj);
    }

    public class BaseState : EntityState
    {
        private static readonly System.Random random = new System.Random();

        protected float damageStat;
        protected float critStat;

        public override void OnEnter()
        {
            base.OnEnter();
            damageStat = characterBody.damage;
            critStat = characterBody.crit;
        }

        protected bool RollCrit() => random.NextDouble() * 100.0 < critStat;

        protected Ray GetAimRay() => new Ray(inputBank.aimOrigin, inputBank.aimDirection);
    }

    /// <summary>A main state that does nothing.</summary>
    public class Idle : EntityState { }

    /// <summary>
    /// Runs one state at a time: a state set as next takes over at the following FixedUpdate.
    /// </summary>
    public class EntityStateMachine : MonoBehaviour
    {
        public Type mainStateType = typeof(Idle);
        public EntityState state;
        private EntityState nextState;

        public void SetNextState(EntityState newNextState) => nextState = newNextState;

        public void SetNextStateToMain() => SetNextState((EntityState)Activator.CreateInstance(mainStateType));

        public void FixedUpdate()
        {
            if (nextState != null)
            {
                state?.OnExit();
                state = nextState;
                nextState = null;
                state.outer = this;
                state.OnEnter();
            }
            if (state == null)
            {
                return;
            }
            state.fixedAge += Time.fixedDeltaTime;
            state.FixedUpdate();
        }
    }
}

namespace EntityStates.Commando.CommandoWeapon
{
    public class FireBarrage
    {
        /// <summary>The game loads this effect; no effect is shown here.</summary>
        public static GameObject tracerEffectPrefab;
    }
}
