using System;

/// <summary>
/// Base of the scene transitions: it keeps the action to call once the transition has run.
/// </summary>
public abstract class SceneTransition : ISceneTransition
{
    protected Action CompleteAction;

    public SceneType TSceneType { get; set; }

    public virtual void DoTransition(Action completeAction)
    {
        CompleteAction = completeAction;
    }

    public virtual void TransitionComplete()
    {
        Util.Log("TransitionComplete " + TSceneType);
    }

    public virtual void Destory()
    {
        CompleteAction = null;
    }
}
