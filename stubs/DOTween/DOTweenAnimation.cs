// Stand-in for DG.Tweening.DOTweenAnimation (DOTween Pro): a component that holds a tween's
// settings and makes the tween of its Transform from them (CreateTween, at Awake when isValid):
// ShakePosition shakes the local position (strength endValueV3, vibrato optionalInt0, randomness
// optionalFloat0), None makes no tween. Unless autoPlay it waits to be played; with autoKill it
// is killed once complete.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
        public DOTweenAnimationType animationType;
        public float duration = 1f;
        public float delay;
        public Ease easeType = Ease.OutQuad;
        public Vector3 endValueV3;
        public int optionalInt0 = 10;
        public float optionalFloat0 = 90f;
        public bool autoPlay = true;
        public bool autoKill = true;
        public bool isValid;

        [System.NonSerialized] public Tween tween;

        void Awake()
        {
            if (isValid) CreateTween();
        }

        public void CreateTween()
        {
            switch (animationType)
            {
                case DOTweenAnimationType.ShakePosition:
                    tween = new ShakeTweener(transform, duration, endValueV3, optionalInt0, optionalFloat0);
                    break;
                default:
                    tween = null;
                    return;
            }
            tween.SetDelay(delay).SetEase(easeType).SetAutoKill(autoKill);
            if (!autoPlay) tween.Pause();
        }

        public void DOPlayForward() => tween?.PlayForward();

        public void DOPlayBackwards() => tween?.PlayBackwards();

        // Plays the tween again from its start (fromHere: from where the target is now).
        public void DORestart(bool fromHere = false)
        {
            if (tween == null) return;
            if (fromHere && tween.m_Active) tween.m_Started = false;
            tween.Restart();
        }
    }
}
