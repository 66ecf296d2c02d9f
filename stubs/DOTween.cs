// Small replacement for DOTween (outside code, not served by a registry): the CanvasGroup fade that the game's
// scripts call, run on the engine stand-in's frames.
using System;
using System.Collections;
using UnityEngine;

namespace DG.Tweening
{
    public class Tween
    {
        internal Action onComplete;

        /// <summary>
        /// Called once, when the tween ends.
        /// </summary>
        public Tween OnComplete(Action action)
        {
            onComplete = action;
            return this;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>
        /// Moves alpha from its value now to endValue over duration seconds of frames.
        /// </summary>
        public static Tween DOFade(this CanvasGroup target, float endValue, float duration)
        {
            var tween = new Tween();
            Engine.Run(null, Fade(target, endValue, duration, tween));
            return tween;
        }

        private static IEnumerator Fade(CanvasGroup target, float endValue, float duration, Tween tween)
        {
            float from = target.alpha;
            double elapsed = 0;
            do
            {
                yield return null;
                elapsed += Engine.DeltaTime;
                target.alpha = from + (endValue - from) * (float)Math.Min(1, elapsed / duration);
            } while (elapsed < duration);
            target.alpha = endValue;
            tween.onComplete?.Invoke();
        }
    }
}
