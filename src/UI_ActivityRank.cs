/*
 * Shows one activity's ranking panel. It fetches or reuses cached rank data for the id in
 * thisRankTypeID, then rebuilds three areas from that cache: the left list of ranked players, with
 * hero models for the top three; the player's own rank row; and a bottom-right progress bar over
 * the reward thresholds. A redraw comes either straight from SendGetRankListInfo when the cache is
 * used, or from the "LeftRankPlayerItemList" event handler, which InitEvt subscribes and RemoveEvt
 * unsubscribes. SetthisRankTypeID has to run before OpenPanel, because every lookup is keyed on
 * that id. A per-second repeating call refreshes the remaining-time label, and hero models and
 * effects load asynchronously under a round counter.
 */
using System;
using System.Collections.Generic;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Google.Protobuf;
using Org.Star.Io.Protobuf;

public class UI_ActivityRank : MonoBehaviour
{
    public BaseWindow window;
    public Button backBtn;  
  
    public Button OpenRewardPanelBtn;  
   
    public Button CloseRewardPanelBtn;
  
    public GameObject RankPlayerInfoItem;   
    public GameObject RankPlayerInfoGrid; 

    public Text myRank;  
    public Text myName;
    public Text myInfoNum;

    public GameObject RightDownRewardBar;
    public GameObject RightDownRewardBarBG;    
    public GameObject RightDownRewardBox;
    public GameObject RightDownRewardParent;

    private List<GameObject> RewardObjList = new List<GameObject>();

    /// <summary>
    /// Activity id used for every table lookup here: activity time, rank list, own rank and score,
    /// and display data.
    /// </summary>
    public int thisRankTypeID;
    /// <summary>
    /// Set by the first full redraw. PostEnter redraws only while it is still false.
    /// </summary>
    private bool IsCanGerInfo = false;

    /// <summary>
    /// Name labels for the top three. Each redraw clears them, then fills them by list position.
    /// </summary>
    public Text[] RankNameArray = new Text[3];

    List<GameObject> LeftPlayerInfoObjList = new List<GameObject>();

    /// <summary>
    /// Model anchors, indexed in the order top-three entries occur in the rank list.
    /// </summary>
    public List<GameObject> playerModelParent = new List<GameObject>();
    List<GameObject> playerModelList = new List<GameObject>();
    List<GameObject> playerEffectlList = new List<GameObject>();
    // Counts the resets, so a load that a later reset has overtaken adds nothing.
    private int modelLoadRound;

    public Image RankUpTitleImg;
    public TextMeshProUGUI LeftRankListType;
    public TextMeshProUGUI TaskType;

    public Text Title;
    public Text TitleD;
    public Text Des;
    public Text TimeStr;
    public Text RemTime;

    public void Start()
    {
        AddListener();
        // Starts at once and repeats every second. The string must match the method name, so
        // renaming ResetOverTime silently stops the timer.
        InvokeRepeating("ResetOverTime", 0, 1);
    }

    public void Enter()
    {
        PrineLia.Effect.DayNightEffect.SetTempDayState();
    }

    public void Hiding()
    {
        PrineLia.Effect.DayNightEffect.BackTempDayState();
    }

    private void ResetOverTime()
    {
        BRIRINIA.DataActicvetime DataAct = BRIRINIA.DataActicvetime.getData(thisRankTypeID);
        // Remaining time is end minus server time. For example, an end of 1000 and a server time
        // of 940 give 60. The label is written even when this is zero or negative, and then the
        // repeat is cancelled.
        int remindtimer = DataAct.getEnd() - XSingleton<LoginManager>.Singleton.serverTime;
        RemTime.text = "剩余时间：" + CodeHelper.TimeToHours2(remindtimer);
        if(remindtimer <= 0)
        {
           CancelInvoke("ResetOverTime");
        }
    }

    public void SetthisRankTypeID(int _thisRankTypeID)
    {
        thisRankTypeID = _thisRankTypeID;
    }

    public void OpenPanel()
    {
        // The request may redraw from the cache synchronously, and then the static texts for the
        // activity are filled.
        SendGetRankListInfo();
        InitPanelByRankType(thisRankTypeID);
    }

    public void PostEnter()
    {
        if (!IsCanGerInfo)
        {
            ResetAllInfoInPanel();
        }
    }

    public void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("LeftRankPlayerItemList", LeftRankPlayerItemList);
    }

    public void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("LeftRankPlayerItemList", LeftRankPlayerItemList);
    }

    private void AddListener()
    {
        // Clearing first keeps exactly one handler per button if AddListener runs again.
        OpenRewardPanelBtn.onClick.RemoveAllListeners();
        OpenRewardPanelBtn.onClick.AddListener(OpenRewardPanel);

        CloseRewardPanelBtn.onClick.RemoveAllListeners();
        CloseRewardPanelBtn.onClick.AddListener(CloseRewardPanel);
    }

    void close(EventData ev)
    {
        CloseWindow();
    }
    public void CloseWindow()
    {      
        // Reopens the city view, then destroys this window by the path name it is registered
        // under.
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("activity/UI_ActivityRank");
    }

    public void SendGetRankListInfo()
    {
        // While the cooldown flag is set, a request is sent only if the cached entry for this role
        // disagrees with the cached own rank or score. Otherwise the panel is redrawn from the
        // cache. If this role is not in the list, or the list of the request under way has not
        // come yet, nothing is requested and the cache is shown.
        if (XSingleton<RankManager>.Singleton.ActivityrequestCD == true)
        {            
            bool IsNeedGetRankList = false;

            List<RankInfo> RankInfoList = XSingleton<ActivityManager>.Singleton.GetRankInfoListByRankType(thisRankTypeID);

            for (int j = 0; RankInfoList != null && j < RankInfoList.Count; j++)
            {
                if (RankInfoList[j].Id == XSingleton<LoginManager>.Singleton.roleId.ToString())
                {
                    int _myrankNum = XSingleton<ActivityManager>.Singleton.GetMyRankNumByRankType(thisRankTypeID);
                    int _myrankInfo = XSingleton<ActivityManager>.Singleton.GetMyRankInfoByRankType(thisRankTypeID);
                    // j is the list position and _myrankNum is the zero-based own rank. For
                    // example, if this role sits at position 4 but the cached own rank is 3, a
                    // fresh list is requested.
                    if (RankInfoList[j].Score != _myrankInfo || j != _myrankNum)
                    {
                        IsNeedGetRankList = true;
                    }
                }
            }

            if (IsNeedGetRankList)
            {
                XSingleton<RankManager>.Singleton.RequestRankInfoByType((int)RankkindRef.Arena5Day, thisRankTypeID);
                XSingleton<RankManager>.Singleton.ActivitypreRequestCDTime = XSingleton<LoginManager>.Singleton.serverTime;
            }
            else
            {
                ResetAllInfoInPanel();
            }
        }
        else
        {
            XSingleton<RankManager>.Singleton.RequestRankInfoByType((int)RankkindRef.Arena5Day, thisRankTypeID);
            XSingleton<RankManager>.Singleton.ActivitypreRequestCDTime = XSingleton<LoginManager>.Singleton.serverTime;
        }
    }

    private void LeftRankPlayerItemList(EventData ev)
    {
        // Unity's overloaded null check is true once the object is destroyed, so an event that
        // arrives after destruction does nothing.
        if (this.gameObject == null)
        {
            return;
        }
        ResetAllInfoInPanel();
    }

    private void ResetAllInfoInPanel()
    {
        // Set before drawing, so a later PostEnter does not trigger a second redraw.
        IsCanGerInfo = true;
        ResetLeftRankPlayerItemList();

        ResetLeftMyRankInfo();

        ResetRightRewardItem();
    }

    private void ClearLeftPlayerInfoObj()
    {
        for (int i = 0; i < LeftPlayerInfoObjList.Count; i++)
        {
            // DestroyImmediate removes the old rows within this frame, before new rows are added
            // to the same grid.
            GameObject.DestroyImmediate(LeftPlayerInfoObjList[i]);
        }
        LeftPlayerInfoObjList.Clear();
    }

    private void ResetLeftRankPlayerItemList()
    {
        for(int i = 0; i< RankNameArray.Length; i++)
        {
            RankNameArray[i].text = string.Empty;
        }

        ClearLeftPlayerInfoObj();
        List<RankInfo> rankInfoList = XSingleton<ActivityManager>.Singleton.GetRankInfoListByRankType(thisRankTypeID);
        if (rankInfoList == null)
        {
            return;
        }

        List<int> HeroIdArray = new List<int>();

        for (int i = 0; i < rankInfoList.Count; i++)
        {
            RankInfo _RankInfo = rankInfoList[i];

            GameObject RankListItem = GameObject.Instantiate(RankPlayerInfoItem);

            // After reparenting, scale and local position are reset so the grid layout places the
            // row.
            RankListItem.transform.parent = RankPlayerInfoGrid.transform;
            RankListItem.transform.localScale = Vector3.one;
            RankListItem.transform.localPosition = Vector3.zero;
            RankListItem.SetActive(true);

            Image ItemBG = InterfaceHelper.GetComponent<Image>(RankListItem.transform, "ItemBG");
            Image RankImg = InterfaceHelper.GetComponent<Image>(RankListItem.transform, "RankImg");
            Text RankStr = InterfaceHelper.GetComponent<Text>(RankListItem.transform, "RankStr");
            Text PlayerName = InterfaceHelper.GetComponent<Text>(RankListItem.transform, "PlayerName");
            Text InfoNum = InterfaceHelper.GetComponent<Text>(RankListItem.transform, "InfoNum");

            RankImg.gameObject.SetActive(false);
            RankStr.gameObject.SetActive(false);

            PlayerName.text = _RankInfo.Name;
            InfoNum.text = _RankInfo.Score + "";

            // Index is zero-based, so Index 0 becomes rank 1 and the sprite "paiming_01". Ranks 1
            // to 3 get a sprite, a name label and a hero model, and all other ranks show the plain
            // number.
            int nextRank = _RankInfo.Index + 1;
            if (nextRank > 0 && nextRank <= 3)
            {
                RankImg.gameObject.SetActive(true);
                AtlasHelper.SetTextureByPath(RankImg, "ActivityAtlas", "paiming_0" + nextRank);
                // The label is picked by list position i, not by nextRank.
                RankNameArray[i].text = _RankInfo.Name;

                int thisheroId = _RankInfo.Heroid;
                // Hero ids keep the order in which they occur in the list, and InitHeroModel pairs
                // id k with playerModelParent[k].
                HeroIdArray.Add(thisheroId);
            }
            else
            {
                RankStr.gameObject.SetActive(true);
                RankStr.text = nextRank.ToString();
            }

            LeftPlayerInfoObjList.Add(RankListItem);
        }

        InitHeroModel(HeroIdArray);
    }

    private void InitHeroModel(List<int> heroIdArray)
    {
        for (int j = 0; j < playerModelList.Count; j++)
        {
            GameObject.DestroyImmediate(playerModelList[j]);
        }
        playerModelList.Clear();
        for (int j = 0; j < playerEffectlList.Count; j++)
        {
            GameObject.DestroyImmediate(playerEffectlList[j]);
        }
        playerEffectlList.Clear();
        // Old models and effects are destroyed first, then the round advances. Callbacks still
        // pending from earlier rounds see a mismatch and skip instantiating.
        int loadRound = ++modelLoadRound;

        for (int i = 0; i < heroIdArray.Count; i++)
        {
            int thisHeroId = heroIdArray[i];
            // A hero id of 0 gets no model or effect, but it still uses up anchor slot i, so that
            // anchor stays empty.
            if (thisHeroId != 0)
            {
                BRIRINIA.DataHerobasic data = BRIRINIA.DataHerobasic.getData(thisHeroId);

                string HeroPath = string.Empty;
                // Avatype 1, 2 or 3 picks the hero, machine or soldier folder. Any other value
                // leaves HeroPath empty, so only ".prefab" is requested.
                if (data.getAvatype() == 1)
                {
                    HeroPath = CodeHelper.pHeroPath + data.getAvatar();
                }
                else if (data.getAvatype() == 2)
                {
                    HeroPath = CodeHelper.pMachinePath + data.getAvatar();
                }
                else if (data.getAvatype() == 3)
                {
                    HeroPath = CodeHelper.pSoldierPath + data.getAvatar();
                }
                // The anchor is read now and captured, so the callback uses the slot chosen for
                // this hero.
                GameObject parentObj = playerModelParent[i];
                // Loading is asynchronous. The model joins playerModelList only when the callback
                // runs, and only if no reset came meanwhile.
                Util.LoadOneResource(HeroPath + ".prefab", (file) =>
                {
                    if (loadRound != modelLoadRound) return;
                    GameObject go = GameObject.Instantiate(file._Data as GameObject);
                    Util.AddParent(parentObj.transform, go.transform);
                    // Fixed placement for every model: 300 units toward negative z, scale 150, and
                    // turned 180 degrees about Y.
                    go.transform.localPosition = new Vector3(0, 0, -300);
                    go.transform.localScale = new Vector3(150, 150, 150);
                    go.transform.localEulerAngles = new Vector3(0, 180, 0);
                    CodeHelper.ChangeLayer(go.transform, "UI");
                    playerModelList.Add(go);
                }, null);

                // These settings are local values captured by the effect callback. They are the
                // same for every hero.
                string effPath = CodeHelper.pUIEffectPath + "ui_inte33";
                Transform parent = parentObj.transform;
                Vector3 pos = Vector3.zero;
                float mScale = 1;
                int OrderAddNum = 1;
                Util.LoadOneResource(effPath + ".prefab", (file) =>
                {
                    if (loadRound != modelLoadRound) return;
                    GameObject effect = GameObject.Instantiate(file._Data as GameObject);
                    if (parent != null)
                    {
                        effect.transform.parent = parent;
                    }
                    effect.transform.localPosition = pos;
                    effect.transform.localEulerAngles = new Vector3(0, 0, 0);
                    effect.transform.localScale = new Vector3(mScale, mScale, mScale);
                    CodeHelper.ChangeLayer(effect.transform, "UI");
                    // EffectOrder receives the window and an offset of 1 before SetOrder runs, so
                    // both are in place when the order is computed.
                    EffectOrder order = effect.AddComponent<EffectOrder>();
                    order.window = window;
                    if (OrderAddNum != 0)
                    {
                        order.OrderAddNum = OrderAddNum;
                    }

                    order.SetOrder();
                    playerEffectlList.Add(effect);
                }, null);
            }
        }
    }

    private void ResetLeftMyRankInfo()
    {
        int myRankNum = XSingleton<ActivityManager>.Singleton.GetMyRankNumByRankType(thisRankTypeID);

        int myrankInfo = XSingleton<ActivityManager>.Singleton.GetMyRankInfoByRankType(thisRankTypeID);
                
        // The own rank is zero-based, so 0 shows "1". A value of -1 or less is replaced by text
        // word 107825.
        myRank.text = (myRankNum + 1) + "";

        if (myRankNum <= -1)
        {
            myRank.text = CodeHelper.GetWord(107825);
        }
        
        myName.text = XSingleton<LoginManager>.Singleton.nick;

        myInfoNum.text = myrankInfo + "";        
    }

    private void ResetRightRewardItem()
    {
        ClearRewardObj();
        List<DataActicverate> DataRewardList = DataActicverate.getAllData();

        // Each reward takes a 210-wide slot, plus one leading slot. For example, 4 rewards give a
        // width of 1050, and the boxes sit at x = 210, 420, 630 and 840.
        RightDownRewardParent.GetComponent<RectTransform>().sizeDelta = new Vector2((float)210 * (DataRewardList.Count + 1), 0);

        int myrankInfo = XSingleton<ActivityManager>.Singleton.GetMyRankInfoByRankType(thisRankTypeID);
        
        RightDownRewardBarBG.GetComponent<RectTransform>().sizeDelta = new Vector2((float)210 * (DataRewardList.Count + 1), 40);

        BRIRINIA.DataActicvetime DataAct = BRIRINIA.DataActicvetime.getData(thisRankTypeID);
        int typeID = DataAct.getType();

        // lastValue is the previous threshold, IsCompleteCount counts thresholds reached, and
        // completionValue is the fraction of the segment that holds the score. It keeps 0.3 only
        // when the score is at or past every threshold.
        int lastValue = 0;
        int IsCompleteCount = 0;
        float completionValue = 0.3f;
        for (int i = 1; i <= DataRewardList.Count; i++)
        {
            DataActicverate data = DataRewardList[i - 1];

            GameObject RewardBox = GameObject.Instantiate(RightDownRewardBox);
            RewardBox.SetActive(true);
            RewardBox.transform.parent = RightDownRewardParent.transform;
            RewardBox.transform.localScale = Vector3.one;
            RewardBox.transform.localPosition = new Vector3(210 * i, -10, 0);

            RewardObjList.Add(RewardBox);

            TextMeshProUGUI RewardBoxText = InterfaceHelper.GetComponent<TextMeshProUGUI>(RewardBox.transform, "RewardNum");
            int rewardValue = 0;
            // The activity type picks which reward column is the threshold. Any other type leaves
            // rewardValue at 0, which any score of 0 or more counts as reached.
            if (typeID == 1)
            {
                RewardBoxText.text = data.getFarm() + "";
                rewardValue = data.getFarm();
            }
            else if (typeID == 2)
            {
                RewardBoxText.text = data.getKill() + "";
                rewardValue = data.getKill();
            }
            else if (typeID == 3)
            {
                RewardBoxText.text = data.getProduct() + "";
                rewardValue = data.getProduct();
            }

            if (myrankInfo >= rewardValue)
            {
                IsCompleteCount++;
            }

            int nowValue = 0;
            if (myrankInfo < rewardValue)
            {
                // Only the segment between lastValue and rewardValue that contains the score sets
                // the fraction. With thresholds 100, 200 and 300 and a score of 150, the fraction
                // is (150-100)/100 = 0.5 at i=2, and at i=3 the score is below lastValue 200, so
                // it stays 0.5.
                if (myrankInfo >= lastValue)
                {
                    nowValue = rewardValue - lastValue;
                    // The divisor is positive here, because rewardValue > myrankInfo >= lastValue.
                    // Below the first threshold, lastValue is 0, so a score of 40 against 100
                    // gives 0.4.
                    completionValue = (float)(myrankInfo - lastValue) / nowValue;
                }
            }

            lastValue = rewardValue;
        }

        // For the example above, the width is 210*(1+0.5)-4 = 311. If all 3 thresholds are
        // reached, it is 210*(3+0.3)-4 = 689.
        RightDownRewardBar.GetComponent<RectTransform>().sizeDelta = new Vector2((float)210 * (IsCompleteCount + completionValue) - 4, 36);
    }

    private void ClearRewardObj()
    {
        for (int i = 0; i < RewardObjList.Count; i++)
        {
            GameObject.DestroyImmediate(RewardObjList[i]);
        }
        RewardObjList.Clear();
    }

    /// <summary>
    /// Forwards to the UI_Activity instance, and does nothing when there is none.
    /// </summary>
    private void OpenRewardPanel()
    {
        if(UI_Activity.Instance())
        {
            UI_Activity.Instance().OpenRewardPanel();
        }
    }

    private void CloseRewardPanel()
    {
        if (UI_Activity.Instance())
        {
            UI_Activity.Instance().CloseRewardPanel();
        }
    }

    private void InitPanelByRankType(int _activityRankID)
    {
        DataActicvetime DataAct = DataActicvetime.getData(_activityRankID);
        // If the activity or its display row is missing, the method returns and the title,
        // description and time labels keep their previous text.
        if (DataAct == null)
        {
            return;
        }
        int typeID = DataAct.getType();
        int value = DataAct.getValue();
        System.DateTime lastTime = CodeHelper.getTimeForDateTime(DataAct.getStart());
        System.DateTime endTime = CodeHelper.getTimeForDateTime(DataAct.getEnd());
        
        DataRankshow DataShow = BRIRINIA.DataRankshow.getData(typeID, value);
        if (DataShow == null)
        {
            return;
        }
        
        AtlasHelper.SetTextureByPath(RankUpTitleImg, "ActivityAtlas", DataShow.getPic());

        Title.text = CodeHelper.GetWord(DataShow.getTitle());

        TitleD.text = CodeHelper.GetWord(DataShow.getTitle());
        Des.text = CodeHelper.GetWord(DataShow.getDes());
        LeftRankListType.text = CodeHelper.GetWord(DataShow.getLeft());
        TaskType.text = CodeHelper.GetWord(DataShow.getRight());
        // The start and end dates print as year.month.day with no zero padding, joined by a dash.
        TimeStr.text = string.Format("{0}.{1}.{2}-{3}.{4}.{5}", lastTime.Year, lastTime.Month, lastTime.Day, endTime.Year, endTime.Month, endTime.Day);

        int remindtimer = DataAct.getEnd() - XSingleton<LoginManager>.Singleton.serverTime;
        // ResetOverTime rewrites this label every second using TimeToHours2.
        RemTime.text = "剩余时间：" + CodeHelper.TimeToHours(remindtimer);

        if (UI_Activity.Instance())
        {
            // UI_Activity builds the reward list for this same activity id.
            UI_Activity.Instance().InitRewardItemList(_activityRankID);
        }
    }
}
