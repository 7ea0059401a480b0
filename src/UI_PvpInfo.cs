/*
 * Drives the arena (PVP) info panel: it shows the player's score, honour value, rank and tier, the
 * terrain details and a pooled list of opponent cards, all read from PVPManager and static data
 * tables. Init looks up the child widgets once and wires the buttons, then fills the player stats
 * and the team red point. InitEnemyList runs through the event manager after InitEvt subscribes
 * it, and rebuilds the rank, terrain, tier and opponent cards. Update recomputes both countdowns
 * every frame from the server time. Each opponent's attack button checks, in order, the remaining
 * challenges, the countdown and the PVP team before it sends a battle request.
 */
using System.Collections.Generic;
using SyvaTro;
using network;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Gameplay;

using DG.Tweening;

using Google.Protobuf;
using XLua;

public class UI_PvpInfo : MonoBehaviour {

    private TextMeshProUGUI jifen;


    private TextMeshProUGUI rongyudian;



    private TextMeshProUGUI rank;




    private TextMeshProUGUI saijiTitle;




    private TextMeshProUGUI cd;



    private TextMeshProUGUI dixingleixing;


    private Text time;


    private Text duanwei;


    private Image rankIcon;


    private Text dixingmiaoshu;


    private Text ChallengeNum;


    private Text refreshTime;


    private GameObject desBtn;


    private GameObject teamBtn;

    private GameObject shopBtn;

    private GameObject refreshBtn;


    [SerializeField]
    private GameObject card;

    /// <summary>
    /// Seconds-style remainder recomputed each frame in Update; a value of zero or below means the
    /// countdown has run out.
    /// </summary>
    private int cdTime;

    /// <summary>
    /// Set when an attack button is clicked and cleared one second later by ResetCD, so repeated
    /// clicks in that window are ignored.
    /// </summary>
    private bool isClickCD;

    void Start () {
    }

    // Update is called once per frame
    void Update () {

        // Remaining time is the last arena timestamp plus the configured value from DataValue
        // entry 102, minus the current server time. For example, a timestamp of 1000, a value of
        // 300 and a server time of 1200 leave 100.
        cdTime = XSingleton<PVPManager>.Singleton.arenaLastTime + DataValue.getData(102).getNum() - XSingleton<LoginManager>.Singleton.serverTime;

        if(cdTime > 0)
        {
            cd.text = CodeHelper.GetWord(110929) + CodeHelper.ConvertTimeToHours(cdTime);
        }
        else
        {
            cd.text = CodeHelper.GetWord(110953);
        }


        // Uses arenaTime rather than arenaLastTime, so the refresh countdown runs separately from
        // the challenge countdown in cdTime.
        int refreshCd = XSingleton<PVPManager>.Singleton.arenaTime + DataValue.getData(102).getNum()  - XSingleton<LoginManager>.Singleton.serverTime;

        if (refreshCd > 0)
        {
            refreshTime.text = CodeHelper.ConvertTimeToHours(refreshCd);
        }
        else
        {
            refreshTime.text = CodeHelper.GetWord(110952);
        }

    }

    /// <summary>
    /// Only InitEnemyList and TeamSet are subscribed here. The panel's contents depend on these
    /// events arriving after this call.
    /// </summary>
    public void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("InitEnemyList", InitEnemyList);
        XSingleton<EventManager>.Singleton.Subscrib("TeamSet", TeamHeroNumRed); //布阵界面
    }

    void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("InitEnemyList", InitEnemyList);
        XSingleton<EventManager>.Singleton.unSubscrib("SetArenaPlayerInfo", SetArenaPlayerInfo);
        XSingleton<EventManager>.Singleton.unSubscrib("TeamSet", TeamHeroNumRed);
    }

    /// <summary>
    /// The null check on time makes the widget lookups and click wiring run only on the first call.
    /// Later calls just refresh the displayed values.
    /// </summary>
    public void Init()
    {
        if (time == null)
        {
            time = InterfaceHelper.GetComponent<Text>(transform, "left/info/str4");
            duanwei = InterfaceHelper.GetComponent<Text>(transform, "left/info/rankIcon/rankText");

            rankIcon = InterfaceHelper.GetComponent<Image>(transform, "left/info/rankIcon");

            dixingmiaoshu = InterfaceHelper.GetComponent<Text>(transform, "left/down/content/des");

            ChallengeNum = InterfaceHelper.GetComponent<Text>(transform, "left/down/time");
            refreshTime = InterfaceHelper.GetComponent<Text>(transform, "right/down/time");


            jifen = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "left/info/count1/Text");
            rongyudian = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "left/info/count2/Text");
            rank = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "left/info/count3/Text");
            saijiTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "left/down/content/title");
            cd = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "right/title/Text");
            dixingleixing = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "left/down/content/terrain/Text");

            desBtn = InterfaceHelper.FindChid(transform, "left/up/hint");
            teamBtn = InterfaceHelper.FindChid(transform, "right/down/teamBtn");
            shopBtn = InterfaceHelper.FindChid(transform, "right/down/shopBtn");
            refreshBtn = InterfaceHelper.FindChid(transform, "right/down/changeBtn");

            // Runs inside the one-time block, but AddClickEvt also removes each handler first, so
            // calling it again does not stack duplicates.
            AddClickEvt();
        }


        time.text = CodeHelper.GetWord(110909);

        // Called with null directly instead of through an event, so the stats show at once without
        // waiting for a publish.
        SetArenaPlayerInfo(null);
        TeamHeroNumRed(null);
    }

    public void AddClickEvt()
    {
        // Removing before adding keeps exactly one registration of each handler when this method
        // runs more than once.
        desBtn.RemoveClickEvent(openDes);
        teamBtn.RemoveClickEvent(teamHandler);
        shopBtn.RemoveClickEvent(shopHandler);
        refreshBtn.RemoveClickEvent(refreshHandler);


        desBtn.AddClickEvent(openDes);
        teamBtn.AddClickEvent(teamHandler);
        shopBtn.AddClickEvent(shopHandler);
        refreshBtn.AddClickEvent(refreshHandler);
    }

    public void SetArenaPlayerInfo(EventData ev)
    {
        // Shows remaining challenges as the configured total minus arenaPower, over the total. A
        // total of 5 with arenaPower 2 displays "3/5".
        ChallengeNum.text = (DataValue.getData(103).getNum() - XSingleton<PVPManager>.Singleton.arenaPower) + "/" + DataValue.getData(103).getNum();

        jifen.text = XSingleton<PVPManager>.Singleton.arenaScore.ToString();
        rongyudian.text = CodeHelper.GetAttrsNumByType(204).ToString();

        // Writes the raw countdown number. Update replaces it with the hours-formatted form on the
        // next frame.
        int refreshCd = XSingleton<PVPManager>.Singleton.arenaTime + DataValue.getData(102).getNum() - XSingleton<LoginManager>.Singleton.serverTime;
        if (refreshCd > 0)
        {
            refreshTime.text = refreshCd.ToString();
        }
        else
        {
            refreshTime.text = CodeHelper.GetWord(110952);
        }
    }

    void OnEnable()
    {
        
    }


    //当布阵中没有英雄时，出现红点
    private void TeamHeroNumRed(EventData ev) {
        // Pixel offset used to place the red point relative to the team button.
        var offset = Vector3.zero;
        offset.Set(-7, -7, 0);

        var num = 0;

        // Reads the PVP slot of the city team table and counts only HERO entries. A team made only
        // of other piece types still counts as empty.
        var team = XSingleton<TeamManager>.Singleton.CityTeamInfo[(int)TeamManager.TeamType.PVP];
        foreach (KeyValuePair<int, HeroInfo> kvp in team.heros)
        {
            if (kvp.Value.type == (int)TeamManager.Suit.HERO)
            {
                num += 1;
            }

        }



        if (num == 0)
        {
            // The red point appears only when the PVP team has no heroes. Otherwise it is removed,
            // so repeated TeamSet events keep it in step.
            RedPointTip.ShowRedPointTip(teamBtn.transform, offset);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(teamBtn.transform);
        }


    }






    void ResetCD()
    {
        isClickCD = false;
        // Cancels any other pending ResetCD calls queued by earlier clicks, so a late call cannot
        // clear the flag during a newer click's window.
        CancelInvoke("ResetCD");
    }
    public void InitEnemyList(EventData ev)
    {
        // A rank of zero or below is shown as the localized word from entry 107825 instead of a
        // number.
        if(XSingleton<PVPManager>.Singleton.MyRankNum <= 0)
        {
            rank.text = CodeHelper.GetWord(107825);
        }
        else
        {
            rank.text = XSingleton<PVPManager>.Singleton.MyRankNum.ToString();
        }

        int terrain = XSingleton<PVPManager>.Singleton.terrain;
        DataArenaland arenaData = DataArenaland.getData(terrain);
        // If the terrain id has no table row, the three terrain texts keep whatever they showed
        // before.
        if (arenaData != null)
        {
            dixingmiaoshu.text = CodeHelper.GetWord(arenaData.getDes());
            saijiTitle.text = CodeHelper.GetWord(arenaData.getName1());
            dixingleixing.text = CodeHelper.GetWord(arenaData.getName2());
        }


        //确定段位
        int arenaScore = XSingleton<PVPManager>.Singleton.arenaScore;
        List<DataArenalevel> arenaLevelList = (List<DataArenalevel>)(DataArenalevel.getAllData());
        DataArenalevel nowLevel = null;
        // The loop has no break, so if score ranges overlap, the last matching level sets the text
        // and icon. If no range contains the score, the tier display is left unchanged.
        for (int i = 0; i < arenaLevelList.Count; i++)
        {
            if (arenaScore >= arenaLevelList[i].getMin() && arenaScore <= arenaLevelList[i].getMax())
            {
                nowLevel = arenaLevelList[i];
                duanwei.text = CodeHelper.GetWord(nowLevel.getName());
                // The icon sprite name is built from a prefix plus the level's icon field and
                // loaded from the PvpAtlas atlas.
                AtlasHelper.SetTextureByPath(rankIcon, "PvpAtlas", "sports_icon_" + nowLevel.getIcon());
            }
        }

        //生成对战列表
        List<ArenaRole> enemyIDList = XSingleton<PVPManager>.Singleton.GetEnemyList();
        // Cards are pooled as siblings of the template card, named by index. A child named "0",
        // "1" and so on is reused; otherwise the template is cloned.
        for(int i = 0; i < enemyIDList.Count; i++)
        {
            GameObject tmpCard = null;
            Transform childTra = card.transform.parent.Find(i.ToString());
            if(childTra == null)
            {
                tmpCard = Instantiate(card);
                // Parenting, then resetting position and scale, keeps the clone aligned with its
                // siblings under the shared parent.
                tmpCard.transform.parent = card.transform.parent;
                tmpCard.transform.localPosition = Vector3.zero;
                tmpCard.transform.localScale = Vector3.one;

                tmpCard.name = i.ToString();
                
            }
            else
            {
                tmpCard = childTra.gameObject;
            }

            Text enemyName = InterfaceHelper.GetComponent<Text>(tmpCard.transform, "contentBg/up/titleBg/Text");
            TextMeshProUGUI atkValue = InterfaceHelper.GetComponent<TextMeshProUGUI>(tmpCard.transform, "contentBg/down/count1/Text");
            TextMeshProUGUI jiesuanValue = InterfaceHelper.GetComponent<TextMeshProUGUI>(tmpCard.transform, "contentBg/down/count2/Text");
            Text bigRank = InterfaceHelper.GetComponent<Text>(tmpCard.transform, "contentBg/up/simpleName");
            Image icon = InterfaceHelper.GetComponent<Image>(tmpCard.transform, "contentBg/up/iconBg/icon");
            Button attackBtn = InterfaceHelper.GetComponent<Button>(tmpCard.transform, "contentBg/down/Button");


            // Copied into locals inside the loop so each button's closure keeps its own opponent's
            // name, icon and id rather than the loop index.
            string enemyName_ = enemyIDList[i].Name;
            string enemyIcon_ = enemyIDList[i].Icon;

            AtlasHelper.SetTexture(icon, enemyIcon_);
            enemyName.text = enemyIDList[i].Name;
            bigRank.text = enemyIDList[i].Union;
            atkValue.text = enemyIDList[i].Fight.ToString();
            jiesuanValue.text = enemyIDList[i].Score.ToString();
            
            int roleID = enemyIDList[i].Id;

            // Clears listeners from the previous rebuild, so a reused card never fires an attack
            // on an old opponent.
            attackBtn.onClick.RemoveAllListeners();
            attackBtn.onClick.AddListener(delegate () {

                if (isClickCD)
                {
                    return;
                }
                isClickCD = true;
                // Schedules the flag reset one second later; the guard above drops clicks until
                // then.
                Invoke("ResetCD", 1f);

                // The attack is allowed only while arenaPower is below the configured total from
                // entry 103, the same total shown in ChallengeNum.
                if (XSingleton<PVPManager>.Singleton.arenaPower < DataValue.getData(103).getNum())
                {
                    // Same formula as cdTime in Update, recomputed here so the check uses the
                    // server time at the moment of the click.
                    int nowL = XSingleton<PVPManager>.Singleton.arenaLastTime + DataValue.getData(102).getNum() - XSingleton<LoginManager>.Singleton.serverTime;
                    if (nowL <= 0)
                    {

                        //判断棋子
                        int num = 0;
                        var team = XSingleton<TeamManager>.Singleton.CityTeamInfo[(int)TeamManager.TeamType.PVP];
                        foreach (KeyValuePair<int, HeroInfo> kvp in team.heros)
                        {
                            if (kvp.Value.type == (int)TeamManager.Suit.HERO)
                            {
                                num += 1;
                            }

                            // Any MACHINE piece whose known durability is zero or below stops the
                            // attack with a tip, even if heroes are present. Machines missing from
                            // the list are skipped.
                            if (kvp.Value.type == (int)TeamManager.Suit.MACHINE)
                            {
                                var machines = XSingleton<HeroManager>.Singleton.m_allMachineTypeList;
                                if (machines.ContainsKey(kvp.Value.id))
                                {
                                    var machineDurable = machines[kvp.Value.id].Durability; //机器耐久
                                    var machineDurableMax = machines[kvp.Value.id].AllDurability; //机器最大

                                    if (machineDurable <= 0)
                                    {
                                        CodeHelper.SimpleTips(110958);
                                        return;
                                    }
                                }
                            }
                        }

                        // After the machine checks, an attack with no HERO pieces is blocked,
                        // matching the red point shown by TeamHeroNumRed.
                        if (num == 0)
                        {
                            CodeHelper.SimpleTips(110957);
                            return;
                        }


                        BRIRINIA.DataPortrait portrait = BRIRINIA.DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon);
                        // Prepares the battle report header with both sides' names and icons
                        // before the battle request is sent.
                        XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReport(XSingleton<LoginManager>.Singleton.nick, portrait.getIcon(), enemyName_, enemyIcon_, 0, true);

                        CArenaBattle _CArenaBattle = new CArenaBattle();
                        _CArenaBattle.Id = roleID;
                        // The request carries only the opponent's role id.
                        NetWorkEventMgr.GetInstance().SendMessage(_CArenaBattle, false, false, CType.CArenaBattle);

                        // These BuildManager fields are set after the request is sent. This
                        // handler does not read them.
                        XSingleton<BuildManager>.Singleton.lookBuildModelId = 1041;
                        XSingleton<BuildManager>.Singleton.lookBuildOpenUI = true;
                        XSingleton<BuildManager>.Singleton.lookBuildOpenUIPlay = false;
                    }
                    else
                    {
                        CodeHelper.SimpleTips(110950);
                    }
                    
                }
                else
                {
                    CodeHelper.SimpleTips(110951);
                }
                
            });

            tmpCard.SetActive(true);
        }
    }


    /// <summary>
    /// close UI
    /// </summary>
    public void CloseUI()
    {
        // Unsubscribes all three event names, including SetArenaPlayerInfo, which InitEvt never
        // subscribes.
        RemoveEvt();
    }

    void openDes()
    {
        CodeHelper.WindowHelpDialog(CodeHelper.GetWord(110905), CodeHelper.GetWord(110926));
    }

    void teamHandler()
    {
        // The PVP window is closed before the team window opens. The callback sets backWinName so
        // the team window knows to return to it.
        XSingleton<WindowManager>.Singleton.CloseWindow("pvp/UI_Pvp");
        XSingleton<WindowManager>.Singleton.OpenWindow("team/UI_Team", (BaseWindow win) => {
            Util.Log("打开布阵界面");

            UI_Team team = (UI_Team)win;
            team.backWinName = "pvp/UI_Pvp";

            // Forces the team window onto the team top-dialog layer, using the current minimum
            // window depth.
            XSingleton<WindowManager>.Singleton.SetForceTopDialogDepth(win, TopDialogLayer.Team, XSingleton<WindowManager>.Singleton.GetWindowMinDepth());
            // Publishes SetTeamTab with 5 so the team window opens on that tab.
            XSingleton<EventManager>.Singleton.Publish(new EventData("SetTeamTab", 5));
        });
    }

    void shopHandler()
    {
        XSingleton<WindowManager>.Singleton.OpenWindow("shop/UI_Shop");
    }

    void refreshHandler()
    {

        // Same countdown formula as in Update. A refresh request goes out only once it has reached
        // zero; otherwise a tip is shown and nothing is sent.
        int refreshCd = XSingleton<PVPManager>.Singleton.arenaTime + DataValue.getData(102).getNum() - XSingleton<LoginManager>.Singleton.serverTime;

        if (refreshCd > 0)
        {
            CodeHelper.SimpleTips(110959);
           
        }
        else
        {
            CRefreshArena _CRefreshArena = new CRefreshArena();
            // The request has no fields. This handler does not change the UI itself.
            NetWorkEventMgr.GetInstance().SendMessage(_CRefreshArena, false, false, CType.CRefreshArena);
        }


        
    }

    
}
