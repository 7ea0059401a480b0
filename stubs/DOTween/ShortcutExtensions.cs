// Stand-in for DG.Tweening.ShortcutExtensions (DOTween): tweens of a component's values made
// from the component, whose target it is (DOKill, DORewind and DOPause find them by it). Each
// runs from the value the component has when the tween starts (after its delay) to the end value
// given. With snapping, values are rounded to whole numbers.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static Func<Vector3, Vector3> Snap3(bool snapping) => snapping ? Blend.Snap : (Func<Vector3, Vector3>)null;

        static Func<float, float> Snap1(bool snapping) => snapping ? Blend.Snap : (Func<float, float>)null;

        // ---- Transform ----

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
            => new ValueTweener<Vector3>(target, () => target.position, v => target.position = v, endValue, duration, Blend.Vector3, Snap3(snapping));

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
            => new ValueTweener<float>(target, () => target.position.y,
                y => { Vector3 p = target.position; p.y = y; target.position = p; }, endValue, duration, Blend.Float, Snap1(snapping));

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
            => new ValueTweener<Vector3>(target, () => target.localPosition, v => target.localPosition = v, endValue, duration, Blend.Vector3, Snap3(snapping));

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
            => new ValueTweener<float>(target, () => target.localPosition.x,
                x => { Vector3 p = target.localPosition; p.x = x; target.localPosition = p; }, endValue, duration, Blend.Float, Snap1(snapping));

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
            => new ValueTweener<float>(target, () => target.localPosition.y,
                y => { Vector3 p = target.localPosition; p.y = y; target.localPosition = p; }, endValue, duration, Blend.Float, Snap1(snapping));

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
            => new ValueTweener<Vector3>(target, () => target.localScale, v => target.localScale = v, endValue, duration, Blend.Vector3);

        public static Tweener DOScale(this Transform target, float endValue, float duration)
            => target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
            => new ValueTweener<float>(target, () => target.localScale.y,
                y => { Vector3 s = target.localScale; s.y = y; target.localScale = s; }, endValue, duration, Blend.Float);

        // Turns to the local rotation of those Euler angles, the short way round.
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration)
            => new ValueTweener<Quaternion>(target, () => target.localRotation, q => target.localRotation = q,
                Quaternion.Euler(endValue), duration, Blend.Rotation);

        // Turns to face towards (world up kept up, or the up given), the short way round.
        public static Tweener DOLookAt(this Transform target, Vector3 towards, float duration,
            AxisConstraint axisConstraint = AxisConstraint.None, Vector3? up = null)
            => new ValueTweener<Quaternion>(target, () => target.rotation, q => target.rotation = q, Quaternion.identity, duration,
                Blend.Rotation, null, start =>
                {
                    Vector3 dir = towards - target.position;
                    return dir.sqrMagnitude < 1E-10f ? start : Quaternion.LookRotation(dir, up ?? Vector3.up);
                });

        // Moves along a path from where the transform is through the points given.
        public static PathTweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear)
            => new PathTweener(target, path, duration, pathType);

        // ---- RectTransform ----

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
            => new ValueTweener<Vector2>(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration,
                Blend.Vector2, snapping ? Blend.Snap : (Func<Vector2, Vector2>)null);

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
            => new ValueTweener<Vector2>(target, () => target.sizeDelta, v => target.sizeDelta = v, endValue, duration,
                Blend.Vector2, snapping ? Blend.Snap : (Func<Vector2, Vector2>)null);

        // ---- UI ----

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
            => new ValueTweener<float>(target, () => target.alpha, a => target.alpha = a, endValue, duration, Blend.Float);

        public static Tweener DOColor(this Image target, Color endValue, float duration)
            => new ValueTweener<Color>(target, () => target.color, c => target.color = c, endValue, duration, Blend.Color);

        public static Tweener DOFade(this Image target, float endValue, float duration) => Fade(target, endValue, duration);

        public static Tweener DOFade(this Text target, float endValue, float duration) => Fade(target, endValue, duration);

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
            => new ValueTweener<float>(target, () => target.fillAmount, f => target.fillAmount = f, endValue, duration, Blend.Float);

        static Tweener Fade(Graphic target, float endValue, float duration)
            => new ValueTweener<float>(target, () => target.color.a,
                a => { Color c = target.color; c.a = a; target.color = c; }, endValue, duration, Blend.Float);

        // ---- Material ----

        // Tweens the material's color ("_Color").
        public static Tweener DOColor(this Material target, Color endValue, float duration)
            => new ValueTweener<Color>(target, () => target.color, c => target.color = c, endValue, duration, Blend.Color);

        // ---- The tweens of a target ----

        // Kills the target's tweens (with complete, they first jump to their end); gives how many.
        public static int DOKill(this Component target, bool complete = false) => Each(target, t => t.Kill(complete));

        // Sends the target's tweens back to their start, paused.
        public static int DORewind(this Component target, bool includeDelay = true) => Each(target, t => t.Rewind(includeDelay));

        public static int DOPause(this Component target) => Each(target, t => t.Pause());

        static int Each(object target, Action<Tween> action)
        {
            var tweens = TweenRunner.OfTarget(target);
            foreach (Tween t in tweens) action(t);
            return tweens.Count;
        }
    }
}
