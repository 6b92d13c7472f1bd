// Stand-in for DOTween: the called members really tween a transform's position over the given time
// with the named ease, driven by the frame loop (Host), and OnComplete runs at the end.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease { Linear, OutSine, InBack, OutBack, InOutCirc }

    public delegate void TweenCallback();

    public class Tween
    {
        internal float duration, elapsed;
        /// <summary>
        /// The default ease is OutSine in this stub; DOTween's own default is OutQuad, so a tween
        /// without SetEase follows a different curve.
        /// </summary>
        internal Ease ease = Ease.OutSine;
        internal Action<float> apply;
        internal TweenCallback onComplete;
        public bool active { get; internal set; } = true;

        internal static float Evaluate(Ease ease, float t)
        {
            const float s = 1.70158f;
            switch (ease)
            {
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InBack: return t * t * ((s + 1) * t - s);
                case Ease.OutBack: t -= 1; return t * t * ((s + 1) * t + s) + 1;
                case Ease.InOutCirc:
                    return t < 0.5f ? (1 - (float)Math.Sqrt(1 - 4 * t * t)) / 2 : ((float)Math.Sqrt(1 - Math.Pow(-2 * t + 2, 2)) + 1) / 2;
                default: return t;
            }
        }

        internal bool Advance()
        {
            if (!active) return false;
            elapsed += Time.deltaTime;
            float t = duration <= 0 ? 1 : Math.Min(1f, elapsed / duration);
            apply(Evaluate(ease, t));
            if (t < 1f) return true;
            active = false;
            onComplete?.Invoke();
            return false;
        }
    }

    public class Tweener : Tween { }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            Vector3 start = target.position;
            var tween = new Tweener { duration = duration };
            tween.apply = k => { if (target != null) target.position = start + (endValue - start) * k; else tween.active = false; };
            Host.Tick(tween, tween.Advance);
            return tween;
        }
    }
}
