/*
 * Keeps a registry of scenes keyed by their sceneindex and switches between them in two phases
 * linked by events. A switch locks the manager, calls OnQuit on the old scene, clears resources
 * and stores the new scene as current. The new scene's InitScene then runs from the
 * "SceneDisAppearComplete" handler, or is called directly when no scene was current before. The
 * lock is cleared only by the "SceneAppearComplete" event or by ForceDestoryScene, so any switch
 * requested in between is refused. Init must run before the first switch from an existing scene,
 * or those handlers never run.
 */
using System.Collections.Generic;
using System;

/// <summary>
/// 
/// 场景管理器
/// 
/// </summary>
public class SceneManager : XSingleton<SceneManager>
{
    //注册的场景类列表
    private Dictionary<SceneType, BaseScene> scenes = new Dictionary<SceneType, BaseScene>();
    //当前场景
    

    private BaseScene curScene;
    //前一场景
    private BaseScene preScene;
    //锁定切换
    private bool lockV;

    #region 公开
    //初始化
    public void Init()
    {
        // Without these subscriptions, the first switch away from an existing scene leaves lockV
        // true until ForceDestoryScene is called.
        XSingleton<EventManager>.Singleton.Subscrib("SceneAppearComplete", SceneAppearComplete);
        XSingleton<EventManager>.Singleton.Subscrib("SceneDisAppearComplete", SceneDisAppearComplete);
    }

    //注册Scene，一般每个Scene的构队函数调用
    public bool RegScene(BaseScene bs)
    {

        if (bs == null)
        {
            return false;
        }

        // A second scene with the same sceneindex is rejected and the first registration stays in
        // place.
        if (this.scenes.ContainsKey(bs.sceneindex))
        {
            return false;
        }

        this.scenes.Add(bs.sceneindex, bs);

        return true;
    }

    //UnReg Scene，Destroy Scene调用
    public bool UnRegScene(SceneType index)
    {
        BaseScene BS = null;
        // An index that was never registered returns false rather than throwing.
        if (!scenes.TryGetValue(index, out BS))
        {
            return false;
        }
        this.scenes.Remove(index);

        return true;
    }

    //取得指定场景
    public BaseScene GetSceneByIndex(SceneType st)
    {
        BaseScene BS = null;
        // Both paths return BS, so an unregistered type yields null.
        if (scenes.TryGetValue(st, out BS))
        {
            return BS;
        }
        return BS;
    }

    //设置场景
    public bool SetCurrentScene(SceneType cSceneIndex, SceneType pSceneIndex, ISceneTransition aTransition = null, ISceneTransition dTransition = null)
    {
        // While a transition is running the request is refused, not queued.
        if (lockV == false)
        {
            BaseScene cScene = null;
            BaseScene pScene = null;
            // SceneType.None becomes null. A null target makes the private overload return false,
            // and a null previous scene leaves the stored preScene unchanged.
            if (cSceneIndex != SceneType.None)
            {
                cScene = this.GetSceneByIndex(cSceneIndex);
            }
            if (pSceneIndex != SceneType.None)
            {
                pScene = this.GetSceneByIndex(pSceneIndex);
            }
            return this.SetCurrentScene(cScene, pScene, aTransition, dTransition);
        }

        return false;
    }
    #endregion
    #region 场景转换
    /// <summary>
    /// 设置当前场景
    /// </summary>
    /// <returns><c>true</c>, if current scene was set, <c>false</c> otherwise.</returns>
    /// <param name="cScene">C scene.</param>
    /// <param name="pScene">P scene.</param>
    /// <param name="aTransition">A transition.</param>
    /// <param name="dTransition">D transition.</param>
    private bool SetCurrentScene(BaseScene cScene, BaseScene pScene, ISceneTransition aTransition = null, ISceneTransition dTransition = null)
    {
        // Asking for the scene that is already current returns false and starts no transition.
        if (lockV == false && cScene != null && curScene != cScene)
        {
            this.ChangeScene(cScene, pScene, aTransition, dTransition);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 切换场景
    /// </summary>
    /// <param name="cScene">C scene.</param>
    /// <param name="pScene">P scene.</param>
    /// <param name="aTransition">A transition.</param>
    /// <param name="dTransition">D transition.</param>
    private void ChangeScene(BaseScene cScene, BaseScene pScene, ISceneTransition aTransition = null, ISceneTransition dTransition = null)
    {
        // The lock is set first so every switch request made during this transition is rejected.
        LockScene();
        // imme stays true only when no scene was current, such as the first scene at startup. No
        // disappear event will come then, so completion is called directly at the end.
        bool imme = true;
        if (curScene != null)
        {
            this.curScene.SetDisappearTransition(dTransition);
            this.curScene.OnQuit();
            imme = false;

            // Resources are cleared after the old scene's OnQuit and before the new scene is set
            // up.
            ResourceManager.ClearGCAndResources();
        }
        if (cScene != null)
        {
            cScene.SetAppearTransition(aTransition);
        }

        // curScene already points at the new scene, so the later disappear handler initializes the
        // new scene rather than the old one.
        this.curScene = cScene;
        if (pScene != null)
        {
            this.preScene = pScene;
        }

        if (imme)
        {
            this.SceneDisAppearComplete(null);
        }
    }

    //显示完成
    private void SceneAppearComplete(EventData evt)
    {
        UnLockScene();
    }

    /// <summary>
    /// 隐藏完成，显示新的
    /// 消息回调 在主线程调用以便在消耗类型时使用缓存
    /// </summary>
    /// <param name="evt">Evt.</param>
    [TInvoke(Type = TInvokeAttribute.MAIN_THREAD)]
    private void SceneDisAppearComplete(EventData evt)
    {
        Util.Log("SceneDisAppearComplete事件");
        if (this.curScene != null)
        {
            Util.Log("SceneDisAppearComplete-curScene");
            // The manager's preScene is the last non-null previous scene passed to a switch. Back
            // passes null, so going back does not change it.
            this.curScene.InitScene(preScene);
        }
    }
    #endregion
    #region 业务
    //取得当前场景
    public BaseScene GetCurrentScene()
    {
        return curScene;
    }

    //是否登陆场景
    public bool IsLoginScene()
    {
        if (curScene != null)
        {
            return curScene.sceneindex.Equals(SceneType.LoginScene);
        }
        return false;

    }

    //取得上一场景
    public BaseScene GetPreScene()
    {
        return this.preScene;
    }
    //强制释放Scene
    public void ForceDestoryScene()
    {
        // Both scenes are destroyed and the lock is cleared, so this also ends a transition that
        // is stuck waiting for its events.
        if (this.preScene != null)
        {
            this.preScene.Destroy();
            this.preScene = null;
        }
        if (this.curScene != null)
        {
            this.curScene.Destroy();
            this.curScene = null;
        }

        ResourceManager.ClearGCAndResources();

        this.UnLockScene();
    }

    /// <summary>
    /// 返回上次场景。
    /// 这里从当前场景所记录preScene返回,不依赖于管理器的preScene；
    /// 这样切换场景，不会改变上一场景信息。
    /// </summary>
    /// <param name="aTransition">A transition.</param>
    /// <param name="dTransition">D transition.</param>
    public bool Back(ISceneTransition aTransition = null, ISceneTransition dTransition = null)
    {
        if (this.curScene != null)
        {
            // The scene's own preScene field is used, and null is passed as the previous scene, so
            // the manager's preScene stays as it was.
            BaseScene pScene = curScene.preScene;
            if (curScene != null && pScene != null)
            {
                return this.SetCurrentScene(pScene, null, aTransition, dTransition);
            }
        }
        return false;
    }
    #endregion
    #region 内部

    //锁定场景
    private void LockScene()
    {
        this.lockV = true;
    }

    //解锁场景
    private void UnLockScene()
    {
        this.lockV = false;
    }

    //场景是否被锁定
    public bool IsLocked()
    {
        return this.lockV;
    }

    //Go帧调用，核心用Slate用
    public void Tick()
    {
        if (this.curScene != null)
        {
            // The per-frame tick reaches only the current scene, and only when one is set.
            this.curScene.Tick();
        }
    }
    #endregion

}
