/*
 * Stand-in for the DOTween tweening library (DG.Tweening), which no registry serves outside
 * Unity: DOLocalMove moves a transform over game time and prints where it ends.
 */
using UnityEngine;

namespace DG.Tweening
{
    public class Tweener
    {
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 start = target.localPosition;
            float elapsed = 0f;
            bool Step()
            {
                if (target == null)
                {
                    return true;
                }
                elapsed += Time.deltaTime;
                if (elapsed < duration)
                {
                    target.position = Vector3.Lerp(start, endValue, elapsed / duration);
                    return false;
                }
                target.localPosition = endValue;
                return true;
            }
            if (duration <= 0f)
            {
                Step();
            }
            else
            {
                Engine.tweens.Add(Step);
            }
            return new Tweener();
        }
    }
}
