/*
 * Runs one entry of a building menu. Init stores a building's data and its current and maximum
 * counts, collects the item costs, builds a prefab path and hooks up the click handlers. A click
 * runs a series of checks: an idle build queue, the count cap, city level, the prerequisite
 * building's level, job, and item stock. Only when all of them pass does it load the prefab, hand
 * the new object to the placement controller and close the build window. OnDisable unhooks the
 * handlers and destroys any spawned object.
 */
using SyvaTro;
using BRIRINIA;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class UI_PlacementButton : MonoBehaviour
{
    Gameplay.PlacementObject placementObject;

    DataBuildbasic buildInfo;

    int curNum;

    int maxNum;

    string path;

    GameObject tips;

    Dictionary<int, int> expend = new Dictionary<int, int>();


    public UI_PlacementButton()
    {
        path = CodeHelper.pCitybuildPath;
    }

    public void Init(DataBuildbasic tb, int cur,int max)
    {
        // Clears the costs from any earlier Init, so a reused button only checks the current
        // building's items.
        expend.Clear();
        this.buildInfo = tb;
        this.curNum = cur;
        this.maxNum = max;
        // Resets the path before the avatar name is appended, so calling Init again does not stack
        // avatar names onto it.
        this.path = CodeHelper.pCitybuildPath;

        if (tips == null)
        {
            tips = transform.Find("info").gameObject;
        }

        int need = buildInfo.getNeed();
        var list = XSingleton<DataHelper>.Singleton.GetExpend(need);
        for (int i = 0; i < list.Count; i++)
        {
            // If an item id appears twice, only the first listed amount is kept.
            if (!expend.ContainsKey(list[i].getItem()))
            {
                expend.Add(list[i].getItem(), list[i].getNum());
            }
        }
        path += buildInfo.getAvatar();
        gameObject.AddClickEvent(onClick);
        tips.AddClickEvent(Tips);
    }

    /// <summary>
    /// 显示说明
    /// </summary>
    public void Tips()
    {
        XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(buildInfo.getDes()), tips.transform, false, 0);
    }

    /// <summary>
    /// 建造前的准备
    /// </summary>
    public void onClick()
    {
        // Tracks only the item check. The checks above it return at once, and the city,
        // prerequisite and job checks give no tip.
        bool meet = true;
        //检查空闲建造队列
        if (XSingleton<Gameplay.BuildManager>.Singleton.GetOpenQueueByIdleNum() <= 0)
        {
            CodeHelper.SimpleTips(50202);
            return;
        }

        //检查建筑数量上限
        if (curNum >= maxNum)
        {
            CodeHelper.SimpleTips(50201);
            return;
        }

        //检查城市等级需求
        if (buildInfo.getOpen() > XSingleton<LoginManager>.Singleton.citylevel)
            return;

        //检查建筑需求
        int level = -1;
        level = XSingleton<Gameplay.BuildManager>.Singleton.GetBuildMaxLevel(buildInfo.getPrebuild());
        // Compares the requirement against the highest level reached by the prerequisite building.
        if (buildInfo.getPrelevel() > level)
            return;

        //检查职业需求
        if (buildInfo.getJob() != 0 && buildInfo.getJob() != XSingleton<LoginManager>.Singleton.product)
            return;

        //检查物品需求
        foreach (var v in expend)
        {
            if (CodeHelper.GetResNumByID(v.Key) < v.Value)
            {
                meet = false;
            }
        }
        if (meet)
        {
            // If an object already exists, a click with enough items does nothing.
            if (placementObject == null)
                Util.LoadOneResource(path + ".prefab",
                     (file) =>
                     {
                         GameObject obj = MonoBehaviour.Instantiate((GameObject)file._Data);
                         Util.AddParent(Engine.Stage3D.transform, obj.transform);
                         // Parks the new object at x = 100000 before it goes to the placement
                         // controller.
                         obj.transform.localPosition = new Vector3(100000f, 0f, 0f);
                         placementObject = InterfaceHelper.GetComponent<Gameplay.PlacementObject>(obj);
                         CodeHelper.OpenOrCloseCityCamera(true);
                         XSingleton<Gameplay.BuildManager>.Singleton.PlacementController.SetCurrentPlacementObject(placementObject, true, buildInfo);
                         XSingleton<WindowManager>.Singleton.DestroyWindowByName("citybuild/UI_CityBuild");
                     }, null);
        }
        else
        {
            CodeHelper.SimpleTips(50200);
        }
    }

    void OnDisable()
    {
        gameObject.RemoveClickEvent(onClick);
        // tips is only assigned in Init, so Init must run before this button is disabled.
        tips.RemoveClickEvent(Tips);
        if (placementObject != null)
        {
            GameObject.Destroy(placementObject.gameObject);
            placementObject = null;
        }
    }
}
