// Stand-in for DOTween (DG.Tweening): the shortcut tweens on engine components (DOMove, DOColor, DOFade).
using UnityEngine;

namespace DG.Tweening
{
    public static partial class ShortcutExtensions
    {
        static Vector3 Lerp(Vector3 a, Vector3 b, float p) =>
            new Vector3(a.x + (b.x - a.x) * p, a.y + (b.y - a.y) * p, a.z + (b.z - a.z) * p);

        static Color Lerp(Color a, Color b, float p) =>
            new Color(a.r + (b.r - a.r) * p, a.g + (b.g - a.g) * p, a.b + (b.b - a.b) * p, a.a + (b.a - a.a) * p);

        /// <summary>
        /// snapping is ignored in this stub; in DOTween, true rounds the tweened values to whole
        /// numbers.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
            => Tweener.Make(() => target.position, v => target.position = v, endValue, duration, Lerp, target);

        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
            => Tweener.Make(() => target.color, c => target.color = c, endValue, duration, Lerp, target);

        public static Tweener DOColor(this Camera target, Color endValue, float duration)
            => Tweener.Make(() => target.backgroundColor, c => target.backgroundColor = c, endValue, duration, Lerp, target);

        /// <summary>Tweens only the alpha; the colour channels keep whatever they are set to meanwhile.</summary>
        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
            => Tweener.Make(() => target.color.a, a =>
            {
                var c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration, (a, b, p) => a + (b - a) * p, target);
    }
}
