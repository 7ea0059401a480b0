/*
 * Gives a UI element press feedback with DOTween: pointer down shrinks it, and pointer up springs
 * it back to full size.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class DoTweenBtnScale : MonoBehaviour ,IPointerDownHandler, IPointerUpHandler
{
    [SerializeField] private float PointerDownValue = 0.85f;
    [SerializeField] private float PointerDownTime = 0.05f;
    [SerializeField] private float PointerUpTime = 0.4f;
    [SerializeField] private float PointerUpEaseAmplitude = 2f;
    [SerializeField] private float PointerUpEaseTime;

    public void OnPointerDown(PointerEventData eventData)
    {
        AnimForward();        
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        AnimBackward();
    }

    public void AnimForward()
    {
        // The float overload scales all three axes alike, to 0.85 over 0.05 seconds by default.
        transform.DOScale(PointerDownValue, PointerDownTime);
    }

    public void AnimBackward()
    {
        // Ease.OutBack with amplitude 2 overshoots past 1 before settling.
        transform.DOScale(1, PointerUpTime).SetEase(Ease.OutBack, PointerUpEaseAmplitude, PointerUpEaseTime);
    }

    public void AnimReset()
    {
        // Returns to scale 1 in 0.1 seconds with the default ease, without the overshoot.
        transform.DOScale(1, 0.1f);
    }
}
