// Stand-ins for the Unity engine and TLPLib, with only what the code here uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject = new();

        public bool enabled
        {
            set
            {
                // Only true does anything: each set calls a non-public OnEnable, even when already
                // enabled, and throws if there is none; Unity calls OnEnable only on a change to
                // enabled, skips it when absent, and calls OnDisable on false.
                if (value)
                {
                    GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
                }
            }
        }
    }

    public class GameObject
    {
        public List<IEnumerator> coroutines = new();

        /// <summary>
        /// Unity's GameObject has no FixedUpdate; this stub steps each coroutine once per call and
        /// drops finished ones.
        /// </summary>
        public void FixedUpdate() => coroutines.RemoveAll(c => !c.MoveNext());
    }

    namespace Events
    {
        public class UnityEvent : List<Action>
        {
            public void Invoke() => ForEach(a => a());
        }
    }
}

namespace com.tinylabproductions.TLPLib.Concurrent
{
    public static class ASync
    {
        public static void WithDelayFixedUpdate(this UnityEngine.GameObject go, float seconds, Action act) =>
            go.coroutines.Add(delay(seconds, act));

        static IEnumerator delay(float seconds, Action act)
        {
            for (float t = 0; t < seconds; t += 0.02f)
            {
                yield return null;
            }
            act();
        }
    }
}
