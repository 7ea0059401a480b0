/*
 * Base for scenes that keep their SceneType and previous scene and play optional transitions when
 * appearing and disappearing. InitScene acts only from NO_INIT: it marks INITED, records the
 * previous scene if one is given, and calls OnEnter. Appear runs the appear transition with
 * PostEnter as its completion callback, or calls PostEnter at once, and PostEnter publishes
 * "SceneAppearComplete". OnQuit leads through Disappear to DisappearComplete, which destroys the
 * scene and then publishes "SceneDisAppearComplete".
 */
using UnityEngine;

public abstract class BaseScene : BaseSimpleInit, IUpdate
{
    private SceneType index;
    public BaseScene preScene;
    private ISceneTransition disappearTransition;
    private ISceneTransition appearTransition;
    private Camera mainCamera;

    public BaseScene(SceneType st)
    {
        index = SceneType.None;
        index = st;
    }

    public SceneType sceneindex
    {
        get
        {
            return index;
        }
    }

    public Camera MainCamera
    {
        get
        {
            return mainCamera;
        }
        set
        {
            mainCamera = value;
        }
    }

    /// <summary>
    /// Setting a transition destroys the one it replaces and stamps the new one with this scene's
    /// type; passing null just clears it.
    /// </summary>
    public void SetDisappearTransition(ISceneTransition trans)
    {
        if (disappearTransition != null)
        {
            disappearTransition.Destory();
        }
        disappearTransition = trans;

        if (disappearTransition != null)
        {
            disappearTransition.TSceneType = sceneindex;
        }
    }

    public void SetAppearTransition(ISceneTransition trans)
    {
        if (appearTransition != null)
        {
            appearTransition.Destory();
        }
        appearTransition = trans;

        if (appearTransition != null)
        {
            appearTransition.TSceneType = sceneindex;
        }
    }

    public virtual void InitScene(BaseScene pScene)
    {
        Util.Log("InitScene " + sceneindex + " initState " + initState);

        if (initState == NO_INIT)
        {
            initState = INITED;
            // A null pScene keeps whatever preScene was already set.
            if (pScene != null)
            {
                preScene = pScene;
            }
            OnEnter();
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public virtual void Appear()
    {
        if (appearTransition != null)
        {
            // initState stays ONENTER until the transition invokes PostEnter.
            appearTransition.DoTransition(PostEnter);
        }
        else
        {
            PostEnter();
        }
    }

    protected override void PostEnter()
    {
        base.PostEnter();
        XSingleton<EventManager>.Singleton.Publish("SceneAppearComplete");
    }

    public virtual void Tick()
    {
    }

    public override void OnQuit()
    {
        base.OnQuit();
        Disappear();
    }

    protected virtual void Disappear()
    {
        if (disappearTransition != null)
        {
            disappearTransition.DoTransition(DisappearComplete);
        }
        else
        {
            DisappearComplete();
        }
    }

    private void DisappearComplete()
    {
        // Destroy runs before the publish, so listeners see a scene already reset to NO_INIT with
        // its transitions and camera cleared.
        this.Destroy();
        XSingleton<EventManager>.Singleton.Publish("SceneDisAppearComplete");
    }

    /// <summary>
    /// Destroys and clears both transitions and the camera, then lets BaseSimpleInit reset the
    /// state to NO_INIT.
    /// </summary>
    public override void Destroy()
    {
        if (appearTransition != null)
        {
            appearTransition.Destory();
        }
        appearTransition = null;

        if (disappearTransition != null)
        {
            disappearTransition.Destory();
        }
        disappearTransition = null;

        MainCamera = null;
        base.Destroy();
    }
}
