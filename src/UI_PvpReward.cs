/*
 * Shows the player's ranking reward and the score-milestone reward cards. Init finds the rank
 * texts once. It then either shows a not-ranked label when MyRankNum is outside 1 to 100, or shows
 * the rank and the drops of the DataArena band holding it as reused or cloned item slots. It then
 * lays out milestone cards under the card template's parent: first unclaimed milestones that have
 * an award, then claimed ones in arenaScoreGift order, each filled by UI_PvpRewardCard.Init. Init
 * runs again whenever the GetPvpScoreReward event fires.
 */
using BRIRINIA;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using network.socket;
using TMPro;
//排名
public class UI_PvpReward : MonoBehaviour
{
    /// <summary>
    /// Found on the first Init under this transform's up path and cached for later calls.
    /// </summary>
    private TextMeshProUGUI rank;
    private Text NotInRank;

     

    [SerializeField]
    private GameObject card;
    [SerializeField]
    private GameObject item;

    /// <summary>
    /// Item slot clones, hidden at the start of each Init before the current drops are shown again.
    /// </summary>
    private List<GameObject> items = new List<GameObject>();
    void Start()
    {
        // Start and OnDestroy each build a new delegate from the same method on this instance;
        // .NET delegates built this way compare equal.
        XSingleton<EventManager>.Singleton.Subscrib("GetPvpScoreReward", new EventManager.EventHandler(GetPvpScoreReward));
    }
    void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("GetPvpScoreReward", new EventManager.EventHandler(GetPvpScoreReward));
    }
    public void Init()
    {
        if (rank == null)
        {
            rank = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "up/icon/Text");
 
        }
        if (NotInRank == null)
        {
            NotInRank = InterfaceHelper.GetComponent<Text>(this.transform, "up/NotInRank");

        }
        for (int i = 0; i < items.Count; i++)
        {
            items[i].SetActive(false);
        }
        int myRankNum = XSingleton<PVPManager>.Singleton.MyRankNum;
        // Ranks 1 to 100 inclusive get a reward list. 0, negatives and anything above 100 take
        // this branch, e.g. 101 shows the fixed word and hides the slot area.
        if (myRankNum > 100 || myRankNum < 1)
        {
            // This hides item's grandparent, the same object the ranked branch shows. Both
            // branches switch the same object.
            item.transform.parent.parent.gameObject.SetActive(false);
            rank.text = CodeHelper.GetWord(110955);
            NotInRank.gameObject.SetActive(true);
        }
        else
        {
            item.transform.parent.parent.gameObject.SetActive(true);
            NotInRank.gameObject.SetActive(false);



            rank.text = string.Format(CodeHelper.GetWord(110931), myRankNum.ToString());
            List<DataArena> datas = DataArena.getAllData();
            // Starts with the first band as a fallback, then every band whose min to max range
            // holds the rank overwrites it. With overlapping bands the last match wins, and with
            // no match band 0 is used. E.g. bands 1–1, 2–10 and 11–100 with rank 7 pick the second
            // band.
            DataArena dataArena = datas[0];
            for (int i = 0; i < datas.Count; i++)
            {
                if (myRankNum >= datas[i].getMin() && myRankNum <= datas[i].getMax())
                {
                    dataArena = datas[i];
                }
            }
            // Expands the chosen band's award id into the drops shown as slots.
            List<DataDrop> drops = XSingleton<DataHelper>.Singleton.GetDrop(dataArena.getAward());
            for (int i = 0; i < drops.Count; i++)
            {
                GameObject go = null;
                // Slots are found by index name under the item template's parent, as the cards are
                // below, so repeated Init calls refill the same objects.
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

                count.text = dataDrop.getNum().ToString();
                // RESOURCE and ATTR both read DataResource, and PROP reads DataProp. Any other
                // type keeps the icon and frame from the slot's earlier use, while the count is
                // still written.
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
                    // The lambda captures dataDrop and color declared inside the loop body, so
                    // each slot opens the tip for its own drop. Assigning onClick with = replaces
                    // the handler from the previous Init.
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(dataDrop.getType(), dataDrop.getItem(), color.transform);
                };
                go.SetActive(true);
            }
        }

        // The milestone section runs after both rank branches.
        int playerPvpScore = XSingleton<PVPManager>.Singleton.arenaScore;
        List<DataArenalevel> daoyi = DataArenalevel.getAllData();
        List<int> getDaoyiList = XSingleton<PVPManager>.Singleton.arenaScoreGift;

        // j is the card index shared by both loops. Unclaimed cards take names 0 to n-1 and
        // claimed ones continue from n, so claimed milestones always come after unclaimed ones.
        // E.g. four milestones with awards and id 2 claimed give cards 0, 1, 2 for ids 1, 3, 4 and
        // card 3 for id 2.
        int j = 0;
        for (int i = 0; i < daoyi.Count; i++)
        {
            // Milestones with award 0 are skipped here, but a claimed id is still shown by the
            // second loop whatever its award.
            if (daoyi[i].getAward() > 0)
            {
                bool isGet = false;
                for (int k = 0; k < getDaoyiList.Count; k++)
                {
                    if (daoyi[i].getId() == getDaoyiList[k])
                    {
                        isGet = true;
                    }
                }
                if (isGet == false)
                {
                    GameObject go = null;
                    Transform transCard = card.transform.parent.Find(j.ToString());
                    if (transCard == null)
                    {
                        go = GameObject.Instantiate(card);
                        go.transform.parent = card.transform.parent;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.name = j.ToString();
                    }
                    else
                    {
                        go = transCard.gameObject;
                    }
                    // j advances only when a card is placed, which keeps the card names
                    // contiguous.
                    j++;
                    UI_PvpRewardCard UIPvpRewardCard = InterfaceHelper.GetComponent<UI_PvpRewardCard>(go.transform);
                    UIPvpRewardCard.Init(daoyi[i]);
                    go.SetActive(true);
                }

            }
        }
        // 已领取的奖励界面显示
        for (int i = 0; i < getDaoyiList.Count; i++)
        {
            // Claimed ids are shown in arenaScoreGift order and looked up directly with
            // DataArenalevel.getData, not through the daoyi list.
            GameObject go = null;
            Transform transCard = card.transform.parent.Find(j.ToString());
            if (transCard == null)
            {
                go = GameObject.Instantiate(card);
                go.transform.parent = card.transform.parent;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.name = j.ToString();
            }
            else
            {
                go = transCard.gameObject;
            }
            j++;
            UI_PvpRewardCard UIPvpRewardCard = InterfaceHelper.GetComponent<UI_PvpRewardCard>(go.transform);
            UIPvpRewardCard.Init(DataArenalevel.getData(getDaoyiList[i]));
            go.SetActive(true);
        }
    }
    //刷新红点
    private void GetPvpScoreReward(EventData ev)
    {
        // Reruns the whole layout, so a newly claimed milestone moves from the unclaimed group to
        // the claimed group.
        Init();
    }
}
