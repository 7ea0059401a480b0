/*
 * Queues hero IDs so that only one get-hero dialog is open at a time. isShow blocks a new dialog
 * until UI_GetHero's close handler calls CloseOncePanel, which opens the next queued ID. IDs added
 * through the map path wait in a separate list until AddHerosToGetHeroIDList moves them into the
 * queue. That path also puts the city menu pool back, and the pool is taken back once the queue
 * empties.
 */
using System.Collections.Generic;

public class UI_GetHeroModel : XSingleton<UI_GetHeroModel>
{
    private List<int> GetHeroIDListMap = new List<int>();
    private List<int> GetHeroIDList = new List<int>();
    private bool isShow;
    /// <summary>
    /// Records that PutBacks was called, so that TakeBacks runs only once for that path when the
    /// queue drains.
    /// </summary>
    private bool isSetCityPool;
    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // Only the main queue is replaced; IDs held for the map path are kept.
        GetHeroIDList = new List<int>();
        isShow = false;
    }

    /// <summary>
    ///销毁
    /// </summary>
    public void Destroy()
    {
        GetHeroIDList.Clear();
        isShow = false;
    }

    /// <summary>
    /// 添加需要弹出窗口的英雄ID
    /// </summary>
    /// <param name="_heroID"></param>
    public void AddOnceHeroID(int _heroID)
    {
        GetHeroIDList.Add(_heroID);

        // Opens at once only when no dialog is showing; otherwise the ID waits for CloseOncePanel.
        if (!isShow)
        {
            OpenNextHero();
        }
    }

    /// <summary>
    /// 添加需要弹出窗口的英雄ID(随战斗开始剧情)
    /// </summary>
    /// <param name="_heroID"></param>
    public void AddOnceHeroIDByMap(int _heroID)
    {
        GetHeroIDListMap.Add(_heroID);
    }


    /// <summary>
    /// 添加需要弹出窗口的英雄ID集合(随战斗开始剧情)
    /// </summary>

    public void AddHerosToGetHeroIDList()
    {
        if (GetHeroIDListMap.Count > 0)
        {
            XSingleton<Gameplay.CityMenuPool>.Singleton.PutBacks();
            isSetCityPool = true;

            for (int i = 0; i < GetHeroIDListMap.Count; i++)
            {
                // The first call opens a dialog if none is showing, and the others queue behind
                // it. Clearing afterwards stops the same IDs from being moved twice.
                AddOnceHeroID(GetHeroIDListMap[i]);
            }

            GetHeroIDListMap.Clear();
        }
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public void CloseOncePanel()
    {
        isShow = false;

        if (GetHeroIDList.Count > 0)
        {
            OpenNextHero();
        }
        else
        {
            if (isSetCityPool)
            {
                XSingleton<Gameplay.CityMenuPool>.Singleton.TakeBacks();
            }

            isSetCityPool = false;
        }
    }

    /// <summary>
    /// 打开下一个窗口
    /// </summary>
    public void OpenNextHero()
    {
        var heroID = 0;
        if (GetHeroIDList.Count > 0)
        {
            heroID = GetHeroIDList[0];
            // Remove deletes the first matching entry, which is index 0 because that is where
            // heroID came from, so duplicates later in the queue stay put.
            GetHeroIDList.Remove(heroID);
        }
        else
        {
            return;
        }

        XSingleton<WindowManager>.Singleton.OpenDialog("gethero/UI_GetHero", getHeroWindow =>
         {
             //加载显示动画

             ((UI_GetHero)getHeroWindow).SetGetHeroInfo(heroID);
         });

        // Set right after the request, which may finish later in its callback, so further
        // additions queue instead of opening a second dialog.
        isShow = true;
    }
}
