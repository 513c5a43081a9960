using RoR2;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DoomEnemies
{
    /// <summary>
    /// Plays the body's sprite animations and raises OnAnimationEvent when one ends. Death then holds
    /// its last frame; any other animation gives way to Walk while the body moves, else to Idle.
    /// </summary>
    public class SpriteController : MonoBehaviour
    {
        [Serializable]
        public class SpriteAnimation
        {
            public AnimationType type;
            public Sprite[] frames;
            public float frameTime;
        }

        public List<SpriteAnimation> animations = new List<SpriteAnimation>();
        public SpriteRenderer spriteRenderer;

        public event Action<AnimationType> OnAnimationEvent;

        private SpriteAnimation current;
        private int frame;
        private float frameAge;
        private bool holding;

        /// <summary>
        /// Starts the animation of that type from its first frame; a type the body has no animation
        /// for falls back to Idle.
        /// </summary>
        public void SetNextAnimation(AnimationType type)
        {
            current = animations.Find(animation => animation.type == type) ?? animations.Find(animation => animation.type == AnimationType.Idle);
            frame = 0;
            frameAge = 0f;
            holding = false;
            spriteRenderer.sprite = current.frames[0];
        }

        public void FixedUpdate()
        {
            if (current == null)
            {
                SetNextAnimation(AnimationType.Idle);
            }
            if (holding)
            {
                return;
            }
            frameAge += Time.fixedDeltaTime;
            if (frameAge < current.frameTime)
            {
                return;
            }
            frameAge -= current.frameTime;
            if (++frame < current.frames.Length)
            {
                spriteRenderer.sprite = current.frames[frame];
                return;
            }

            // The next animation is set before the event, so that a handler may replace it.
            AnimationType ended = current.type;
            if (ended == AnimationType.Death)
            {
                holding = true;
            }
            else
            {
                SetNextAnimation(GetComponent<InputBankTest>().moveVector.magnitude > 0f ? AnimationType.Walk : AnimationType.Idle);
            }
            OnAnimationEvent?.Invoke(ended);
        }
    }
}
