// Stand-in for DOTween (DG.Tweening): the hidden object whose Update advances every live tween.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Made on demand (and again after it is destroyed), kept across scene loads. Each frame every tween made
    /// before this frame advances by Time.deltaTime; tweens whose target was destroyed are dropped.
    /// </summary>
    public partial class TweenRunner : MonoBehaviour
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static TweenRunner runner;

        internal static void Add(Tween tween)
        {
            tweens.Add(tween);
            if (runner == null)
            {
                var go = new GameObject("[DOTween]");
                runner = go.AddComponent<TweenRunner>();
                DontDestroyOnLoad(go);
            }
        }

        internal static int KillAll(bool complete)
        {
            var all = tweens.ToArray();
            tweens.Clear();
            int killed = 0;
            foreach (var t in all)
            {
                if (!t.active) continue;
                t.DoKill(complete);
                killed++;
            }
            return killed;
        }

        void Update()
        {
            float dt = Time.deltaTime;
            int frame = Time.frameCount;
            // Tweens made during this pass are in the list too and wait for the next frame.
            for (int i = 0; i < tweens.Count; i++)
            {
                var t = tweens[i];
                if (!t.active || t.createdFrame == frame) continue;
                if (t.TargetLost)
                {
                    t.active = false;
                    continue;
                }
                t.Advance(dt);
            }
            tweens.RemoveAll(t => !t.active);
        }

        static void ResetForHost()
        {
            tweens.Clear();
            runner = null;
        }
    }
}
