// Stand-in for DOTween (DG.Tweening): tweens, their settings and callbacks, advanced each frame by TweenRunner.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease
    {
        Unset,
        Linear,
        InSine,
        OutSine,
        InOutSine,
        InQuad,
        OutQuad,
        InOutQuad,
        InCubic,
        OutCubic,
        InOutCubic,
    }

    /// <summary>A running tween: it starts on the frame after it is made and ends after its duration.</summary>
    public abstract partial class Tween
    {
        internal float duration;
        internal float elapsed;
        internal Ease ease = Ease.OutQuad;
        internal object target;
        internal bool active = true;
        internal bool started;
        internal int createdFrame;
        internal TweenCallback onUpdate, onComplete, onKill;
        internal const float Epsilon = 1e-4f;

        protected Tween(float duration)
        {
            this.duration = duration;
            createdFrame = Time.frameCount;
            TweenRunner.Add(this);
        }

        /// <summary>Called once, when the tween first advances: captures start values.</summary>
        internal virtual void Begin() { }

        /// <summary>Moves the tween to elapsed time <paramref name="time"/>.</summary>
        internal abstract void Apply(float time);

        /// <summary>True when the tween's target is a destroyed engine object.</summary>
        internal bool TargetLost => target is UnityEngine.Object o && o == null;

        internal void Advance(float dt)
        {
            if (!active) return;
            if (!started)
            {
                started = true;
                Begin();
            }
            elapsed = Math.Min(elapsed + dt, duration);
            // Frame times summed in floats fall short by a hair (50 x 0.02 < 1): that counts as reaching the end.
            if (duration - elapsed < Epsilon) elapsed = duration;
            Apply(elapsed);
            Call(onUpdate);
            if (active && elapsed >= duration) Finish();
        }

        void Finish()
        {
            Call(onComplete);
            DoKill(false);
        }

        internal void DoKill(bool complete)
        {
            if (!active) return;
            if (complete)
            {
                if (!started)
                {
                    started = true;
                    Begin();
                }
                elapsed = duration;
                Apply(elapsed);
                Call(onComplete);
            }
            active = false;
            Call(onKill);
        }

        /// <summary>Eased progress 0..1 at elapsed time <paramref name="time"/>.</summary>
        internal float Progress(float time)
        {
            float t = duration <= 0 ? 1 : Math.Clamp(time / duration, 0f, 1f);
            return Evaluate(ease, t);
        }

        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - MathF.Cos(t * MathF.PI / 2);
                case Ease.OutSine: return MathF.Sin(t * MathF.PI / 2);
                case Ease.InOutSine: return -(MathF.Cos(MathF.PI * t) - 1) / 2;
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : 1 - (-2 * t + 2) * (-2 * t + 2) / 2;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return 1 - (1 - t) * (1 - t) * (1 - t);
                case Ease.InOutCubic: return t < 0.5f ? 4 * t * t * t : 1 - MathF.Pow(-2 * t + 2, 3) / 2;
                default: return 1 - (1 - t) * (1 - t); // OutQuad, the default ease
            }
        }

        /// <summary>A callback that throws is reported and the tween goes on, as the package's safe mode does.</summary>
        internal static void Call(TweenCallback callback)
        {
            if (callback == null) return;
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Debug.LogWarning("A tween callback threw: " + e);
            }
        }
    }

    public partial class Tweener : Tween
    {
        readonly Action begin;
        readonly Action<float> apply;

        internal Tweener(float duration, Action begin, Action<float> apply) : base(duration)
        {
            this.begin = begin;
            this.apply = apply;
        }

        internal override void Begin() => begin?.Invoke();

        internal override void Apply(float time) => apply(Progress(time));

        /// <summary>A tween of a value from its getter's value at start to <paramref name="end"/>.</summary>
        internal static Tweener Make<T>(DOGetter<T> getter, DOSetter<T> setter, T end, float duration,
            Func<T, T, float, T> lerp, object target)
        {
            T start = default;
            var tween = new Tweener(duration, () => start = getter(), p => setter(lerp(start, end, p)));
            tween.target = target;
            return tween;
        }
    }

    /// <summary>A sequence of intervals and callbacks on one timeline.</summary>
    public partial class Sequence : Tween
    {
        readonly System.Collections.Generic.List<(float time, TweenCallback callback)> callbacks =
            new System.Collections.Generic.List<(float, TweenCallback)>();
        int nextCallback;

        internal Sequence() : base(0) => ease = Ease.Linear;

        public Sequence AppendInterval(float interval)
        {
            duration += Math.Max(0, interval);
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            callbacks.Add((duration, callback));
            return this;
        }

        internal override void Apply(float time)
        {
            while (active && nextCallback < callbacks.Count && callbacks[nextCallback].time <= time + Epsilon)
                Call(callbacks[nextCallback++].callback);
        }
    }
}
