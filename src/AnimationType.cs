/*
 * Names the animations that states ask the sprite controller to play and that its events report
 * back.
 */
using UnityEngine;
using UnityEngine.Networking;
using RoR2;
using System;

namespace DoomEnemies
{
    [Serializable]
    public enum AnimationType
    {
        Idle,
        Walk,
        Melee,
        Missile,
        Death
    }
}
