/*
 * Scene transition that ends the loading screen and reports completion only when the loading
 * manager calls back into TransitionComplete.
 */
using System;

public class LoadingAppearTransition: SceneTransition
{
    public override void DoTransition(Action completeAction)
    {
        base.DoTransition(completeAction);
        XSingleton<LoadingManager>.Singleton.EndLoading(TransitionComplete);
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
