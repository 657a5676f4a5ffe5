// Stand-in for the engine's (Unity's) coroutines, yield instructions and MonoBehaviour.Invoke: run on the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class YieldInstruction { }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal object waitingOn;
        internal int yieldFrame;
        internal float resumeTime;

        internal Coroutine() { }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed partial class WaitForFixedUpdate : YieldInstruction { }

    public sealed partial class WaitForEndOfFrame : YieldInstruction { }

    internal enum CoroutinePhase { Fixed, Update, EndOfFrame }

    internal static class Coroutines
    {
        static readonly List<Coroutine> running = new List<Coroutine>();

        static void ResetForHost() => running.Clear();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                Debug.LogError("StartCoroutine: the routine is null");
                return null;
            }
            if (owner.gameObject == null || owner.gameObject.isAsset || !owner.gameObject.activeInHierarchy || owner.destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            running.Add(co);
            Advance(co);
            return co;
        }

        /// <summary>Runs the coroutine until it yields something to wait on, or ends.</summary>
        static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    co.done = true;
                    Messages.Report(e);
                    return;
                }
                if (co.done) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) { co.done = true; return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator inner)
                {
                    co.stack.Push(inner);
                    continue;
                }
                co.waitingOn = y;
                co.yieldFrame = Time.frameCount;
                if (y is WaitForSeconds w) co.resumeTime = Time.timeField + w.seconds;
                return;
            }
        }

        static bool Ready(Coroutine co, CoroutinePhase phase)
        {
            switch (co.waitingOn)
            {
                case WaitForFixedUpdate _: return phase == CoroutinePhase.Fixed;
                case WaitForEndOfFrame _: return phase == CoroutinePhase.EndOfFrame;
            }
            if (phase != CoroutinePhase.Update || Time.frameCount <= co.yieldFrame) return false;
            switch (co.waitingOn)
            {
                case WaitForSeconds _: return Time.timeField + 1e-5f >= co.resumeTime;
                case AsyncOperation op: return op.isDone;
                case Coroutine other: return other.done;
                default: return true;
            }
        }

        internal static void Resume(CoroutinePhase phase)
        {
            foreach (Coroutine co in running.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed || co.owner.gameObject == null || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                bool ready;
                try { ready = Ready(co, phase); }
                catch (Exception e)
                {
                    co.done = true;
                    Messages.Report(e);
                    continue;
                }
                if (ready) Advance(co);
            }
            running.RemoveAll(c => c.done);
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine co in running)
                if (ReferenceEquals(co.owner, owner)) co.done = true;
        }
    }

    internal static class Invokes
    {
        sealed class Entry
        {
            public MonoBehaviour target;
            public string name;
            public float due;
            public bool cancelled;
        }

        static readonly List<Entry> entries = new List<Entry>();

        static void ResetForHost() => entries.Clear();

        internal static void Add(MonoBehaviour target, string name, float delay) =>
            entries.Add(new Entry { target = target, name = name, due = Time.timeField + Math.Max(0f, delay) });

        internal static void Cancel(MonoBehaviour target, string name)
        {
            foreach (Entry e in entries)
                if (ReferenceEquals(e.target, target) && (name == null || e.name == name)) e.cancelled = true;
        }

        internal static void Run()
        {
            foreach (Entry e in entries.ToArray())
            {
                if (e.cancelled) continue;
                if (e.target.destroyed) { e.cancelled = true; continue; }
                if (Time.timeField + 1e-5f < e.due) continue;
                e.cancelled = true;
                var m = Messages.FindMethod(e.target.GetType(), e.name, 0);
                if (m == null) Debug.LogError("Trying to Invoke method: " + e.target.GetType().Name + "." + e.name + " couldn't be called.");
                else Messages.Call(e.target, m);
            }
            entries.RemoveAll(x => x.cancelled);
        }
    }
}
