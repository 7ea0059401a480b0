/*
 * Fills one score-milestone card with a title showing the target score, a name, a rank icon,
 * reward slots for the milestone's drops and a claim button. Init records the milestone id,
 * rebuilds the slots the same way as the ranking list and snapshots each drop into
 * SaveRewardItemInfoList. It wires the button only when the milestone is unclaimed and arenaScore
 * has reached its minimum. A click calls SendGetReward, which queues the saved rewards for the
 * popup and sends CArenaScoreGift with the recorded id. This card's own GetPvpScoreReward handler
 * is empty; the card is refilled when UI_PvpReward runs Init again.
 */
using BRIRINIA;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using network.socket;
using TMPro;
//道义卡牌
public class UI_PvpRewardCard : MonoBehaviour
{
    [SerializeField]
    private GameObject item;
    private TextMeshProUGUI title;
    private Text rewardName;

    private Image randIcon;

    private Button GetBtn;
    private TextMeshProUGUI GetText;
    private List<GameObject> items = new List<GameObject>();
    //当前id
    private int itemDataID = 0;


    /// <summary>
    /// Drops of the current milestone copied into RewardItemInfo objects, rebuilt on every Init and
    /// passed to the reward popup on claim.
    /// </summary>
    private List<RewardItemInfo> SaveRewardItemInfoList = new List<RewardItemInfo>();
    /// <summary>
    /// Set to the same list object as SaveRewardItemInfoList inside SendGetReward.
    /// </summary>
    private List<RewardItemInfo> rewardItemInfos = new List<RewardItemInfo>();
    void Start()
    {
        XSingleton<EventManager>.Singleton.Subscrib("GetPvpScoreReward", new EventManager.EventHandler(GetPvpScoreReward));
    }
    void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("GetPvpScoreReward", new EventManager.EventHandler(GetPvpScoreReward));
    }
    void Update()
    {

    }
    /// <summary>
    /// 单个张卡牌
    /// </summary>
    /// <param name="dataArenalevel"></param>
    public void Init(DataArenalevel dataArenalevel)
    {

        // Stored so SendGetReward, which runs later from the button, knows which milestone to
        // claim.
        itemDataID = dataArenalevel.getId();//存储id


        // Title, name and icon are looked up once, guarded by title alone. The button and its text
        // are looked up again on every call.
        if (title == null)
        {
            title = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/titleBg/Text");
            rewardName = InterfaceHelper.GetComponent<Text>(this.transform, "bg/icon/Text");
            randIcon = InterfaceHelper.GetComponent<Image>(this.transform, "bg/icon");
        }
        GetBtn = InterfaceHelper.GetComponent<Button>(this.transform, "bg/Button");
        GetText = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "bg/Button/Text");

        // 目标积分数量
        title.text = CodeHelper.GetWord(110930) + "：" + dataArenalevel.getMin();
        // getName gives a word id that is resolved through GetWord. getIcon is appended to
        // sports_icon_ to form the sprite name in PvpAtlas.
        rewardName.text = CodeHelper.GetWord(dataArenalevel.getName());
        AtlasHelper.SetTextureByPath(randIcon, "PvpAtlas", "sports_icon_" + dataArenalevel.getIcon());

        for (int i = 0; i < items.Count; i++)
        {
            items[i].SetActive(false);
        }
        List<DataDrop> drops = XSingleton<DataHelper>.Singleton.GetDrop(dataArenalevel.getAward());

        // Cleared before the loop so the snapshot holds only this milestone's drops, in drop
        // order.
        SaveRewardItemInfoList.Clear();
        for (int i = 0; i < drops.Count; i++)
        {
            GameObject go = null;
            // Slots are named by index under the item template's parent and reused later. Clones
            // beyond the current drop count stay hidden from the loop above.
            Transform transItem = item.transform.parent.Find(i.ToString());
            if (transItem == null)
            {
                go = GameObject.Instantiate(item);
                go.transform.parent = item.transform.parent;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.name = i.ToString();
                items.Add(go);
            }
            else
            {
                go = transItem.gameObject;
            }
            Image color = InterfaceHelper.GetComponent<Image>(go.transform, "contentBg");

            Image content = InterfaceHelper.GetComponent<Image>(go.transform, "contentBg/icon");
            TextMeshProUGUI count = InterfaceHelper.GetComponent<TextMeshProUGUI>(go.transform, "contentBg/count");

            DataDrop dataDrop = drops[i];


            //保存奖励信息
            RewardItemInfo rewardItemInfo = new RewardItemInfo();
            // Each drop becomes one RewardItemInfo holding its item id, type and count.
            rewardItemInfo.id = dataDrop.getItem();
            rewardItemInfo.ItemType = dataDrop.getType();
            rewardItemInfo.num = dataDrop.getNum();

            SaveRewardItemInfoList.Add(rewardItemInfo);


            count.text = dataDrop.getNum().ToString();
            if (dataDrop.getType() == DropType.RESOURCE)
            {
                DataResource data = DataResource.getData(dataDrop.getItem());
                AtlasHelper.SetTexture(content, data.getIcon());
                AtlasHelper.SetColorTexture(color, data.getColor());
            }
            else if (dataDrop.getType() == DropType.ATTR)
            {
                DataResource data = DataResource.getData(dataDrop.getItem());
                AtlasHelper.SetTexture(content, data.getIcon());
                AtlasHelper.SetColorTexture(color, data.getColor());
            }
            else if (dataDrop.getType() == DropType.PROP)
            {
                DataProp data = DataProp.getData(dataDrop.getItem());
                AtlasHelper.SetTexture(content, data.getIcon());
                AtlasHelper.SetColorTexture(color, data.getColor());
            }
            // 点击显示tips
            EventTriggerListener.Get(color.gameObject).onClick = (a) =>
            {
                // Captures this iteration's dataDrop and color, so each slot shows the tip for its
                // own drop. Assigning replaces any earlier handler on a reused slot.
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(dataDrop.getType(), dataDrop.getItem(), color.transform);
            };
            go.SetActive(true);
        }
        // Removes the handler added by a previous Init. This way a reused card keeps no claim
        // handler once the milestone is claimed or the score is below its minimum, and a handler
        // is never added twice.
        GetBtn.onClick.RemoveAllListeners();
        // 判断是否已经领取
        List<int> getDaoyiList = XSingleton<PVPManager>.Singleton.arenaScoreGift;
        bool isGet = false;
        for (int i = 0; i < getDaoyiList.Count; i++)
        {
            if (dataArenalevel.getId() == getDaoyiList[i])
            {
                isGet = true;
            }
        }
        // 如果已领取没按钮不可以用了
        if (isGet)
        {
            // Claimed: grey button with the claimed word and no listener.
            CodeHelper.SetShader(GetBtn.image, eBtnEffectTpye.Gray);
            GetText.text = CodeHelper.GetWord(110924);
        }
        else
        {
            // Unclaimed: the button is clickable only when arenaScore is at least the minimum.
            // E.g. with min 500, a score of 499 stays grey and a score of 500 enables it. Both
            // cases show the same claim word.
            if (dataArenalevel.getMin() > XSingleton<PVPManager>.Singleton.arenaScore)
            {
                CodeHelper.SetShader(GetBtn.image, eBtnEffectTpye.Gray);
            }
            else
            {
                GetBtn.onClick.AddListener(SendGetReward);
                CodeHelper.SetShader(GetBtn.image, eBtnEffectTpye.None);
            }
            GetText.text = CodeHelper.GetWord(110954);
        }
    }
    // 领取记录
    private void SendGetReward()
    {
        //领取道义奖励类,先设置，飘字
        rewardItemInfos = SaveRewardItemInfoList;

        // rewardItemInfos is now the same list object as SaveRewardItemInfoList, so the Clear
        // below also empties the snapshot built in Init. The popup is queued only when the
        // milestone had drops.
        if (rewardItemInfos.Count > 0)
        {
            //弹出领取弹框
            XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardItemInfos, null);
        }

        //领取完成后清空
        rewardItemInfos.Clear();


        // 领取道义奖励类
        var cArenaScoreGift = new CArenaScoreGift();
        // The request carries only the id recorded at Init, and it is sent after the popup has
        // been queued.
        cArenaScoreGift.Id = itemDataID;
        NetWorkEventMgr.GetInstance().SendMessage(cArenaScoreGift, true, true, CType.CArenaScoreGift);
    }
    /// <summary>
    /// Subscribed in Start but does nothing. The card's contents change only through Init.
    /// </summary>
    private void GetPvpScoreReward(EventData ev)
    {
       
    }
}
