/*
 * Gives a UI element a press-and-release scale animation, an optional click sound and a click
 * cooldown. OnPointerDown saves a rest scale that OnPointerUp tweens back to, so the two must come
 * in that order. A click disables any EventTrigger on the same object until ResetCD runs interval
 * seconds later.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

// 按钮缩放效果
public class ButtonHelper : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
    [SerializeField]
    private bool playSound;
    [SerializeField]
    private bool playAnimation = true;
    [SerializeField]
    private float interval = 0.1f;
    /// <summary>
    /// These set the pressed scale size and the tween times in seconds; the release uses an elastic
    /// ease with this amplitude.
    /// </summary>
    private float PointerDownValue = 0.85f;
    private float PointerDownTime = 0.05f;
    private float PointerUpTime = 0.4f;
    private float PointerUpEaseAmplitude = 2;

    private EventTrigger trigger;

    private Vector3 scale;
    private Vector3 toScale;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (playAnimation)
        {
            // Each axis is reduced to its sign so mirroring is kept: localScale (-2, 1, 1) is
            // pressed to (-0.85, 0.85, 0.85) and released to (-1, 1, 1), not back to -2.
            scale = transform.localScale;
            toScale.x = PointerDownValue;
            toScale.y = PointerDownValue;
            toScale.z = PointerDownValue;
            if (scale.x < 0)
            {
                toScale.x = -PointerDownValue;
                scale.x = -1;
            }
            else
            {
                scale.x = 1;
            }
            if (scale.y < 0)
            {
                toScale.y = -PointerDownValue;
                scale.y = -1;
            }
            else
            {
                scale.y = 1;
            }
            if (scale.z < 0)
            {
                toScale.z = -PointerDownValue;
                scale.z = -1;
            }
            else
            {
                scale.z = 1;
            }
            transform.DOScale(toScale, PointerDownTime);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (playAnimation)
        {
            transform.DOScale(scale, PointerUpTime).SetEase(Ease.OutElastic, PointerUpEaseAmplitude);
        }
    }

    private bool isClickCD = false;

    void ResetCD()
    {
        isClickCD = false;
        if (trigger != null)
        {
            trigger.enabled = true;
        }
        CancelInvoke("ResetCD");
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // The sound plays before the cooldown check, so it still plays for clicks that the
        // cooldown ignores.
        if (playSound)
        {
            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.ButtonClick);
        }
        if (isClickCD)
        {
            return;
        }
        isClickCD = true;
        // The trigger is looked up on each accepted click and kept so that ResetCD can enable it
        // again.
        trigger = transform.GetComponent<EventTrigger>();
        Invoke("ResetCD", interval);
        if (trigger != null)
        {
            trigger.enabled = false;
        }
    }

    public void SetPlaySound(bool isPlay)
    {
        playSound = isPlay;
    }

    public void SetPlayAnimation(bool isPlay)
    {
        playAnimation = isPlay;
    }

    void OnDestroy()
    {
        // Stops a pending ResetCD from running after the object is destroyed.
        CancelInvoke("ResetCD");
        trigger = null;
    }
}
