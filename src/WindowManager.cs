/*
 * Loads UI prefabs by name, parents them under Engine.Stage2D and places them in four tiers that
 * share one sorting scale: floor windows below 500, windows stacked from 500, dialogs stacked from
 * 1000 and top dialogs at 2000 plus a layer value. Each asynchronous open path first stores a null
 * placeholder under the name, and its load callback gives up if that key was removed meanwhile or
 * the name is already shown, so destroying a name cancels a pending load. windowShow and
 * dialogShow keep shown windows and dialogs in opening order; each new entry goes above the last
 * one's order plus that one's uiDepth, and closing one shifts the later entries back down. Opening
 * a window first destroys every window not marked dontDestroy, while dialogs stack on one another.
 * Tick drives the windows and clears UIFlag after UI has gone away, and OnApplicationCancelKey
 * uses the destroy-top methods to close the topmost UI or ask to quit.
 */
using UnityEngine;
using System.Collections.Generic;

public class WindowManager : XSingleton<WindowManager>
{
    /// <summary>
    /// Callback for windows and dialogs; it receives the BaseWindow component of the new instance,
    /// or the cached instance when one is reused.
    /// </summary>
    public delegate void OpenWindowCallBack(BaseWindow varObj);
    /// <summary>
    /// Typed variant used by OpenTopDialog, where the component is fetched as T so the callback
    /// gets it without a cast.
    /// </summary>
    public delegate void OpenWindowCallBack<T>(T varObj) where T : BaseWindow;

    /// <summary>
    /// Sorting-order bases: dialogs stack from 1000, top dialogs sit at 2000 plus a TopDialogLayer
    /// value, and maxDepth is what SetOrder subtracts an order from to get a plane distance.
    /// </summary>
    private readonly int dialogMinDepth = 1000;
    private readonly int topDialogDepth = 2000; // 这个不能动，顶级弹窗层级是动态的
    private readonly int maxDepth = 2500;
    /// <summary>
    /// Each cache maps a prefab name to its window; a null value marks a load still in flight, and
    /// removing the key makes that load's callback discard its result.
    /// </summary>
    private Dictionary<string, BaseWindow> dialogCache = new Dictionary<string, BaseWindow>();
    private int windowMinDepth = 500;
    private Dictionary<string, BaseWindow> windowsCache = new Dictionary<string, BaseWindow>();
    /// <summary>
    /// Shown windows and dialogs in opening order; the last entry is the topmost and sets the base
    /// order for the next one opened.
    /// </summary>
    private List<BaseWindow> windowShow = new List<BaseWindow>();
    private List<BaseWindow> dialogShow = new List<BaseWindow>();
    private Dictionary<string, BaseWindow> topDialogCache = new Dictionary<string, BaseWindow>();
    /// <summary>
    /// Top dialogs opened with isInDic, kept so the same name is not instantiated twice while it is
    /// open.
    /// </summary>
    private Dictionary<string, BaseWindow> topDialogShow = new Dictionary<string, BaseWindow>();
    /// <summary>
    /// Windows registered as fixed to the floor; in this class the map is only read by
    /// GetWindowCacheByName.
    /// </summary>
    private Dictionary<string, BaseWindow> setAtFloorWin = new Dictionary<string, BaseWindow>();

    // UI标识
    public static bool UIFlag = false;

    /// <summary>
    /// Returns the XSingleton instance, the same object reached through
    /// XSingleton&lt;WindowManager&gt;.Singleton.
    /// </summary>
    public static WindowManager Instance
    {
        get { return Singleton; }
    }

    //用于计算延时
    private float time = 0f;
    //两个Update之间的间隔
    private float timesum = 0.5f;

    // UI标识
    public  bool isUI { get { return windowShow.Count + dialogShow.Count > 0; } }

    //添加固定在底层的窗口
    public void AddAtFloorWin(string name, BaseWindow win)
    {
        // A name already registered keeps its first window; the new one is ignored.
        if (setAtFloorWin.ContainsKey(name))
            return;

        setAtFloorWin.Add(name, win);
    }
    //移除固定在底层的窗口
    public void RemoveAtFloorWin(string name)
    {
        if (setAtFloorWin.ContainsKey(name))
        {
            setAtFloorWin.Remove(name);
        }
    }
    /// <summary>
    /// 顶级弹窗 -- 这个弹窗层级比所有界面都高 一般不会用
    /// isinDic 作为临时弹窗使用
    /// </summary>
    public void OpenTopDialog<T>(string name, TopDialogLayer layer, OpenWindowCallBack<T> callBack,bool isInDic = true) where T : BaseWindow
    {
        // With isInDic the name is reserved before loading so the callback can tell whether it was
        // destroyed meanwhile; without it the dialog never enters the caches and every call makes
        // a new instance.
        if (isInDic && !topDialogCache.ContainsKey(name))
        {
            topDialogCache.Add(name, null);
        }
        Util.LoadOneResource(CodeHelper.pUIWindowPath + name + ".prefab", @file =>
        {
            // DestroyTopDialogByName removed the reservation while the prefab was loading, so the
            // result is dropped.
            if (isInDic && !topDialogCache.ContainsKey(name))
            {
                return;
            }
            // A second call for a name that is already open ends here instead of instantiating
            // another copy.
            if (isInDic && topDialogShow.ContainsKey(name))
            {
                return;
            }
            GameObject go = GameObject.Instantiate(@file._Data as GameObject);

            if (null != go)
            {
                T win = go.GetComponent<T>();

                win.name = name;
                if (isInDic)
                {
                    // Replacing the null placeholder marks the load as done; lookups by name now
                    // return this instance.
                    topDialogCache[name] = win;
                    topDialogShow[name] = win; // 此处和后面做检测 一个弹窗被打开多次卡死的问题
                }
                Util.AddParent(Engine.Stage2D.transform, win.transform);

                // Depth is set before Init and Display, so the canvas already has its camera and
                // order when the dialog first shows.
                SetTopDialogDepth(win, layer);

                win.Init();
                win.Display();
                
                if (null != callBack)
                    callBack(win);
            }
        }, null);
    }
    public void DestroyTopDialogByName(string name)
    {
        // Removing from topDialogShow lets the name be opened again; removing the cache key also
        // cancels a load still pending for it.
        if (topDialogShow.ContainsKey(name))
        {
            topDialogShow.Remove(name);
        }
        if (topDialogCache.ContainsKey(name))
        {
            var dialog = topDialogCache[name];
            topDialogCache.Remove(name);
            // A null value is a placeholder for a load in progress, so there is nothing to destroy
            // yet.
            if (dialog != null && dialog.gameObject)
            {
                GameObject.Destroy(dialog.gameObject);
            }
        }
    }
    public void DestroyTopDialog(BaseWindow win)
    {
        if (win == null)
            return;

        // Whether anything is destroyed depends only on win.name being a key in topDialogCache.
        if (topDialogShow.ContainsKey(win.name))
        {
            topDialogShow.Remove(win.name);
        }
        if (topDialogCache.ContainsKey(win.name))
        {
            topDialogCache.Remove(win.name);
            if (win.gameObject)
            {
                GameObject.Destroy(win.gameObject);
            }
        }
    }
    public void ForceDestroyAllTopDialog()
    {
        // Iterates over a copy because DestroyTopDialog removes entries from topDialogCache; null
        // placeholders are skipped and stay in the cache.
        var tempTopDialogCache = new Dictionary<string, BaseWindow>(topDialogCache);
        var enumerator = tempTopDialogCache.GetEnumerator();
        for (int i = 0; i < tempTopDialogCache.Count; i++)
        {
            enumerator.MoveNext();
            var item = enumerator.Current;
            if (item.Value != null)
            {
                DestroyTopDialog(item.Value);
            }
        }
    }

    void SetTopDialogDepth(BaseWindow win, TopDialogLayer layer)
    {
        // planeDistance only applies to ScreenSpaceCamera canvases, so the canvas is switched to
        // that mode on Camera2D before its order is set; the other depth methods do the same.
        if (win.windowRoot.worldCamera != Engine.Camera2D)
        {
            win.windowRoot.renderMode = RenderMode.ScreenSpaceCamera;
            win.windowRoot.worldCamera = Engine.Camera2D;
        }

        // A layer whose value is 5 would give order 2005 and, through SetOrder, plane distance
        // 495.
        SetOrder(win, (int)layer + topDialogDepth);
    }
    /// <summary>
    /// Same as SetTopDialogDepth but with a caller-given base instead of topDialogDepth; base 1500
    /// with a layer value of 3 gives order 1503.
    /// </summary>
    public void SetForceTopDialogDepth(BaseWindow win, TopDialogLayer layer, int baseLayer)
    {
        if (win.windowRoot.worldCamera != Engine.Camera2D)
        {
            win.windowRoot.renderMode = RenderMode.ScreenSpaceCamera;
            win.windowRoot.worldCamera = Engine.Camera2D;
        }

        SetOrder(win, (int)layer + baseLayer);
    }

    public int GetWindowMinDepth()
    {
        return windowMinDepth;
    }

    public int GetDialogMinDepth()
    {
        return dialogMinDepth;
    }
    public int GetTopDialogDepth()
    {
        return topDialogDepth;
    }
    /// <summary>
    /// When destroy is set, the topmost window without dontDestroy is destroyed first; OpenWindow
    /// then also runs DestroyAllWindow.
    /// </summary>
    public void OpenWindowWithDestoryTop(string name,OpenWindowCallBack callBack,bool destroy = false)
    {
        if(destroy)
           DestroyTopWindowUI();
        OpenWindow(name, callBack);
    }

    /// <summary>
    /// With close set, DestroyTopWindowUI only hides the topmost window not marked dontDestroy;
    /// OpenWindow's DestroyAllWindow then destroys every window without dontDestroy, that one
    /// included.
    /// </summary>
    public void OpenWindowWithCloseTop(string name, bool close,OpenWindowCallBack callBack)
    {
        if(close)
           DestroyTopWindowUI(close);
        OpenWindow(name, callBack);
    }

    public void OpenWindow(string name, OpenWindowCallBack callBack = null, bool dontDestroy = false)
    {
        // Every window not marked dontDestroy is destroyed and every pending placeholder dropped
        // before the new one is requested, so a window opened here replaces the earlier ordinary
        // ones and cancels their pending loads.
        DestroyAllWindow();

        // The placeholder is added after DestroyAllWindow so the load started below is not treated
        // as canceled.
        if (!windowsCache.ContainsKey(name))
        {
            windowsCache.Add(name, null);
        }
        XSingleton<EventManager>.Singleton.Publish(new EventData("OccupyOrClear"));
        XSingleton<EventManager>.Singleton.Publish(new EventData("GuideForwardPlot", false));
        // Only a dontDestroy window survives DestroyAllWindow, so only such a window is reused
        // here: a hidden one is shown and pushed on top of windowShow, an active one is just
        // passed to the callback.
        BaseWindow openWindow = GetWindowCacheByName(name);
        if (null != openWindow)
        {
            if (!openWindow.Active)
            {
                MoveWindowFront(name);
            }
            if (null != callBack)
                callBack(openWindow);
            return;
        }

        Util.LoadOneResource(CodeHelper.pUIWindowPath + name + ".prefab", @file =>
        {
            // The name was destroyed while loading, for example by a later OpenWindow for another
            // name, so the prefab is not instantiated.
            if (!windowsCache.ContainsKey(name))
            {
                return;
            }
            // Two OpenWindow calls for the same name can both start loads; the second callback
            // finds the first instance in windowShow and stops.
            if (null != FindWindowByName(name, windowShow))
            {
                return;
            }
            GameObject go = GameObject.Instantiate(@file._Data as GameObject);

            if (null != go)
            {
                go.name = name;

                openWindow = go.GetComponent<BaseWindow>();
                if (openWindow == null)
                {
                    // A prefab without BaseWindow is destroyed at once and the null placeholder
                    // stays in windowsCache.
                    Object.DestroyImmediate(go);
                    Util.LogError(name + " not found BaseWindow");
                    return;
                }

                openWindow.name = name;

                // With dontDestroy set, DestroyAllWindow and DestroyTopWindowUI pass this window
                // over; ForceDestroyAllWindow and DestroyWindowByName still remove it.
                openWindow.SetDontDestroy(dontDestroy);
                Util.AddParent(Engine.Stage2D.transform, openWindow.transform);

                openWindow.Init();
                openWindow.Display();

                // The cache entry is filled before SetWindowDepth, so later lookups by name find
                // the instance; SetWindowDepth then stacks it over the current top and appends it
                // to windowShow.
                windowsCache[name] = openWindow;
                SetWindowDepth(openWindow, name);

                if (null != callBack)
                    callBack(openWindow);
            }
        }, null);



    }

   

    /// <summary>
    /// Linear search by name that also removes null entries, Unity objects already destroyed
    /// included, stepping i back so the element shifted into that slot is not skipped.
    /// </summary>
    BaseWindow FindWindowByName(string name, List<BaseWindow> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] == null)
            {
                list.RemoveAt(i);
                i--;
            }
            else if (name.Equals(list[i].name))
            {
                return list[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 仅仅关闭窗口不清除缓存
    /// </summary>
    /// <param name="name"></param>
    public bool CloseWindow(string name)
    {
        if (string.IsNullOrEmpty(name))
            return false;
        // The lookup covers all four caches but the close is applied against windowShow; a window
        // not in that list is still hidden, and ChangeDepth leaves the list as it is.
        var ui = GetWindowCacheByName(name);
        return CloseUI(ui, windowShow);
    }
    public bool CloseWindow(BaseWindow ui)
    {
        return CloseUI(ui, windowShow);
    }
    /// <summary>
    /// 固定设置到底层的窗口，
    /// </summary>
    /// <param name="openWindow"></param>
    /// <param name="layer"></param>
    public void SetWindowDepthAtFloor(BaseWindow openWindow, FloorWindowLayer layer)
    {
        // Floor windows sit below windowMinDepth and are not added to windowShow; a layer value of
        // 10 gives order 490 and plane distance 2010, behind every stacked window.
        if (openWindow.windowRoot.worldCamera != Engine.Camera2D)
        {
            openWindow.windowRoot.renderMode = RenderMode.ScreenSpaceCamera;
            openWindow.windowRoot.worldCamera = Engine.Camera2D;
        }
        SetOrder(openWindow, windowMinDepth - (int)layer);
    }

    void SetWindowDepth(BaseWindow openWindow, string name){
        // Set on every push so Tick knows UI was shown; Tick clears it only after UI has gone
        // away.
        UIFlag = true;
    
        // The order is computed from the current top before this window is appended, so it never
        // bases its order on itself.
        OrderWindowDepth(openWindow);

        windowShow.Add(openWindow);
    }

    void OrderWindowDepth(BaseWindow openWindow){
        if (openWindow.windowRoot.worldCamera != Engine.Camera2D)
        {
            openWindow.windowRoot.renderMode = RenderMode.ScreenSpaceCamera;
            openWindow.windowRoot.worldCamera = Engine.Camera2D;
        }
        
        // The new window goes uiDepth slots above the current top: a top at order 500 with uiDepth
        // 10 puts it at 510; an empty list starts it at 500.
        if (windowShow.Count != 0)
        {
            var bw = windowShow[windowShow.Count - 1];
            SetOrder(openWindow, bw.windowRoot.sortingOrder + bw.uiDepth);
        }
        else
        {
            SetOrder(openWindow, windowMinDepth);
        }
    }

    public BaseWindow GetWindowCacheByName(string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;
        BaseWindow win = null;
        // Caches are searched as windows, dialogs, floor windows, top dialogs; the first cache
        // holding the key wins even when its value is a null placeholder, so a pending window load
        // hides a dialog of the same name.
        if (windowsCache.TryGetValue(name, out win))
        {
            return win;
        }
        if (dialogCache.TryGetValue(name, out win))
        {
            return win;
        }
        if (setAtFloorWin.TryGetValue(name, out win))
        {
            return win;
        }
        if (topDialogCache.TryGetValue(name, out win))
        {
            return win;
        }
        return null;
    }

    private void MoveWindowFront(string name)
    {
        var win = GetWindowCacheByName(name);
        MoveWindowFront(win, name);
    }

    private void MoveWindowFront(BaseWindow win, string name)
    {
        if (win == null)
        {
            return;
        }
        // Display runs even when the name is empty or windowsCache is empty; only the depth push
        // is skipped in those cases.
        win.Display();

        if (string.IsNullOrEmpty(name))
            return;

        if (windowsCache.Count <= 0)
        {
            return;
        }

        SetWindowDepth(win, name);
    }

    public bool DestroyWindowByName(string name)
    {
        if (string.IsNullOrEmpty(name))
            return false;
        // A null placeholder is just removed, which cancels its pending load; true is returned for
        // any non-empty name, cached or not.
        if (windowsCache.ContainsKey(name))
        {

            var dialog = GetWindowCacheByName(name);
            windowsCache.Remove(name);
            if (dialog != null)
            {
                // Closing first takes it out of windowShow and lowers the windows opened after it,
                // then the GameObject is destroyed.
                CloseUI(dialog, windowShow);
                GameObject.Destroy(dialog.gameObject);
            }
        }
        
        return true;
    }

    public void DestroyAllWindow()
    {
        if (windowsCache.Count > 0)
        {
            // Works on a copy because DestroyWindowByName and the removal below change
            // windowsCache during the loop; the copy's enumerator is advanced once per entry.
            var tempWindowDic = new Dictionary<string, BaseWindow>(windowsCache);
            var enumerator = tempWindowDic.GetEnumerator();
            for (int i = 0; i < tempWindowDic.Count; i++)
            {
                enumerator.MoveNext();
                var item = enumerator.Current;
                if (item.Value != null && !item.Value.IsDontDestroy())
                {
                    DestroyWindowByName(item.Key);
                }
                else if(windowsCache.ContainsKey(item.Key) && windowsCache[item.Key] == null)
                {
                    windowsCache.Remove(item.Key);
                }
            }
        }
    }

    /// <summary>
    /// Unlike DestroyAllWindow this also destroys dontDestroy windows, then clears both
    /// collections, which drops pending placeholders too.
    /// </summary>
    public void ForceDestroyAllWindow()
    {
        if (windowsCache.Count > 0)
        {
            var tempWindowDic = new Dictionary<string, BaseWindow>(windowsCache);
            var enumerator = tempWindowDic.GetEnumerator();
            for (int i = 0; i < tempWindowDic.Count; i++)
            {
                enumerator.MoveNext();
                var item = enumerator.Current;
                if (item.Value != null)
                {
                    DestroyWindowByName(item.Key);
                }
            }
        }
        windowsCache.Clear();
        windowShow.Clear();
    }

    /// <summary>
    /// Hides every loaded window in windowsCache, dontDestroy ones included, and keeps them cached;
    /// placeholders are skipped.
    /// </summary>
    public void CloseAllWindow()
    {
        var tempWindowDic = new Dictionary<string, BaseWindow>(windowsCache);
        var enumerator = tempWindowDic.GetEnumerator();
        for (int i = 0; i < tempWindowDic.Count; i++)
        {
            enumerator.MoveNext();
            var item = enumerator.Current;
            if (item.Value != null)
            {
                CloseWindow(item.Value);
            }
        }
    }

    #region " 对话框 相关

    public void OpenDialog(string name, OpenWindowCallBack callBack = null, bool dontDestroy = false)
    {
        // Dialogs do not replace one another: the placeholder is added only for a new name, and a
        // cached instance is reused whatever its dontDestroy flag.
        if (!dialogCache.ContainsKey(name))
        {
            dialogCache.Add(name, null);
        }
        BaseWindow dialog = GetDialogCacheByName(name);

        // A null result means either a new name or a load still pending; both start a load, and
        // the callback's checks stop a second instance.
        if (dialog == null)
        {
            Util.LoadOneResource(CodeHelper.pUIWindowPath + name + ".prefab", @file =>
            { 
                if (!dialogCache.ContainsKey(name))
                {
                    return;
                } 
                // A dialog already in dialogShow under this name means an earlier load for it
                // finished first.
                if (null != FindWindowByName(name, dialogShow))
                {
                    return;
                }
                GameObject go = GameObject.Instantiate(@file._Data as GameObject);
                if (null != go)
                {
                    go.name = name;

                    dialog = go.GetComponent<BaseWindow>();
                    if (dialog == null)
                    {
                        Object.DestroyImmediate(go);
                        Util.LogError(name + " not found BaseWindow");
                        return;
                    }
                    // The placeholder is replaced before depth is set; SetDialogDepth then stacks
                    // the dialog over the current top of dialogShow.
                    dialogCache[name] = dialog;
                    dialog.name = name;
                    dialog.SetDontDestroy(dontDestroy);
                    Util.AddParent(Engine.Stage2D.transform, dialog.transform);

                    dialog.Init();
                    dialog.Display();
                    SetDialogDepth(dialog);
                    if (null != callBack)
                        callBack(dialog);
                }
            }, null);

        }
        else
        {
            // A hidden cached dialog is shown and pushed on top again; an active one keeps its
            // place and order.
            if (!dialog.Active)
            {
                MoveDialogFront(name);
            }

            if (null != callBack)
                callBack(dialog);
        }

       

    }


    /// <summary>
    /// Fixed order of dialogMinDepth plus layer, so layer 20 gives 1020; unlike the stacking
    /// overload it does not add the dialog to dialogShow, so closing it through CloseUI shifts
    /// nothing.
    /// </summary>
    public void SetDialogDepth (BaseDialog win, int layer)
    {
        if (win.windowRoot.worldCamera != Engine.Camera2D)
        {
            win.windowRoot.renderMode = RenderMode.ScreenSpaceCamera;
            win.windowRoot.worldCamera = Engine.Camera2D;
        }

        SetOrder(win, dialogMinDepth + layer);
    }

    /// <summary>
    /// Loads the prefab synchronously from a Resources path instead of the UI window path, so the
    /// dialog and the callback are ready before this method returns.
    /// </summary>
    public void OpenDialogFromRes(string name, OpenWindowCallBack callBack, bool dontDestroy = false)
    {
        BaseWindow dialog = GetDialogCacheByName(name);

        if (dialog == null)
        {
            GameObject prefab = UnityEngine.Resources.Load<GameObject>(name);

            GameObject go = GameObject.Instantiate<GameObject>(prefab);
            if (null != go)
            {
                go.name = name;

                dialog = go.GetComponent<BaseWindow>();
                if (dialog == null)
                {
                    Util.LogError(name + " not found BaseWindow");
                    return;
                }
                dialog.name = name;
                dialog.SetDontDestroy(dontDestroy);
                Util.AddParent(Engine.Stage2D.transform, dialog.transform);
                // The dialog is cached only when the name has no entry yet.
                if (!dialogCache.ContainsKey(name))
                {
                    dialogCache.Add(name, dialog);
                }

                dialog.Init();
                dialog.Display();

                SetDialogDepth(dialog);
                Util.Log("OpenDialogFromRes:" + name);

                if (null != callBack)
                    callBack(dialog);
            }
        }
        else
        {
            if (!dialog.Active)
            {
                MoveDialogFront(name);
            }

            if (null != callBack)
                callBack(dialog);
        }

    }

    private bool MoveDialogFront(string name)
    {
        var win = GetDialogCacheByName(name);
        return MoveDialogFront(win);
    }

    /// <summary>
    /// Returns false when no dialog is cached under the name; otherwise shows it and pushes it on
    /// top of dialogShow.
    /// </summary>
    private bool MoveDialogFront(BaseWindow win)
    {
        if (win == null)
        {
            return false;
        }
        win.Display();

        if (dialogCache.Count <= 0)
        {
            return false;
        }
        SetDialogDepth(win);
        return true;
    }

    /// <summary>
    /// Returns true for any non-empty name even if nothing was closed; the dialog stays cached for
    /// reuse by OpenDialog.
    /// </summary>
    public bool CloseDialog(string name)
    {
        if (string.IsNullOrEmpty(name))
            return false;
        if (dialogCache == null)
            return false;
        BaseWindow dialog = null;

        if (dialogCache.TryGetValue(name, out dialog) && null != dialog)
        {
            CloseUI(dialog, dialogShow);
        }
        return true;
    }

    /// <summary>
    /// Hides every loaded dialog not marked dontDestroy and keeps them cached; placeholders are
    /// skipped.
    /// </summary>
    public void CloseAllDialogs()
    {
        if (dialogCache == null || dialogCache.Count <= 0)
            return;

        var tempDialogCache = new Dictionary<string, BaseWindow>(dialogCache);
        var enumerator = tempDialogCache.GetEnumerator();
        for (int i = 0; i < tempDialogCache.Count; i++)
        {
            enumerator.MoveNext();
            var item = enumerator.Current;
            if (item.Value != null && !item.Value.IsDontDestroy())
            {
                CloseUI(item.Value, dialogShow);
            }
        }
    }

    /// <summary>
    /// Returns true when the name had an entry, placeholder included; removing a placeholder
    /// cancels its pending load.
    /// </summary>
    public bool DestroyDialog(string name)
    {
        if (string.IsNullOrEmpty(name))
            return false;
        if (dialogCache == null)
            return false;
        BaseWindow dialog = null;

        if (dialogCache.TryGetValue(name, out dialog))
        {
            if (dialog != null)
            {
                CloseUI(dialog, dialogShow);
            }
            dialogCache.Remove(name);

            if (dialog != null)
            {
                GameObject.Destroy(dialog.gameObject);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Skips dontDestroy dialogs and pending placeholders, so those entries remain in dialogCache.
    /// </summary>
    public void DestroyAllDialogs()
    {
        if (dialogCache == null || dialogCache.Count <= 0)
            return;
        var tempDialogCache = new Dictionary<string, BaseWindow>(dialogCache);
        var enumerator = tempDialogCache.GetEnumerator();
        for (int i = 0; i < tempDialogCache.Count; i++)
        {
            enumerator.MoveNext();
            var item = enumerator.Current;
            if (item.Value != null && !item.Value.IsDontDestroy())
            {
                DestroyDialog(item.Key);
            }
        }
    }

    /// <summary>
    /// Destroys every loaded dialog regardless of dontDestroy, then clears the cache, dropping
    /// pending placeholders, and the shown list.
    /// </summary>
    public void ForceDestroyAllDialogs()
    {
        if (dialogCache == null || dialogCache.Count <= 0)
            return;

        var tempDialogCache = new Dictionary<string, BaseWindow>(dialogCache);
        var enumerator = tempDialogCache.GetEnumerator();
        for (int i = 0; i < tempDialogCache.Count; i++)
        {
            enumerator.MoveNext();
            var item = enumerator.Current;
            if (item.Value != null)
            {
                DestroyDialog(item.Key);
                GameObject.Destroy(item.Value.gameObject);
            }
        }
        dialogCache.Clear();
        dialogShow.Clear();
    }

    /// <summary>
    /// Returns null both for an unknown name and for a load in progress.
    /// </summary>
    public BaseWindow GetDialogCacheByName(string name)
    {
        if (string.IsNullOrEmpty(name) || dialogCache == null)
            return null;

        BaseWindow dialog = null;

        if (dialogCache.TryGetValue(name, out dialog))
        {
            return dialog;
        }
        return null;
    }
    /// <summary>
    /// Stacking placement for dialogs, the same scheme as windows but from base 1000: a top at 1000
    /// with uiDepth 20 puts the next dialog at 1020.
    /// </summary>
    public void SetDialogDepth(BaseWindow openWindow)
    {
        UIFlag = true;


        if (openWindow.windowRoot.worldCamera != Engine.Camera2D)
        {
            openWindow.windowRoot.renderMode = RenderMode.ScreenSpaceCamera;
            openWindow.windowRoot.worldCamera = Engine.Camera2D;
        }

        if (dialogShow.Count != 0)
        {
            var bw = dialogShow[dialogShow.Count - 1];
            SetOrder(openWindow, bw.windowRoot.sortingOrder + bw.uiDepth);
        }
        else
        {
            SetOrder(openWindow, dialogMinDepth);
        }

        // Appended after its order is computed, so it becomes the base for the next dialog.
        dialogShow.Add(openWindow);
    }

    #endregion

    public void Tick(float deltaTime)
    {
        // Only windows are ticked, with the frame time scaled by Time.timeScale; dialogs and top
        // dialogs are not ticked here.
        foreach (var each in windowsCache)
        {
            if (each.Value != null && each.Value.Active)
            {
                each.Value.Tick(deltaTime * Time.timeScale);
            }
        }

        // isUI counts windows and dialogs only. The timer adds Time.deltaTime rather than the
        // passed deltaTime and is reset only when it passes timesum, so UIFlag clears once more
        // than 0.5 s of frames without UI have added up.
        if (!XSingleton<WindowManager>.Singleton.isUI)
        {
            if (UIFlag)
            {
                time += UnityEngine.Time.deltaTime;
                if (time > timesum)
                {
                    UIFlag = false;

                    // The end-of-drag call is made only when BuildManager has a
                    // PlacementTouchCamera.
                    if(XSingleton<Gameplay.BuildManager>.Singleton.PlacementTouchCamera)
                    XSingleton<Gameplay.BuildManager>.Singleton.PlacementTouchCamera.OnDragSceneObjectEnd();

                    time = 0f;
                }
            }
        }
        
    }

    public void OnApplicationPause(bool isPaused)
    {
        // Forwards the pause state to shown windows, then to shown dialogs; top dialogs are not
        // notified.
        for(int i=0;i<windowShow.Count;i++)
        {
            windowShow[i].OnApplicationPause(isPaused);
        }
        
        for(int i=0;i<dialogShow.Count;i++)
        {
            dialogShow[i].OnApplicationPause(isPaused);
        }
        
    }

    public void OnApplicationCancelKey()
    {
        // During a guide the back key opens a quit confirmation as a top dialog: its first action
        // quits, its second destroys that dialog by name.
        if(GuideManager.isGuide)
        {
            WindowManager.Singleton.OpenTopDialog<BaseWindow>("common/UI_Common2Tip", TopDialogLayer.ExitDialog, (BaseWindow varObj) =>
            {
                UI_Common2Tip dialog = varObj as UI_Common2Tip;
                dialog.InitData(CodeHelper.GetWord(60), CodeHelper.GetWord(63), CodeHelper.GetWord(2), () =>
                {
                    Engine.Quit();
                }, ()=> 
                {
                    WindowManager.Singleton.DestroyTopDialogByName("common/UI_Common2Tip");
                });
            });
        }
        else
        {
            // In a loaded scene other than login with UI shown, the back key removes the topmost
            // dialog not marked dontDestroy, or if there is none the topmost such window; city and
            // map are reopened only after a window was removed.
            if (isUI&&!XSingleton<SceneManager>.Singleton.IsLoginScene()&&XSingleton<SceneManager>.Singleton.GetCurrentScene()!=null)
            {
                string windowName = DestroyTopDialogUI();
                if (string.IsNullOrEmpty(windowName))
                {
                    windowName = DestroyTopWindowUI();
                    if (string.IsNullOrEmpty(windowName))
                    {
                    }
                    else
                    {
                        Util.Log("关闭UI：" + windowName);
                        CodeHelper.OpenOrCloseCity(true);
                        CodeHelper.OpenOrCloseMap(true);
                    }

                }
                else
                {
                    Util.Log("关闭UI：" + windowName);
                }
            }
            else 
            {
                // Otherwise one top dialog is destroyed if any qualifies; if none does, a quit
                // confirmation is shown.
                string windowName = DestroyTopTopDialogUI();
                if (string.IsNullOrEmpty(windowName))
                {
                    CodeHelper.Common2Tip(CodeHelper.GetWord(60), CodeHelper.GetWord(63), CodeHelper.GetWord(2), () =>
                     {
                         Engine.Quit();
                     });
                }
                else
                {
                    Util.Log("关闭UI：" + windowName);
                    CodeHelper.OpenOrCloseCity(true);
                    CodeHelper.OpenOrCloseMap(true);
                }
            }


        }
    }

    /// <summary>
    /// Once _ui is found, its uiDepth is subtracted from every later entry, then _ui is removed.
    /// With orders 500, 510, 525 and uiDepth 15 on the middle one, the last drops to 510. A _ui
    /// missing from the list changes nothing, and one with uiDepth 0 shifts nothing.
    /// </summary>
    void ChangeDepth(BaseWindow _ui, List<BaseWindow> _shows)
    {
        int _maxDepth = 0;

        for (int i = 0; i < _shows.Count; i++)
        {
            if (_maxDepth == 0 && _shows[i] == _ui)
            {
                _maxDepth = _ui.uiDepth;
            }
            else if (_maxDepth != 0)
            {
                SetOrder(_shows[i], _shows[i].windowRoot.sortingOrder - _maxDepth);
            }
        }

        _shows.Remove(_ui);
    }

    /// <summary>
    /// Returns false only for null; an inactive window is not hidden again but is still taken out
    /// of the list.
    /// </summary>
    public bool CloseUI(BaseWindow _ui, List<BaseWindow> _shows)
    {
        if (null == _ui)
        {
            return false;
        }
        if (_ui.Active)
        {
            _ui.Hiding();
        }

        ChangeDepth(_ui, _shows);
        return true;
    }

    /// <summary>
    /// Scans windowShow from the top down for the first window not marked dontDestroy, destroys it
    /// or with isOnlyClose only hides it, and returns its name; an empty string means none was
    /// found.
    /// </summary>
    public string DestroyTopWindowUI(bool isOnlyClose = false)
    {
        string windowName = string.Empty;

        if (windowShow.Count > 0)
        {
            for (int i = windowShow.Count - 1; i > -1; i--)
            {
                if (!windowShow[i].IsDontDestroy())
                {
                    windowName = windowShow[i].name;
                    break;
                }
            }
        }

        if (!string.IsNullOrEmpty(windowName))
        {
            if (!isOnlyClose)
            {
                DestroyWindowByName(windowName);
            }
            else
            {
                CloseWindow(windowName);
            }

        }
        return windowName;
    }

    /// <summary>
    /// Dialog counterpart of DestroyTopWindowUI, applying DestroyDialog or CloseDialog to the
    /// topmost dialog in dialogShow not marked dontDestroy.
    /// </summary>
    public string DestroyTopDialogUI(bool isOnlyClose = false)
    {
        string windowName = string.Empty;

        if (dialogShow.Count > 0)
        {
            for (int i = dialogShow.Count - 1; i > -1; i--)
            {
                if (!dialogShow[i].IsDontDestroy())
                {
                    windowName = dialogShow[i].name;
                    break;
                }
            }
        }
        if (!string.IsNullOrEmpty(windowName))
        {
            if (!isOnlyClose)
            {
                DestroyDialog(windowName);
            }
            else
            {
                CloseDialog(windowName);
            }

        }
        return windowName;
    }

    /// <summary>
    /// Destroys the first loaded, non-dontDestroy entry met while enumerating a copy of
    /// topDialogCache, which need not be the most recently opened; returns its name or an empty
    /// string.
    /// </summary>
    public string DestroyTopTopDialogUI()
    {
        string windowName = string.Empty;
        if (topDialogCache.Count > 0)
        {
            var tempTopDialogCache = new Dictionary<string, BaseWindow>(topDialogCache);
            var enumerator = tempTopDialogCache.GetEnumerator();
            for (int i = 0; i < tempTopDialogCache.Count; i++)
            {
                enumerator.MoveNext();
                var item = enumerator.Current;
                if (item.Value != null && !item.Value.IsDontDestroy())
                {
                    windowName = item.Key;
                    DestroyTopDialog(item.Value);
                    break;
                }
            }
        }


        return windowName;
    }

    /// <summary>
    /// Higher orders get a smaller plane distance, so sorting order and distance from Camera2D
    /// agree: order 510 gives distance 1990, order 2005 gives 495. Orders of 2500 or more would
    /// give a distance of zero or less.
    /// </summary>
    void SetOrder(BaseWindow _ui, int _order)
    {
        _ui.windowRoot.planeDistance = maxDepth - _order;
        _ui.windowRoot.sortingOrder = _order;
    }
}
