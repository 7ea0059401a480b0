/*
 * A popup that lays out one batch of reward entries in a grid and runs a close callback when it is
 * destroyed. The model opens it and calls SetRewardItemList, which loads one UI_RewardItem prefab
 * per entry and sizes the scroll area to the count. The close handler on the dark background is
 * attached only one second after PostEnter. Closing destroys the dialog and asks UI_RewardTipModel
 * for the next queued batch.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
public class UI_RewardTip : BaseDialog
{

    CloseRewardTipCallBack callBack;

    GameObject title;
    //关闭按钮
    GameObject closeBtn;
    //Item实体
    [SerializeField]GameObject item;
    //奖励滚动框
    [SerializeField]RectTransform UI_RewardItemListScroll;
    UnityEngine.UI.GridLayoutGroup UI_RewardItemGrid;
    //奖励Item信息队列
    List<KeyValuePair<int,RewardItemInfo>> rewardItemList = new List<KeyValuePair<int,RewardItemInfo>>();

    public int idx;


	public override void Init()
	{
		base.Init();

        closeBtn = InterfaceHelper.FindChid(transform, "blackBg");
        UI_RewardItemGrid = InterfaceHelper.GetComponent<UnityEngine.UI.GridLayoutGroup>(transform,"root/infoBg/UI_RewardItemListScroll/Viewport/UI_RewardItemGrid");
        title = InterfaceHelper.FindChid(transform, "root/title");
    }

    public override void Enter()
    {
        base.Enter();
    }

    /// <summary>
    /// 玩家需要告知目前显示那种奖励及相关信息
    /// </summary>
    public void SetRewardItemList(List<KeyValuePair<int,RewardItemInfo>> _ItemList,CloseRewardTipCallBack cb = null){
        Util.Log("传入数据");
        // A null argument keeps whatever callback is already stored.
        if(cb != null){
            callBack = cb;
        }
        rewardItemList = _ItemList;
        ResetItemInfo();
    }

	protected override void PostEnter()
    {
        base.PostEnter();
        // Invoke finds AddEvent by its name after one second, so the method name must stay in step
        // with this string.
        Invoke("AddEvent", 1);
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40", title.transform, Vector3.zero, Vector3.zero, true, this, 1, 1, "UI");
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte40_1", title.transform, new Vector3(0,-110,0), Vector3.zero, false, this, 1, 1, "UI");
    }

    private void AddEvent()
    {
        //关闭按钮
        SyvaTro.ExtensionUtil.AddClickEvent(closeBtn, closeHandler);
    }
    
    //处理传入的数据信息，并刷新当前界面
    void ResetItemInfo(){

        //判断是否超出十二个等于会自动变化格子的大小
        if(rewardItemList.Count > 12){
            // More than 12 entries pin the grid's top edge at y 0 and turn on vertical scrolling,
            // while 12 or fewer leave scrolling off.
            UI_RewardItemGrid.GetComponent<RectTransform>().pivot = new Vector2(0.5f,1);
            Vector3 pp = UI_RewardItemGrid.transform.localPosition;
            UI_RewardItemGrid.transform.localPosition = new Vector3(pp.x,0,pp.z);
            UI_RewardItemListScroll.GetComponent<ScrollRect>().vertical = true;
        }else{
            UI_RewardItemListScroll.GetComponent<ScrollRect>().vertical = false;
        }

        for(int i = 0; i < rewardItemList.Count; i++){
            // Loading is asynchronous, and each callback takes the entry at the shared field idx
            // and then advances it, so entries are handed out in the order the loads finish rather
            // than by i.
            Util.LoadOneResource("Assets/ori_make/panels/reward/UI_RewardItem.prefab",(LoadFile file) => {
                GameObject go = GameObject.Instantiate((GameObject)file._Data);
                go.transform.parent = UI_RewardItemGrid.transform;
                go.transform.localEulerAngles = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                var rItem = go.GetComponent<UI_RewardItem>();
                if(rItem != null){
                    rItem.AddItemInfo(rewardItemList[idx]);
                    rItem.Resetinfo();
                }
                idx++;
            });   
        }

        // Width grows by 190 per entry up to 1140 (6 × 190): 3 entries give 570 by 190, 6 to 11
        // give 1140 by 380, and 12 or more give 1140 by 466.
        if(rewardItemList.Count < 6)
       {
            UI_RewardItemListScroll.sizeDelta = new Vector2(rewardItemList.Count*190,190);
        }else if(rewardItemList.Count < 12){
            UI_RewardItemListScroll.sizeDelta = new Vector2(1140,380);
        }else{
            UI_RewardItemListScroll.sizeDelta = new Vector2(1140,466);

        }
   
    }

    public override void Tick(float deltaTime)
    {        
    }

    public override void Disable()
    {
        base.Disable();
    }

	public override void OnDestroy()
	{
		base.OnDestroy();
        // The stored callback runs whenever the dialog is destroyed.
        if(callBack != null){
            callBack();
        }
    }

    void closeHandler(BaseEventData evt){
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
        XSingleton<UI_RewardTipModel>.Singleton.CloseOncePanel();
    }

}
