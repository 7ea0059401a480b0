/*
 * Scene transition that starts loading with true and completes at once, so the stored completion
 * action runs before DoTransition returns.
 */
using System;

public class LoadingDisAppearTransitionLogo : SceneTransition
{
    public override void DoTransition(Action completeAction)
    {
        base.DoTransition(completeAction);
        XSingleton<LoadingManager>.Singleton.StartLoading(true);
        TransitionComplete();
    }

    public override void TransitionComplete()
    {
        base.TransitionComplete();
        if (CompleteAction != null)
            CompleteAction();
    }

    public override void Destory()
    {
        base.Destory();
    }
}
