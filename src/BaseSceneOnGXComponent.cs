using UnityEngine;
using BRIRINIA;
/// <summary>
///  场景基类
/// </summary>
/// <remarks>
/// Dateime 2014/4/25
/// </remarks>
public abstract class BaseScene:GXComponent
{
    #region Fileds
    /// <summary>
    /// 显示UI
    /// </summary>
    protected UICanvas UICanvas;

    /// <summary>
    /// 主相机
    /// </summary>
    protected Camera MainCamera;

    /// <summary>
    /// 主角身上的相机
    /// </summary>
    protected Camera HeroCamera;

    /// <summary>
    /// 场景类型
    /// 用来注入判断场景是个什么场景的
    /// </summary>
    public SceneType SceneType {get;private set;}
    #endregion

    #region Constructor

    /// <summary>
    /// 构造
    /// </summary>
    public BaseScene(SceneType sceneType)
    {
        // SceneType is set once here and has a private setter, so a scene's type never changes
        // after construction.
        SceneType = sceneType;
    }

    /// <summary>
    /// 析构
    /// </summary>
    ~BaseScene()
    {
    }
    #endregion

    #region Method
    /// <summary>
    /// 进入场景
    /// </summary>
    public virtual void OnEnter ()
    {
    }

    /// <summary>
    /// 逻辑渲染函数
    /// </summary>
    public virtual void Tick ()
    {
    }

    /// <summary>
    /// 进入场景后
    /// </summary>
    protected virtual void PostEnter()
    {
        // Every scene refreshes the HTTP time base on entry; overrides of PostEnter must call base
        // first so this still runs.
        HttpHelper.InitHttpTime();
    }

    /// <summary>
    /// 退出场景
    /// </summary>
    public virtual void OnQuit ()
    {
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public virtual void Destroy()
    {
        // Overrides call this first so any notification window is removed before the derived scene
        // tears down its own objects.
        XSingleton<WindowManager>.Singleton.RemoveNotificationWin();
    }

    #endregion
}
