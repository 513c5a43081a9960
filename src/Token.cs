/*
 * Serializable pair of strings, a key and its value, with no behaviour.
 */
using System;

namespace DoomEnemies
{
    [Serializable]
    public struct Token
    {
        public string Key;
        public string Value;
    }
}
