/*
 * Scene transition that looks up the main camera of the scene at TSceneType. Since isTransition
 * stays false, TransitionComplete and the stored completion action run before DoTransition
 * returns.
 */
using UnityEngine;
using System;

public class RadialAppearTransition : SceneTransition
{
    public override void DoTransition(Action completeAction)
    {
        base.DoTransition(completeAction);
        bool isTransition = false;
        var ss = XSingleton<SceneManager>.Singleton.GetSceneByIndex(TSceneType);
        if (ss != null)
        {
            var camera = ss.MainCamera;
            if (camera != null)
            {
            }
        }

        // A missing scene or camera takes the same path.
        if (!isTransition)
        {
            TransitionComplete();
        }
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
