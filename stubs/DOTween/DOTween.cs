// Stand-in for DG.Tweening.DOTween (DOTween): a tween of any value, read and written through a
// getter and a setter (see Tween).
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
            => new ValueTweener<Vector2>(null, () => getter(), v => setter(v), endValue, duration, Blend.Vector2);

        // Whether the target has a tween that is not killed.
        public static bool IsTweening(object target) => TweenRunner.OfTarget(target).Count > 0;
    }
}
