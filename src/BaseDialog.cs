/*
 * Dialog window that, on Enter, pops its child named root from tiny scale to full size with an
 * overshooting ease over 0.3 seconds and publishes ShowWindowComplete when the tween ends, or
 * immediately without animation. Hiding completes a running pop, and destruction kills it.
 */
using DG.Tweening;
using UnityEngine;

public class BaseDialog: BaseWindow
{
    protected Transform root;
    public bool showAnimation =true;
    
    Tweener showTween;
    Vector3 showScale = new Vector3(1f, 1f, 1f);
    Vector3 hideScale = new Vector3(0.01f, 0.01f, 0.01f);

    public override void Init()
    {
        base.Init();
        root = transform.Find("root");
    }

    public override void Enter()
    {
        base.Enter();
        if (root != null && showAnimation)
        {
            // Scale is reset before each show so a repeated Enter replays the pop from the small
            // size.
            root.transform.localScale = hideScale;
            showTween = root.DOScale(showScale, 0.3f);
            showTween.SetAutoKill(true);
            showTween.SetEase(Ease.OutBack);
            showTween.OnComplete(PostEnter);
        }
        else
        {
            PostEnter();
        }
    }

    protected virtual void PostEnter()
    {
        XSingleton<EventManager>.Singleton.Publish(new EventData("ShowWindowComplete", this, null));
    }

    public override void Hiding()
    {
        base.Hiding();
        // Completing the tween jumps root straight to full scale instead of leaving it part-way.
        if (showTween != null)
            showTween.Complete();
    }
    public override void OnDestroy()
    {
        base.OnDestroy();
        if (showTween != null)
        {
            // Passing true completes the tween before killing it, so root ends at full scale.
            showTween.Kill(true);
            showTween = null;
        }
        root = null;
    }
}
