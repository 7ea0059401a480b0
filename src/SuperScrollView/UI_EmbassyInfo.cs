/*
 * Fills the embassy panel and its list of defending teams. Init reads the army dictionary from
 * UI_EmbassyModel and the last SGetEmbassyInfo reply, sets the labels, and sizes the list view.
 * The list view then calls OnGetItemByIndex for each visible row. Each row pairs the reply's
 * TeamInfo at that index with the dictionary entry at the same key. UI_EmbassyInfoCard draws one
 * row with one reusable unit card per team member, and its remove button asks for confirmation
 * before sending CCancelDefend. UI_EmbassyModel receives SGetEmbassyInfo, passes it to an open
 * UI_Embassy, and keeps the army dictionary keyed by position.
 */
using Gameplay;
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using SuperScrollView;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 大使馆
/// </summary>
public class UI_EmbassyInfo : MonoBehaviour
{
    [SerializeField]
    private GameObject card;
    private Text addTxt1;
    private Text addTxt2;
    private Text noEmbassy;
    private Text des;
    private TextMeshProUGUI addNum1;
    private TextMeshProUGUI addNum2;
    private TextMeshProUGUI topTxt;

    /// <summary>
    /// Keys are list positions 0..n-1 as built by UI_EmbassyModel.EmbassyData. Init replaces this
    /// with the model's own dictionary object, so later model changes show here too.
    /// </summary>
    private Dictionary<int, EmbassyArmy> Embassy = new Dictionary<int, EmbassyArmy>();
    [SerializeField]
    private LoopListView2 cardLoopListView;

    SGetEmbassyInfo getEmbassyInfo;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// 关闭
    /// </summary>
    void OnDisable()
    {
    }

    public void Init(Build build, SGetEmbassyInfo sGetEmbassyInfo)
    {
        // topTxt acts as a first-call flag, so the component lookups and list view setup run once
        // per panel and later calls only refresh data.
        if (topTxt == null)
        {
            topTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "up/top/Text");
            addTxt1 = InterfaceHelper.GetComponent<Text>(transform, "up/leftText");
            addTxt2 = InterfaceHelper.GetComponent<Text>(transform, "up/rightText");
            addNum1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "up/leftContent/Text");
            addNum2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "up/rightContent/Text");
            noEmbassy = InterfaceHelper.GetComponent<Text>(transform, "noEmbassy");
            des = InterfaceHelper.GetComponent<Text>(transform, "up/Text");
            // Starts with one item; the real count is set at the end of Init.
            cardLoopListView.InitListView(1, OnGetItemByIndex);
        }
        getEmbassyInfo = sGetEmbassyInfo;



        noEmbassy.text = CodeHelper.GetWord(110105);
        des.text = CodeHelper.GetWord(110106);
        Embassy = XSingleton<UI_EmbassyModel>.Singleton.GetEmbassyData();
        if(Embassy.Count > 0)
        {
            noEmbassy.gameObject.SetActive(false);
        }else
        {
            noEmbassy.gameObject.SetActive(true);
        }
        addTxt1.text = CodeHelper.GetWord(110102);
        addTxt2.text = CodeHelper.GetWord(110103);
        // Shows the reply's entry count over DataValue row 92's number. For example, 2 entries and
        // a number of 5 display as "2/5" after the prefix word.
        topTxt.text = CodeHelper.GetWord(110104) + getEmbassyInfo.Embassy.Count + "/" + DataValue.getData(92).getNum();//援建大使：
        DataEmbassy dataEmbassy = DataEmbassy.getData(build.level);
        addNum1.text = DataAbility.getData(dataEmbassy.getBuff1()).getNum() + "";
        // The second buff's number is divided by 10 as a float, so 125 shows as "12.5%".
        addNum2.text = (DataAbility.getData(dataEmbassy.getBuff2()).getNum() * 1.0f / 10) + "%";
        // The row count comes from the model dictionary while rows read the server reply, which is
        // why OnGetItemByIndex checks both bounds.
        cardLoopListView.SetListItemCount(Embassy.Count);
        cardLoopListView.RefreshAllShownItem();
    }

    LoopListViewItem2 OnGetItemByIndex(LoopListView2 listView, int index)
    {
        // Returning null for an index outside either collection tells the list view that no row
        // exists there.
        if(index < 0 || index >= Embassy.Count || index >= getEmbassyInfo.Embassy.Count)
        {
            return null;
        }

        TeamInfo data = getEmbassyInfo.Embassy[index];

        if (data == null)
        {
            return null;
        }

        LoopListViewItem2 item = listView.NewListViewItem("card");
        UI_EmbassyInfoCard cardView = item.GetComponent<UI_EmbassyInfoCard>();
        // The flag stays set on the item object, so cardView.Init runs once per item even when the
        // list view hands the same item out again.
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            cardView.Init();
        }
        // The last index of the reply is passed as max. Embassy[index] looks up by key, which
        // matches the position because the keys are 0..n-1.
        cardView.SetItemData(index, getEmbassyInfo.Embassy.Count - 1, data, Embassy[index]);
        return item;
    }

    public Dictionary<int, EmbassyArmy> GetEmbassyTeam()
    {
        return Embassy;
    }
}

namespace SuperScrollView
{
    /// <summary>
    /// 大使卡片
    /// </summary>
    public class UI_EmbassyInfoCard : MonoBehaviour
    {

        EmbassyArmy armydata;
        int index;
        [SerializeField]
        private GameObject card;
        private Text playerName;
        private TextMeshProUGUI fight;
        private Image teamId;
        private GameObject RemoveTeam;
        private List<GameObject> itemClones = new List<GameObject>();

        /// <summary>
        ///  Use this for initialization
        /// </summary>
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void Init()
        {
        }
        /// <summary>
        /// 刷新大使信息
        /// </summary>
        public void SetItemData(int id, int max, TeamInfo data, EmbassyArmy army)
        {
            // Components are cached and the click handler is attached only on the first call, so
            // repeated refreshes do not stack handlers.
            if(playerName == null)
            {
                playerName = InterfaceHelper.GetComponent<Text>(transform, "title/nameText");
                fight = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "title/battleValueText");
                teamId = InterfaceHelper.GetComponent<Image>(transform, "title/flag/nember");
                RemoveTeam = InterfaceHelper.FindChid(transform, "title/closeImage");
                RemoveTeam.AddClickEvent(removeTeam);
            }

            armydata = army;
            fight.text = CodeHelper.GetWord(101504) + data.Fighting;
            playerName.text = data.Name + "（" + data.Unionnick + "）";
            SetTeamID(id, max);
            // Every clone from the previous data is hidden first. The loop below shows only as
            // many as this team has, so a shorter team leaves the extra cards hidden.
            if (itemClones.Count > 0)
            {
                for (int i = 0; i < itemClones.Count; i++)
                {
                    itemClones[i].gameObject.SetActive(false);
                }
            }

            int j = 0;
            foreach (AlertTeam team in data.Team)
            {
                GameObject gm = null;
                // Unit cards are found by name under the card's parent; the j-th one is named j,
                // so a card created once is reused on later refreshes.
                var tsFind = card.transform.parent.Find(j.ToString());
                if (tsFind == null)
                { 
                    // A new clone goes into the same container with reset position and scale. It
                    // is recorded in itemClones so the next refresh can hide it.
                    gm = GameObject.Instantiate(card);
                    gm.transform.parent = card.transform.parent;
                    gm.transform.localPosition = Vector3.zero;
                    gm.transform.localScale = Vector3.one;
                    gm.name = j.ToString();
                    itemClones.Add(gm);
                }
                else
                {
                    gm = tsFind.gameObject;
                }

                Image icon = InterfaceHelper.GetComponent<Image>(gm.transform, "Icon");
                Image colorBgImage = InterfaceHelper.GetComponent<Image>(gm.transform);
                Image kind = InterfaceHelper.GetComponent<Image>(gm.transform, "kind");


                Image back = InterfaceHelper.GetComponent<Image>(gm.transform, "normalInfo/icon");
                TextMeshProUGUI backtext = InterfaceHelper.GetComponent<TextMeshProUGUI>(gm.transform, "normalInfo/Text");
                // Type 7 entries are looked up as heroes and show soldier kind, level in Roman
                // numerals and soldier count. Type 5 entries are looked up as machines, hide kind
                // and back, and show the name. Any other type leaves the card's images and text as
                // they were before it is activated.
                if (team.Type == 7)
                {
                    DataHerobasic data1 = DataHerobasic.getData(team.Unitid);
                    AtlasHelper.SetTexture(icon, data1.getIcon());
                    AtlasHelper.SetSoldierTexture(kind, data1.getSoldier());
                    AtlasHelper.SetColorTexture(colorBgImage, data1.getColor());
                    kind.gameObject.SetActive(true);
                    back.gameObject.SetActive(true);
                    backtext.text = CodeHelper.GetRomanNumerals(DataSoldier.getData(team.Soldier).getLevel()) + " " + team.SoliderNum;
                }
                else if (team.Type == 5)
                {
                    dataInfo data1 = XSingleton<DataHelper>.Singleton.GetData(DropType.MACHINE, team.Unitid);
                    AtlasHelper.SetTexture(icon, data1.icon);
                    kind.gameObject.SetActive(false);
                    back.gameObject.SetActive(false);
                    backtext.text = data1.name;
                    AtlasHelper.SetColorTexture(colorBgImage, data1.color);

                }
                gm.SetActive(true);
                j++;
            }

        }
        public void SetTeamID(int id, int max)
        {
            index = id + 1;
            // Ids 0 to 3 get badges built from their number; for example, id 2 gives "item_img_4"
            // + 3 = "item_img_43". Id 4 and above all share item_img_86.
            if (id < 4)
            {
                AtlasHelper.SetTextureByPath(teamId, "CommonAtlas", "item_img_4" + (id + 1));
            }
            else
            {
                AtlasHelper.SetTextureByPath(teamId, "CommonAtlas", "item_img_86");
            }
        }

        void removeTeam()
        {
            // remove is handed to the dialog as a callback rather than called here.
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(104174), null, remove);
        }

        void remove()
        {
            // Uses the army stored by the last SetItemData, so the request targets whatever row
            // this card currently shows.
            CCancelDefend cCancelDefend = new CCancelDefend();
            cCancelDefend.Emroleid = armydata.roleid;
            cCancelDefend.Emarmyid = armydata.armyid;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(cCancelDefend, true, true, CType.CCancelDefend);
        }

        /// <summary>
        /// 获取此下标
        /// </summary>
        public int getIndex()
        {
            // Returns the position among siblings, not the index field set by SetTeamID.
            return transform.GetSiblingIndex();
        }

        public EmbassyArmy getTeamID()
        {
            return armydata;
        }
    }
}

/// <summary>
/// 记录自己援建的大使军队
/// </summary>
public class EmbassyArmy
{
    public int armyid;
    public long roleid;
}


[ResourceAttr(Name = "UI_EmbassyModel")]
public class UI_EmbassyModel : XSingleton<UI_EmbassyModel>
{
    private Dictionary<int, EmbassyArmy> Embassy = new Dictionary<int, EmbassyArmy>();

    /// <summary>
    /// 添加网络消息监听
    /// </summary>
    public void InitNetWorkEvent()
    {
        // Pairs with DestroyNetWorkEvent; without it, SGetEmbassyInfo replies never reach the
        // panel.
        network.socket.NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetEmbassyInfo, new network.socket.NetWorkEventFun(ReceiveEmbassyInfo));
    }

    /// <summary>
    /// 移除网络消息监听
    /// </summary>
    public void DestroyNetWorkEvent()
    {
        // Uses a fresh delegate over the same instance and method; C# delegates compare equal in
        // that case, so it matches the registered one.
        network.socket.NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetEmbassyInfo, new network.socket.NetWorkEventFun(ReceiveEmbassyInfo));
    }

    /// <summary>
    /// 接收军队数据
    /// </summary>
    /// <param name="EmbassyInfo"></param>
    private void ReceiveEmbassyInfo(network.socket.ProtoBean EmbassyInfo)
    {
        SGetEmbassyInfo sGetEmbassyInfo = SGetEmbassyInfo.Parser.ParseFrom(EmbassyInfo.getProto());

        // The reply is dropped when no UI_Embassy instance exists.
        if (UI_Embassy.Instance())
        {
            UI_Embassy.Instance().EmbassyInfo(sGetEmbassyInfo);
        }
    }

    public void EmbassyData(Google.Protobuf.Collections.RepeatedField<DiffRoleArmy> data)
    {
        // Clearing before refilling keeps the keys at exactly 0..Count-1 of the latest data, so
        // Add never meets a duplicate key.
        Embassy.Clear();
        for (int i = 0; i < data.Count; i++)
        {
            EmbassyArmy backbuildInfo = new EmbassyArmy();
            backbuildInfo.armyid = data[i].Armyid.Value;
            backbuildInfo.roleid = data[i].Roleid.Value;
            Embassy.Add(i, backbuildInfo);
        }
    }

    public Dictionary<int, EmbassyArmy> GetEmbassyData()
    {
        return Embassy;
    }

    public static void Destroy()
    {
        // Empties the dictionary but keeps the object, so a panel still holding it sees no
        // entries.
        var _instance = UI_EmbassyModel.Singleton;
        if(_instance != null)
        {
            _instance.Embassy.Clear();
        }
    }
}
