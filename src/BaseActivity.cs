/*
 * Window that, when showAnimation is set and a child named root exists, fades the whole window in
 * over 0.6 seconds and then announces that showing has finished; otherwise it announces at once.
 */
using DG.Tweening;
using UnityEngine;

public class BaseActivity: BaseWindow
{
    protected Transform root;
    public  bool showAnimation = false;
    
    Tweener showScaleTween;
    Tweener showMoveTween;

    public override void Init()
    {
        base.Init();
        // Enter skips the fade whenever this lookup finds no child named root.
        root = transform.Find("root");
    }
    
    public override void Enter()
    {
        base.Enter();
        if (root != null && showAnimation)
        {
            // A CanvasGroup is added if missing so the window's alpha can be tweened from 0 to 1.
            var cg = windowRoot.gameObject.GetComponent<CanvasGroup>();
            if (cg == null)
            {
                cg = windowRoot.gameObject.AddComponent<CanvasGroup>();
            }
            cg.alpha = 0f;
            cg.DOFade(1f, 0.6f);
            // The string must match the PostEnter method name, and the 0.6 second delay equals the
            // fade length so the event fires once the window is fully visible.
            Invoke("PostEnter", 0.6f);
        }
        else
        {
            PostEnter();
        }
    }

    protected virtual void PostEnter()
    {
        // Reached either right away or after the fade; an override that skips the base call drops
        // this event.
        XSingleton<EventManager>.Singleton.Publish(new EventData("ShowWindowComplete", this, null));
    }

    public override void Hiding()
    {
        base.Hiding();
    }

    public Transform GetRoot()
    {
        return root;   
    }

    public override void OnDestroy() 
    {
        base.OnDestroy();
        if(showScaleTween != null)
        {
            showScaleTween.Kill(true);
            showScaleTween = null;
        }
        if (showMoveTween != null)
        {
            showMoveTween.Kill(true);
            showMoveTween = null;
        }
        root = null;
    }
}
