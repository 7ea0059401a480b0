using System;

/// <summary>
/// A scene's appear or disappear effect: it runs and then calls back, so the scene change can go on.
/// </summary>
public interface ISceneTransition
{
    /// <summary>
    /// The scene it is set on, given by BaseScene when the transition is attached.
    /// </summary>
    SceneType TSceneType { get; set; }

    void DoTransition(Action completeAction);

    void Destory();
}
