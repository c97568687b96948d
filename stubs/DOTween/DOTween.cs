// Stand-in for DOTween (DG.Tweening): tweens moved by PlayerLoop.Step over frame time.
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    /// <summary>
    /// Only a handful of DOTween's eases exist here. Unset and OutQuad both fall to the default
    /// case in Eval, which is the OutQuad curve, also DOTween's default ease.
    /// </summary>
    public enum Ease { Unset, Linear, OutQuad, InBack, InBounce, OutBounce, InOutBounce }

    public delegate void TweenCallback();

    public class Tweener
    {
        internal static readonly List<Tweener> all = new List<Tweener>();
        readonly UnityEngine.Object target;
        readonly float duration;
        readonly Func<Action<float>> setup;
        readonly int frame = Time.frameCount;
        Action<float> apply;
        Ease ease;
        TweenCallback onComplete;
        float elapsed;
        bool finished;

        // setup runs on the first update and captures the start value.
        internal Tweener(UnityEngine.Object target, float duration, Func<Action<float>> setup)
        {
            this.target = target; this.duration = duration; this.setup = setup;
            all.Add(this);
        }

        public Tweener SetEase(Ease ease) { this.ease = ease; return this; }
        public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }

        // A tween starts on the step after it was made; a killed target ends it without OnComplete.
        internal static void Step(float dt)
        {
            for (int i = 0; i < all.Count; i++)
            {
                var t = all[i];
                if (t.frame >= Time.frameCount) continue;
                if (t.target == null) { t.finished = true; continue; }
                t.apply ??= t.setup();
                t.elapsed += dt;
                float k = t.duration <= 0 ? 1 : Math.Min(1, t.elapsed / t.duration);
                t.apply(k >= 1 ? 1 : Eval(t.ease, k));
                if (k < 1) continue;
                t.finished = true;
                if (t.onComplete != null) PlayerLoop.Run(() => t.onComplete());
            }
            all.RemoveAll(t => t.finished);
        }

        static float Eval(Ease e, float k)
        {
            switch (e)
            {
                case Ease.Linear: return k;
                case Ease.InBack: return k * k * (2.70158f * k - 1.70158f);
                case Ease.InBounce: return 1 - OutBounce(1 - k);
                case Ease.OutBounce: return OutBounce(k);
                case Ease.InOutBounce: return k < 0.5f ? (1 - OutBounce(1 - 2 * k)) / 2 : OutBounce(2 * k - 1) / 2 + 0.5f;
                default: return -k * (k - 2);
            }
        }

        static float OutBounce(float k)
        {
            if (k < 1 / 2.75f) return 7.5625f * k * k;
            if (k < 2 / 2.75f) return 7.5625f * (k -= 1.5f / 2.75f) * k + 0.75f;
            if (k < 2.5f / 2.75f) return 7.5625f * (k -= 2.25f / 2.75f) * k + 0.9375f;
            return 7.5625f * (k -= 2.625f / 2.75f) * k + 0.984375f;
        }
    }

    public static class ShortcutExtensions
    {
        static float L(float a, float b, float k) => k == 1 ? b : a + (b - a) * k;
        static Vector3 L(Vector3 a, Vector3 b, float k) => k == 1 ? b : a + (b - a) * k;
        static Color L(Color a, Color b, float k) => new Color(L(a.r, b.r, k), L(a.g, b.g, k), L(a.b, b.b, k), L(a.a, b.a, k));

        public static Tweener DOMove(this Transform t, Vector3 endValue, float duration) =>
            new Tweener(t, duration, () => { var s = t.position; return k => t.position = L(s, endValue, k); });
        public static Tweener DOScale(this Transform t, Vector3 endValue, float duration) =>
            new Tweener(t, duration, () => { var s = t.localScale; return k => t.localScale = L(s, endValue, k); });
        /// <summary>
        /// Each Euler angle is interpolated in a straight line, so a y of 350 tweened to 10 passes
        /// 180 at the halfway point and turns 340 degrees the long way. DOTween's default
        /// RotateMode.Fast takes the shortest route instead.
        /// </summary>
        public static Tweener DORotate(this Transform t, Vector3 endValue, float duration) =>
            new Tweener(t, duration, () => { var s = t.eulerAngles; return k => t.eulerAngles = L(s, endValue, k); });

        // Shakes the scale towards punch and back, fading out, and ends on the start scale.
        public static Tweener DOPunchScale(this Transform t, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1) =>
            new Tweener(t, duration, () =>
            {
                var s = t.localScale;
                return k =>
                {
                    var w = Math.Sin(k * Math.PI * vibrato) * (1 - k);
                    t.localScale = k == 1 ? s : s + punch * (float)(w < 0 ? w * elasticity : w);
                };
            });

        public static Tweener DOFade(this CanvasGroup g, float endValue, float duration) =>
            new Tweener(g, duration, () => { var s = g.alpha; return k => g.alpha = L(s, endValue, k); });
        public static Tweener DOFade(this Graphic g, float endValue, float duration) =>
            new Tweener(g, duration, () => { var s = g.color; return k => g.color = new Color(s.r, s.g, s.b, L(s.a, endValue, k)); });
        public static Tweener DOColor(this Graphic g, Color endValue, float duration) =>
            new Tweener(g, duration, () => { var s = g.color; return k => g.color = L(s, endValue, k); });
        public static Tweener DOColor(this SpriteRenderer r, Color endValue, float duration) =>
            new Tweener(r, duration, () => { var s = r.color; return k => r.color = L(s, endValue, k); });
        public static Tweener DOValue(this Slider s, float endValue, float duration) =>
            new Tweener(s, duration, () => { var v = s.value; return k => s.value = L(v, endValue, k); });
    }
}
