/*
 * Instance() returns the last BattleCamera whose Awake ran, or null before any has.
 */
using UnityEngine;

namespace Assets.Script
{
    public class BattleCamera : MonoBehaviour
    {
        private static BattleCamera instance;

        public static BattleCamera Instance()
        {
            return instance;
        }

        void Awake()
        {
            instance = this;
        }
    }
}
