/*
 * Shows the union task dialog, which draws three progress tracks keyed by quest types 1, 2 and 3.
 * Init groups every quest config row by type, takes the cup template from the sign-in track and
 * subscribes to the reward-success event. PostEnter then wires the buttons, builds one cup per
 * quest row on each track and fills each track's counter, slider and cup effects from UnionManager
 * progress. The get-all button gathers reached but unclaimed rewards and sends one request; the
 * success event shows them and closes the dialog, whose OnDestroy unsubscribes.
 */
using System.Collections.Generic;
using XLua;
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using TMPro;
using DG.Tweening;
using Org.Star.Io.Protobuf;
using network.socket;
using UnityEngine.Events;
using SyvaTro;
using UnityEngine.EventSystems;

    public class UI_UnionTask : BaseDialog
    {
       /// <summary>
       /// Template that initCard copies three times under its own parent.
       /// </summary>
       [SerializeField]
       GameObject Card;
       public Button CloseBtn;
       public Button GetAllRewardBtn;
       public GameObject CupItemPfb;
       public GameObject SigninCupParent;
       public GameObject HelpCupParent;
       public GameObject DonateCupParent;
       public TextMeshProUGUI SigninLoadStr;
       public TextMeshProUGUI HelpLoadStr;
       public TextMeshProUGUI DonateLoadStr;
       public Slider SigninLoadSlider;
       public Slider HelpLoadSlider;
       public Slider DonateLoadSlider;
       /// <summary>
       /// Reward items gathered by the last get-all click. They are kept until GetUnionTaskRewardOK
       /// shows and clears them, because the request sent carries no item data.
       /// </summary>
       List<RewardItemInfo> RewardInfoList = new List<RewardItemInfo>();
       /// <summary>
       /// Quest rows grouped by type, filled by InitTaskData. The track builders and
       /// GetNowNumByType index it directly, so a type with no rows throws KeyNotFoundException
       /// instead of drawing an empty track.
       /// </summary>
       Dictionary<int, List<DataUnionquest>> mDataUnionTaskListByType = new Dictionary<int, List<DataUnionquest>>();
       /// <summary>
       /// Pixel length of each progress bar. A cup for value v sits at x = 740 * v / max + 184, so
       /// with max 100 a row of value 50 lands at 370 + 184 = 554.
       /// </summary>
       float barMax = 740f;
       /// <summary>
       /// Maps each track type to its cup list. It holds the same list instances as the three item
       /// lists, so clearing a track's list also empties its map entry.
       /// </summary>
       Dictionary<int, List<GameObject>> cupItemMap = new Dictionary<int, List<GameObject>>();
       List<GameObject> SigninItemList = new List<GameObject>();
       List<GameObject> HelpItemList = new List<GameObject>();
       List<GameObject> DonateItemList = new List<GameObject>();
       /// <summary>
       /// Type ids of the three tracks. Each is used as the key into the grouped quests,
       /// DataUnionquesttype, the union progress map and cupItemMap, so all four must agree on
       /// these values.
       /// </summary>
       int unionSigninType = 1;
       int unionHelpType = 2;
       int unionDonateType = 3;

       /// <summary>
       /// Each method first checks its XLua delegate; when one is installed, the call goes to it
       /// and returns, and the C# body below is skipped entirely.
       /// </summary>
       static XLua.DelegateBridge _c__Hotfix0_ctor;

       static XLua.DelegateBridge __Hotfix0_Init;
       static XLua.DelegateBridge __Hotfix0_Enter;
       static XLua.DelegateBridge __Hotfix0_PostEnter;
       static XLua.DelegateBridge __Hotfix0_InitEvt;
       static XLua.DelegateBridge __Hotfix0_RemoveEvt;
       static XLua.DelegateBridge __Hotfix0_AddListener;
       static XLua.DelegateBridge __Hotfix0_initCard;
       static XLua.DelegateBridge __Hotfix0_CloseWindow;
       static XLua.DelegateBridge __Hotfix0_OnDestroy;
       static XLua.DelegateBridge __Hotfix0_InitTaskData;
       static XLua.DelegateBridge __Hotfix0_InitSigninTask;
       static XLua.DelegateBridge __Hotfix0_ClearSigninItem;
       static XLua.DelegateBridge __Hotfix0_InitHelpTask;
       static XLua.DelegateBridge __Hotfix0_ClearHelpItem;
       static XLua.DelegateBridge __Hotfix0_InitDonateTask;
       static XLua.DelegateBridge __Hotfix0_ClearDonateItem;
       static XLua.DelegateBridge __Hotfix0_GetNowNumByType;
       static XLua.DelegateBridge __Hotfix0_ResetSigninNum;
       static XLua.DelegateBridge __Hotfix0_ResetHelpNum;
       static XLua.DelegateBridge __Hotfix0_ResetDonateNum;
       static XLua.DelegateBridge __Hotfix0_OnClickGetAllRewardBtn;
       static XLua.DelegateBridge __Hotfix0_GetUnionTaskRewardOK;

       public UI_UnionTask()
    {
    	    if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        }
    
    }

         public  override void Init()
         {
    	    if (__Hotfix0_Init != null)
        {
             __Hotfix0_Init.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 base.Init();
                 // Grouping runs first because the track builders called from PostEnter read
                 // mDataUnionTaskListByType.
                 InitTaskData();
                 // The close button is looked up under root at bg/close, replacing whatever
                 // reference the inspector assigned.
                 CloseBtn = InterfaceHelper.GetComponent<Button>(root, "bg/close");
                 // The cup template is the sign-in track's cup1 child, so the help and donate
                 // tracks clone the sign-in cup too. A missing child makes Find return null and
                 // the .gameObject access throw.
                 CupItemPfb = SigninCupParent.transform.Find("cup1").gameObject; 
                 // Subscribing here, once per Init, pairs with RemoveEvt in OnDestroy.
                 InitEvt();
             }
         }

         public  override void  Enter()
         {
    	    if (__Hotfix0_Enter != null)
        {
             __Hotfix0_Enter.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 base.Enter();
             }
         }

         protected override void PostEnter()
         {
    	    if (__Hotfix0_PostEnter != null)
        {
             __Hotfix0_PostEnter.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 base.PostEnter();
                 // Listeners are reset on every entry, so re-entering the dialog does not stack
                 // click handlers.
                 AddListener();
                 // Tracks are built before the counters because GetNowNumByType reads cupItemMap
                 // entries that only the Init*Task methods create. Swapping the order throws
                 // KeyNotFoundException on first open.
                 InitSigninTask();
                 InitHelpTask();
                 InitDonateTask();
                 ResetSigninNum();
                 ResetHelpNum();
                 ResetDonateNum();
             }
         }

         //添加事件监听
         void InitEvt()
         {
    	    if (__Hotfix0_InitEvt != null)
        {
             __Hotfix0_InitEvt.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // The handler closes the dialog, so a reward-success event arriving while this
                 // dialog exists dismisses it.
                 XSingleton<EventManager>.Singleton.Subscrib("GetUnionTaskRewardOK", GetUnionTaskRewardOK);
             }
         }

         //移除事件监听
         void RemoveEvt()
         {
    	    if (__Hotfix0_RemoveEvt != null)
        {
             __Hotfix0_RemoveEvt.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Removes the same handler InitEvt added, so later GetUnionTaskRewardOK events no
                 // longer reach this dialog.
                 XSingleton<EventManager>.Singleton.unSubscrib("GetUnionTaskRewardOK", GetUnionTaskRewardOK);
             }
         }

         void AddListener()
         {
    	    if (__Hotfix0_AddListener != null)
        {
             __Hotfix0_AddListener.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Clearing first keeps exactly one handler per button, however many times
                 // PostEnter runs.
                 CloseBtn.onClick.RemoveAllListeners();
                 CloseBtn.onClick.AddListener(CloseWindow);

                 GetAllRewardBtn.onClick.RemoveAllListeners();
                 GetAllRewardBtn.onClick.AddListener(OnClickGetAllRewardBtn);
             }
         }

         void initCard()
         {
    	    if (__Hotfix0_initCard != null)
        {
             __Hotfix0_initCard.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Creates three active copies named 0, 1 and 2 beside the template. Each copy is
                 // reset to local origin and unit scale after reparenting.
                 for (int i = 0; i < 3; i++)
                 {
                     GameObject _card = GameObject.Instantiate(Card);
                     _card.transform.parent = Card.transform.parent;
                     _card.transform.localPosition = Vector3.zero;
                     _card.transform.localScale = Vector3.one;
                     _card.name = i.ToString();
                     _card.SetActive(true);
                 }
             }
         }

         void CloseWindow()
         {
    	    if (__Hotfix0_CloseWindow != null)
        {
             __Hotfix0_CloseWindow.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Destroying by dialog path leads to OnDestroy, which unsubscribes the reward
                 // event.
                 XSingleton<WindowManager>.Singleton.DestroyDialog("union/UI_UnionTask");
             }
         }

         public override void OnDestroy()
         {
    	    if (__Hotfix0_OnDestroy != null)
        {
             __Hotfix0_OnDestroy.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 base.OnDestroy();
                 RemoveEvt();
             }
         }

         //初始化，按类型分组数据
         void InitTaskData()
         {
    	    if (__Hotfix0_InitTaskData != null)
        {
             __Hotfix0_InitTaskData.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Rows keep their getAllData order inside each group, and cup i of a track
                 // matches row i, which GetNowNumByType relies on. Example: rows a (type 1), b
                 // (type 2) and c (type 1) give {1: [a, c], 2: [b]}.
                 List<DataUnionquest> _dataList = BRIRINIA.DataUnionquest.getAllData();
                 // A fresh dictionary drops any grouping from an earlier Init.
                 mDataUnionTaskListByType = new Dictionary<int, List<DataUnionquest>>();
                 for (int i = 0; i < _dataList.Count; i++)
                 {
                     // A type seen for the first time gets an empty list, so the Add below always
                     // has a list to append to.
                     if (!mDataUnionTaskListByType.ContainsKey(_dataList[i].getType()))
                     {
                         List<DataUnionquest> _list = new List<DataUnionquest>();
                         mDataUnionTaskListByType.Add(_dataList[i].getType(), _list);
                     }
                     mDataUnionTaskListByType[_dataList[i].getType()].Add(_dataList[i]);
                 }
             }
         }

         void InitSigninTask()
         {
    	    if (__Hotfix0_InitSigninTask != null)
        {
             __Hotfix0_InitSigninTask.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Each track clears its old cups first, so building again does not stack them.
                 ClearSigninItem();
                 // The type's max is the full-bar value and the divisor for cup positions. A max
                 // of 0 makes the float division give infinity or NaN rather than throw.
                 DataUnionquesttype _data = DataUnionquesttype.getData(unionSigninType);
                 int _max = _data.getMax();
                 List<DataUnionquest> _alldata = mDataUnionTaskListByType[unionSigninType];
                 for (int i = 0; i < _alldata.Count; i++)
                 {
                     GameObject _cup = GameObject.Instantiate(CupItemPfb);
                     Util.AddParent(SigninCupParent.transform, _cup.transform);
                     // Example: with max 200 and row value 50, x = 740 * 50 / 200 + 184 = 369; y
                     // is fixed at -42.
                     _cup.GetComponent<RectTransform>().anchoredPosition = new Vector3(barMax * _alldata[i].getValue() / _max + 184, -42, 0);
                     // Each cup needs a child named Text and an Image component; the label shows
                     // the row's target value.
                     TextMeshProUGUI _text = _cup.transform.Find("Text").GetComponent<TextMeshProUGUI>();
                     int _num = _alldata[i].getValue();
                     _text.text = _num.ToString();

                     AtlasHelper.SetTextureByPath(_cup.GetComponent<Image>(), "UnionAtlas", _alldata[i].getIcon());
                     _cup.SetActive(true);
                     SigninItemList.Add(_cup);
                 }
                 // Every build stores the same SigninItemList instance, so this only keeps the map
                 // entry pointing at the live list.
                 if (cupItemMap.ContainsKey(unionSigninType))
                 {
                     cupItemMap[unionSigninType] = SigninItemList;
                 }
                 else
                 {
                     cupItemMap.Add(unionSigninType, SigninItemList);
                 }
             }
         }

         void ClearSigninItem()
         {
    	    if (__Hotfix0_ClearSigninItem != null)
        {
             __Hotfix0_ClearSigninItem.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Destroy takes effect at frame end, but the list is emptied now so the rebuild
                 // starts from zero entries.
                 for (int i = 0; i < SigninItemList.Count; i++)
                 {
                     GameObject.Destroy(SigninItemList[i]);
                 }
                 SigninItemList.Clear();
             }
         }

         void InitHelpTask()
         {
    	    if (__Hotfix0_InitHelpTask != null)
        {
             __Hotfix0_InitHelpTask.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Same steps as the sign-in track, using the help type, parent and list.
                 ClearHelpItem();
                 DataUnionquesttype _data = DataUnionquesttype.getData(unionHelpType);
                 int _max = _data.getMax();
                 List<DataUnionquest> _alldata = mDataUnionTaskListByType[unionHelpType];
                 for (int i = 0; i < _alldata.Count; i++)
                 {
                     GameObject _cup = GameObject.Instantiate(CupItemPfb);
                     Util.AddParent(HelpCupParent.transform, _cup.transform);
                     _cup.GetComponent<RectTransform>().anchoredPosition = new Vector3(barMax * _alldata[i].getValue() / _max + 184, -42, 0);
                     TextMeshProUGUI _text = _cup.transform.Find("Text").GetComponent<TextMeshProUGUI>();
                     int _num = _alldata[i].getValue();
                     _text.text = _num.ToString();
                     AtlasHelper.SetTextureByPath(_cup.GetComponent<Image>(), "UnionAtlas", _alldata[i].getIcon());
                     _cup.SetActive(true);
                     HelpItemList.Add(_cup);
                 }
                 if (cupItemMap.ContainsKey(unionHelpType))
                 {
                     cupItemMap[unionHelpType] = HelpItemList;
                 }
                 else
                 {
                     cupItemMap.Add(unionHelpType, HelpItemList);
                 }
             }
         }

         void ClearHelpItem()
         {
    	    if (__Hotfix0_ClearHelpItem != null)
        {
             __Hotfix0_ClearHelpItem.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 for (int i = 0; i < HelpItemList.Count; i++)
                 {
                     GameObject.Destroy(HelpItemList[i]);
                 }
                 HelpItemList.Clear();
             }
         }

         void InitDonateTask()
         {
    	    if (__Hotfix0_InitDonateTask != null)
        {
             __Hotfix0_InitDonateTask.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 // Same steps again, using the donate type, parent and list.
                 ClearDonateItem();
                 DataUnionquesttype _data = DataUnionquesttype.getData(unionDonateType);
                 int _max = _data.getMax();
                 List<DataUnionquest> _alldata = mDataUnionTaskListByType[unionDonateType];
                 for (int i = 0; i < _alldata.Count; i++)
                 {
                     GameObject _cup = GameObject.Instantiate(CupItemPfb);
                     Util.AddParent(DonateCupParent.transform, _cup.transform);
                     _cup.GetComponent<RectTransform>().anchoredPosition = new Vector3(barMax * _alldata[i].getValue() / _max + 184, -42, 0);
                     TextMeshProUGUI _text = _cup.transform.Find("Text").GetComponent<TextMeshProUGUI>();
                     int _num = _alldata[i].getValue();
                     _text.text = _num.ToString();

                     AtlasHelper.SetTextureByPath(_cup.GetComponent<Image>(), "UnionAtlas", _alldata[i].getIcon());
                     _cup.SetActive(true);
                     DonateItemList.Add(_cup);
                 }
                 if (cupItemMap.ContainsKey(unionDonateType))
                 {
                     cupItemMap[unionDonateType] = DonateItemList;
                 }
                 else
                 {
                     cupItemMap.Add(unionDonateType, DonateItemList);
                 }
             }
         }

         void ClearDonateItem()
         {
    	    if (__Hotfix0_ClearDonateItem != null)
        {
             __Hotfix0_ClearDonateItem.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 for (int i = 0; i < DonateItemList.Count; i++)
                 {
                     GameObject.Destroy(DonateItemList[i]);
                 }
                 DonateItemList.Clear();
             }
         }

         void GetNowNumByType(int _type, out int _now, out int _max)
         {
    	    if (__Hotfix0_GetNowNumByType != null)
        {
             __Hotfix0_GetNowNumByType.__Gen_Delegate_Imp3019(this, _type, out _now, out _max);return;
        }
    
             {
                 // Returns the type's current progress and max, and as a side effect shows or
                 // hides each cup's reward effect. Progress stays 0 when the union progress map
                 // has no entry for the type.
                 _now = 0;
                 _max = 0;
                 DataUnionquesttype _data = DataUnionquesttype.getData(_type);
                 _max = _data.getMax();
                 if (XSingleton<UnionManager>.Singleton.unionInfo.unionTaskMap.ContainsKey(_type))
                 {
                     _now = XSingleton<UnionManager>.Singleton.unionInfo.unionTaskMap[_type];
                 }
                 List<DataUnionquest> _alldata = mDataUnionTaskListByType[_type];
                 // Cup i is matched to row i, which holds only because the track was built from
                 // this same group in the same order. Calling this before the matching Init*Task
                 // method throws.
                 List<GameObject> _itemList = cupItemMap[_type];
                 for (int i = 0; i < _alldata.Count; i++)
                 {
                     Transform cupEffect = _itemList[i].transform.Find("UI_Effect");
                     // Example: with progress 30, rows valued 20 and 30 are reached and a row
                     // valued 40 is not.
                     if (_now >= _alldata[i].getValue())
                     {
                         // A row counts as claimed when its id appears anywhere in the union's
                         // claimed reward list.
                         bool _isGet = false;
                         //判断类型任务奖励是否已经领取
                         for (int j = 0; j < XSingleton<UnionManager>.Singleton.addunionInfo.UnionReward.Count; j++)
                         {
                             if (XSingleton<UnionManager>.Singleton.addunionInfo.UnionReward[j] == _alldata[i].getId())
                             {
                                 _isGet = true;
                             }
                         }
                         // Reached but unclaimed: show the effect, loading it the first time it is
                         // needed.
                         if (!_isGet)
                         {
                             // Unity's bool conversion treats a missing or destroyed Transform as
                             // false.
                             if (cupEffect)
                             {
                                 cupEffect.gameObject.SetActive(true);
                             }
                             else if (cupEffect == null)
                             {

                                 // The loaded effect is named UI_Effect, so the Find above locates
                                 // it on later calls and toggles it instead of loading another
                                 // copy.
                                 string mPath = CodeHelper.pUIEffectPath + "ui_inte06";
                                 Transform parent = _itemList[i].transform;
                                 Vector3 pos = Vector3.zero;
                                 pos.Set(0, 0, -86);
                                 float mScale = 1f;
                                 int OrderAddNum = 1;
                                 Util.LoadOneResource(mPath + ".prefab", delegate (LoadFile file)
                                 {
                                     GameObject obj = GameObject.Instantiate((GameObject)file._Data);
                                     // Unity's == also treats a destroyed cup as null; in that
                                     // case the effect is left at the scene root.
                                     if (parent != null)
                                     {
                                         obj.transform.parent = parent;
                                     }
                                     obj.name = "UI_Effect";
                                     obj.transform.localPosition = pos;
                                     obj.transform.localEulerAngles = new Vector3(0, 0, 0);
                                     obj.transform.localScale = new Vector3(mScale, mScale, mScale);
                                     CodeHelper.ChangeLayer(obj.transform, "UI");
                                     EffectOrder _effectOrder = obj.AddComponent<EffectOrder>();
                                     _effectOrder.window = this;
                                     if (OrderAddNum != 0)
                                     {
                                         _effectOrder.OrderAddNum = OrderAddNum;
                                     }
                                     _effectOrder.SetOrder();
                                     cupEffect = obj.transform;
                                 }
                                 );
                             }
                         }
                         else
                         {
                             // Already claimed: hide any existing effect.
                             if (cupEffect)
                             {
                                 cupEffect.gameObject.SetActive(false);
                             }
                         }
                     }
                     else
                     {
                         // Not yet reached: hide any existing effect.
                         if (cupEffect)
                         {
                             cupEffect.gameObject.SetActive(false);
                         }
                     }
                 }
             }
         }

         void ResetSigninNum()
         {
    	    if (__Hotfix0_ResetSigninNum != null)
        {
             __Hotfix0_ResetSigninNum.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 int _priviteNow = 0;
                 int _priviteMax = 0;
                 // Runs after InitSigninTask, so cupItemMap already holds the sign-in cups.
                 GetNowNumByType(unionSigninType, out _priviteNow, out _priviteMax);
                 // Example: progress 30 of max 40 shows 30/40 and sets the slider to 0.75. The
                 // float cast avoids integer division giving 0, and a max of 0 yields NaN or
                 // infinity.
                 SigninLoadStr.text = _priviteNow + "/" + _priviteMax;
                 SigninLoadSlider.value = (float)_priviteNow / _priviteMax;
             }
         }

         void ResetHelpNum()
         {
    	    if (__Hotfix0_ResetHelpNum != null)
        {
             __Hotfix0_ResetHelpNum.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 int _officialNow = 0;
                 int _officialMax = 0;
                 // Same as the sign-in counter, for the help track.
                 GetNowNumByType(unionHelpType, out _officialNow, out _officialMax);
                 HelpLoadStr.text = _officialNow + "/" + _officialMax;
                 HelpLoadSlider.value = (float)_officialNow / _officialMax;
             }
         }

         void ResetDonateNum()
         {
    	    if (__Hotfix0_ResetDonateNum != null)
        {
             __Hotfix0_ResetDonateNum.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 int _rebelNow = 0;
                 int _rebelMax = 0;
                 // Same again, for the donate track.
                 GetNowNumByType(unionDonateType, out _rebelNow, out _rebelMax);
                 DonateLoadStr.text = _rebelNow + "/" + _rebelMax;
                 DonateLoadSlider.value = (float)_rebelNow / _rebelMax;
             }
         }

         //一键领取
         void OnClickGetAllRewardBtn()
         {
    	    if (__Hotfix0_OnClickGetAllRewardBtn != null)
        {
             __Hotfix0_OnClickGetAllRewardBtn.__Gen_Delegate_Imp26(this);return;
        }
    
             {
                 //遍历当前类型和任务完成情况，request
                 List<DataUnionquest> _alldata = DataUnionquest.getAllData();
                 // Unlike the tracks, this walks every quest row, so rewards of any configured
                 // type are collected, not only types 1 to 3.
                 Dictionary<int, int> _unionTaskMap =  XSingleton<UnionManager>.Singleton.unionInfo.unionTaskMap;
                 // A new list per click, so a second click before the success event replaces the
                 // pending items instead of adding to them.
                 RewardInfoList = new List<RewardItemInfo>();
                 for (int i = 0; i < _alldata.Count; i++)
                 {
                     // Types with no progress entry are skipped, matching GetNowNumByType's 0
                     // default. Example: progress 30 with rows valued 20 (claimed) and 30
                     // (unclaimed) adds only the drops of the 30 row.
                     if (_unionTaskMap.ContainsKey(_alldata[i].getType()))
                     {
                         if (_unionTaskMap[_alldata[i].getType()] >= _alldata[i].getValue())
                         {
                             //判断类型任务奖励是否已经领取
                             bool _isGet = false;
                             for (int j = 0; j < XSingleton<UnionManager>.Singleton.addunionInfo.UnionReward.Count; j++)
                             {
                                 if (XSingleton<UnionManager>.Singleton.addunionInfo.UnionReward[j] == _alldata[i].getId())
                                 {
                                     _isGet = true;
                                 }
                             }
                             if (!_isGet)
                             {
                                 // Each drop row becomes one reward item with its item id, type
                                 // and count. The same item from two quests appears as two
                                 // entries.
                                 List<DataDrop> _rewardList = XSingleton<DataHelper>.Singleton.GetDrop(_alldata[i].getDrop());
                                 for (int j = 0; j < _rewardList.Count; j++)
                                 {
                                     RewardItemInfo _info = new RewardItemInfo();
                                     _info.id = _rewardList[j].getItem();
                                     _info.ItemType = _rewardList[j].getType();
                                     _info.num = _rewardList[j].getNum();
                                     RewardInfoList.Add(_info);
                                 }
                             }
                         }
                     }
                 }
                 // Nothing is sent when no reached and unclaimed row has drops, and the dialog
                 // then stays open.
                 if (RewardInfoList.Count > 0)
                 {
                     // The request is sent with no fields set. The items later shown come from
                     // RewardInfoList, not from the reply.
                     CUnionReward request = new CUnionReward();
                     NetWorkEventMgr.GetInstance().SendMessage(request, true, true, CType.CUnionReward);
                 }

             }
         }

         //一键领取工会任务奖励成功
         void GetUnionTaskRewardOK(EventData ev)
         {
    	    if (__Hotfix0_GetUnionTaskRewardOK != null)
        {
             __Hotfix0_GetUnionTaskRewardOK.__Gen_Delegate_Imp21(this, ev);return;
        }
    
             {
                 // Shows the items collected at click time, then clears them so a later event
                 // cannot show them again.
                 if (RewardInfoList.Count > 0)
                 {
                     XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(RewardInfoList, null);
                     RewardInfoList.Clear();

                 }
                 // The dialog closes on every success event, even when no items were pending.
                 CloseWindow();

             }
         }
    } //class UI_UnionTask
