/*
 * A pooled floating tip: Show sets the text, rises from y 180 while fading out, then restores
 * alpha and position and deactivates itself so the manager can reuse it.
 */
using UnityEngine;
using DG.Tweening;
using TMPro;


public class BubbleWindow : MonoBehaviour
{
    TextMeshProUGUI content;
    CanvasGroup group;
    public void Init()
    {
        content = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "Text");
        group = gameObject.GetComponent<CanvasGroup>();
        transform.localPosition = new Vector3(0, 180, 0);
        group.alpha = 1;
    }

    public void Show(string show)
    {
        // Rise to 480 over 1.3s; the fade runs from 1.0s to 1.2s, so the tip is invisible before
        // the reset.
        Tweener tw = transform.DOLocalMoveY(480, 1.3f).OnComplete(() =>
        {
            group.alpha = 1;
            transform.localPosition = new Vector3(0, 180, 0);
            gameObject.SetActive(false);
        });

        group.DOFade(0, 0.2f).SetDelay(1.0f);
        content.text = show;
    }
}
