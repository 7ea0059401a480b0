/*
 * Lord buff shop dialog. Init finds the scroll view's particle mask. Enter wires the back button
 * and subscribes to "CloseWindow", and Disable unsubscribes. PostEnter refreshes the mask bounds
 * and builds one BuffItemCtrl row from the BuffItem template for each DataLordbuff entry. Closing
 * destroys the window by its path name.
 */
using System.Collections.Generic;
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;
using network.socket;

/// <summary>
/// 贵族BUFF界面
/// </summary>
public class UI_BossBuff : BaseDialog
{
    public Button backBtn;
    public GameObject BuffItem;
    public GameObject ParentUI_ItemGrid;

    UIPaticleMask uimask;
    List<GameObject> itemList = new List<GameObject>();
    public override void Init()
    {
        base.Init();
        uimask = root.FindComponent<UIPaticleMask>("bg/ScrollView/Viewport");
    }

    protected override void PostEnter()
    {
        base.PostEnter();
        uimask.UpdateBound();
        InitBuffList();
    }

    public override void Enter()
    {
        base.Enter();
        AddListener();
        // Any "CloseWindow" event published while the dialog is entered closes it.
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
    }

    public override void Disable()
    {
        base.Disable();
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    void AddListener()
    {
        backBtn.onClick.RemoveAllListeners();
        backBtn.onClick.AddListener(CloseWindow);
    }

    void close(EventData ev)
    {
        CloseWindow();
    }

    public void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("bossbuff/UI_BossBuff");
    }
    /// <summary>
    /// 初始化BUFF信息
    /// </summary>
    void InitBuffList()
    {
        // Old rows are destroyed first, so building the list again does not duplicate them.
        ClearItemList();
        var list = BRIRINIA.DataLordbuff.getAllData();

        for (int i = 0; i < list.Count; i++)
        {
            var data = list[i];

            var item = GameObject.Instantiate(BuffItem);
            item.SetActive(true);
            item.transform.SetParent(ParentUI_ItemGrid.transform);
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
            var ctrl = item.GetComponent<BuffItemCtrl>();
            // Each row fills itself from the table id; later refreshes come to the rows through
            // SetBuffInfo events, not from this dialog.
            ctrl.InitPanelInfoByTableID(data.getId());
            itemList.Add(item);
        }

        // The grid is moved back to its origin after the rows are added.
        ParentUI_ItemGrid.transform.localPosition = Vector3.zero;
    }

    void ClearItemList()
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            GameObject.Destroy(itemList[i]);
        }
        itemList.Clear();
    }
}
