// Stand-in for DOTween (DG.Tweening): the static entry points and the chained settings and controls.
namespace DG.Tweening
{
    public static partial class DOTween
    {
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
            => Tweener.Make(getter, setter, endValue, duration, (a, b, p) => a + (b - a) * p, null);

        public static Sequence Sequence() => new Sequence();

        /// <summary>Kills every tween (OnKill callbacks run); returns how many were killed.</summary>
        public static int KillAll(bool complete = false) => TweenRunner.KillAll(complete);
    }

    public static partial class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null) t.ease = ease == Ease.Unset ? Ease.OutQuad : ease;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onUpdate = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onComplete = action;
            return t;
        }

        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onKill = action;
            return t;
        }
    }

    public static partial class TweenExtensions
    {
        /// <summary>Stops the tween (at its end when <paramref name="complete"/>); a null or dead tween is ignored.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t != null) t.DoKill(complete);
        }
    }
}
