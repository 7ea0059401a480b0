/*
 * Drives a scripted tutorial world map. The player opens a team panel, sends one troop from a city
 * to a monster, watches a five-second countdown, then requests a battle from the server. Init
 * fills texts from fixed data ids, wires clicks and registers for the battle reply; OnDestroy
 * removes these and destroys the spawned troop and line. InitExData must supply the city and
 * monster objects before Expedition runs, because the troop navigates between their positions.
 * When the troop's move callback fires, MapTroopComplete swaps the expedition prompt for the
 * dialog prompt and advances the guide. The dialog click sends CBattle, and ReceiveBattle passes
 * the SBattle reply to BattleManager.
 */
using UnityEngine;
using UnityEngine.UI;
using BRIRINIA;
using network;
using network.socket;
using Org.Star.Io.Protobuf;
using Google.Protobuf;
using TMPro;
using BattleSystem;
using SyvaTro;
using PrineLia.Effect;
using VectorInt2 = System.ValueTuple<int, int>;

public class UI_GuideMap : BaseWindow {

    #region  成员变量
    private GameObject city;//城池
    private TextMeshProUGUI leftTxt;//左侧文本
    private TextMeshProUGUI dilogRightTxt;//右侧文本
    private TextMeshProUGUI expeditionRightTxt;//右侧文本

    private GameObject dilogRight;//右侧
    private GameObject expeditionRight;//右侧

    private UnityEngine.UI.Text monsterName;//怪物名称

    private GameObject expeditionTeam;//部队
    private Image icon;//头像
    private UnityEngine.UI.Slider slier;//时间条
    private TextMeshProUGUI time;//时间
    private TextMeshProUGUI teamNum; //队伍数量

    private GameObject quan;//圈圈
    private DataMonster monster;
    private DataHerobasic heroInfo;

    private GameObject teamReady;//队伍准备
    private TextMeshProUGUI teamReadyTitle;
    private TextMeshProUGUI teamReadyTabTitle;
    private TextMeshProUGUI teamReady1;
    private TextMeshProUGUI teamReady2;
    private TextMeshProUGUI teamReady3;
    private TextMeshProUGUI teamReady4;
    private TextMeshProUGUI teamReady5;
    private TextMeshProUGUI teamReadyButton1;
    private TextMeshProUGUI teamReadyButton2;
    private TextMeshProUGUI teamReadyButton3;
    private GameObject teamReadyEx;
    private Image teamReadyIcon;
    private Image teamReadyType;

    /// <summary>
    /// Seconds used for the countdown label, the slider and the troop's navigation time; with 5,
    /// the label reads 00:00:05.
    /// </summary>
    private float dur = 5;
    private GameObject troop;
    private GameObject line;
    private GameObject cityObj;
    private GameObject monsterObj;

    /// <summary>
    /// Cached in Init so ReceiveBattle can pass the monster's name and icon to the battle.
    /// </summary>
    private string monsterNick;
    private string monsterIcon;

    /// <summary>
    /// Remaining countdown seconds, lowered by one on each UpdateTime call.
    /// </summary>
    private float invTime;

    #endregion

    #region 系统

    /// <summary>
    /// 系统组建组建初始化
    /// </summary>
    public override void Init()
    {
        base.Init();
        // Fixed monster and hero records supply the displayed name, portrait and soldier icon.
        monster = DataMonster.getData(40000);
        heroInfo = DataHerobasic.getData(70030);

        city = InterfaceHelper.FindChid(transform, "btn/left/city");
      
        dilogRight = InterfaceHelper.FindChid(transform, "quan/q/dialog");
        expeditionRight = InterfaceHelper.FindChid(transform, "quan/q/expedition");
        quan = InterfaceHelper.FindChid(transform, "quan");
        leftTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "quan/q/1/text");
        dilogRightTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "quan/q/dialog/text");
        expeditionRightTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "quan/q/expedition/text");
        expeditionTeam = InterfaceHelper.FindChid(transform, "teams/teamicon/1");
        icon = InterfaceHelper.GetComponent<Image>(expeditionTeam.transform, "head");
        slier = InterfaceHelper.GetComponent<Slider>(expeditionTeam.transform, "timeber");
        time = InterfaceHelper.GetComponent<TextMeshProUGUI>(expeditionTeam.transform, "timeber/exp");
        teamNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "teams/teamnum");

        monsterName = InterfaceHelper.GetComponent<Text>(transform, "quan/q/bg/name");
        monsterName.text = CodeHelper.GetWord(monster.getName());

        leftTxt.text = CodeHelper.GetWord(104672);
        dilogRightTxt.text = CodeHelper.GetWord(104686);
        expeditionRightTxt.text = CodeHelper.GetWord(104673);

        // Starting state: expedition prompt visible, dialog prompt and team indicator hidden, team
        // count 0/4 and an empty slider.
        dilogRight.SetActive(false);
        expeditionRight.SetActive(true);
        expeditionTeam.SetActive(false);
        quan.SetActive(true);

        AtlasHelper.SetTexture(icon, heroInfo.getIcon());
        teamNum.text = "0/4";
        time.text = "0";
        slier.value = 0;
        
        ExtensionUtil.AddClickEvent(city, SkipSceneToCity);
        ExtensionUtil.AddClickEvent(dilogRight, Dialog);
        ExtensionUtil.AddClickEvent(expeditionRight, ExpeditionShow);


        teamReady = InterfaceHelper.FindChid(transform, "teamReady");
        teamReadyTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/title/title");
        teamReadyTabTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/tab1/Text");
        teamReady1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/info/1/Text");
        teamReady2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/info/2/Text");
        teamReady3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/info/3/Text");
        teamReady4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/info/4/Text");
        teamReady5 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/info/5/Text");
        teamReadyButton1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/Button/Text");
        teamReadyButton2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/Button (2)/Text");
        teamReadyButton3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(teamReady.transform, "root/Button (1)/Text");
        teamReadyEx = InterfaceHelper.FindChid(teamReady.transform, "root/Button (1)");
        teamReadyIcon = InterfaceHelper.GetComponent<Image>(teamReady.transform, "root/icon/color/Image");
        teamReadyType = InterfaceHelper.GetComponent<Image>(teamReady.transform, "root/icon/color/Image (1)");

        teamReadyTitle.text = CodeHelper.GetWord(101539);
        teamReadyTabTitle.text = CodeHelper.GetWord(101502);

        // The stat values are fixed strings appended to localized labels, not read from the hero
        // record.
        teamReady1.text = CodeHelper.GetWord(101504)+"11";
        teamReady2.text = CodeHelper.GetWord(101506) + "8";
        teamReady3.text = CodeHelper.GetWord(101505) + "100";
        teamReady4.text = CodeHelper.GetWord(101507) + "200";
        teamReady5.text = "00:00:0"+dur.ToString();

        teamReadyButton1.text = CodeHelper.GetWord(101537);
        teamReadyButton2.text = CodeHelper.GetWord(101543);
        teamReadyButton3.text = CodeHelper.GetWord(101517);


        AtlasHelper.SetSoldierTexture(teamReadyType, heroInfo.getSoldier());
        AtlasHelper.SetTexture(teamReadyIcon, heroInfo.getIcon());

        ExtensionUtil.AddClickEvent(teamReadyEx, Expedition);

        monsterNick = CodeHelper.GetWord(monster.getName());
        monsterIcon = monster.getIcon();

        // OnDestroy removes this registration with the same handler.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SBattle, ReceiveBattle);

    }

    /// <summary>
    /// 组建销毁
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        ExtensionUtil.RemoveClickEvent(city, SkipSceneToCity);
        ExtensionUtil.RemoveClickEvent(dilogRight, Dialog);
        ExtensionUtil.RemoveClickEvent(expeditionRight, ExpeditionShow);
        ExtensionUtil.RemoveClickEvent(teamReadyEx, Expedition);

        // The troop and line exist only after Expedition has loaded them.
        GameObject.DestroyImmediate(troop);
        GameObject.DestroyImmediate(line);

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SBattle, ReceiveBattle);

    }


  

    #endregion

    /// <summary>
    /// 初始化连连看
    /// </summary>
    public void InitExData(GameObject city,GameObject monster)
    {
        this.cityObj = city;
        this.monsterObj = monster;
    }


    #region 模块处理
    private void SkipSceneToCity()
    {
        // Switches to the city scene, passing GuideMap as the second scene type, with loading
        // transitions.
        XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.GuideMap, new LoadingAppearTransition(), new LoadingDisAppearTransition());
    }

    private void Dialog()
    {
        // An empty battle request; the server's reply arrives in ReceiveBattle.
        CBattle cBattle = new CBattle();
        NetWorkEventMgr.GetInstance().SendMessage(cBattle);
    }

    private void ReceiveBattle(ProtoBean pb)
    {
        SBattle sBattle = SBattle.Parser.ParseFrom(pb.getProto());
        // Combines the player's nick and portrait icon, the cached monster nick and icon, and the
        // win flag from the report.
        XSingleton<BattleManager>.Singleton.InItBattleOwnerInfo(XSingleton<LoginManager>.Singleton.nick, BRIRINIA.DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon(),
            monsterNick, monsterIcon,
            sBattle.Report.Win.Value,
            true, true);
        XSingleton<BattleManager>.Singleton.InitBattleReport(sBattle.Report);
    }


    private void ExpeditionShow()
    {
       // Shows the team panel and hides the ring prompt.
       teamReady.SetActive(true);
       quan.SetActive(false);
    }

    private void Expedition()
    {
        // Starts the asynchronous troop load; the countdown below begins without waiting for it.
        InitMapTroop();
        teamReady.SetActive(false);
        teamNum.text = "1/4";
        expeditionTeam.SetActive(true);

        invTime = dur;
        time.text = "00:00:0" + invTime.ToString();
        // The slider shows elapsed share: invTime 5 of 5 gives 1 - 1 = 0.
        slier.value = (1 - invTime /dur);

        // Calls UpdateTime every second, starting one second from now.
        InvokeRepeating("UpdateTime",1,1);
    }

    /// <summary>
    /// Trace with dur 5: calls lower invTime to 4, 3, 2, 1 and 0, moving the slider 0.2, 0.4, 0.6,
    /// 0.8 and 1. The sixth call reaches -1 and cancels the repeat without touching the label.
    /// </summary>
    private void UpdateTime()
    {
        invTime--;
  
        if (invTime <0)
        {
            CancelInvoke("UpdateTime");
            return;
        }
        time.text = "00:00:0" + invTime.ToString();
        slier.value = (1 - invTime / dur);
    }

    /// <summary>
    /// Runs as the troop's navigation callback; it restores the ring with the dialog prompt, resets
    /// the team count and hides the troop and line.
    /// </summary>
    private void MapTroopComplete(){
        quan.SetActive(true);
        dilogRight.SetActive(true);
        expeditionRight.SetActive(false);
        teamNum.text = "0/4";
        expeditionTeam.SetActive(false);

        troop.SetActive(false);
        line.SetActive(false);

        XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
    }
    #endregion


    #region 控制

    /// <summary>
    /// The line prefab is requested only inside the troop's load callback, so the troop always
    /// exists when the line code runs. Both are parented under Stage3D.
    /// </summary>
    private void InitMapTroop()
    {

        Util.LoadOneResource(CodeHelper.pMapPath + "mapbuild/Troop_Blue.prefab",
            (file) =>
            {
                troop = GameObject.Instantiate(file._Data as GameObject);
                Util.AddParent(Engine.Stage3D.transform, troop.transform);
                troop.transform.localScale = Vector3.one * 0.3f;


                Util.LoadOneResource(CodeHelper.pMapPath + "mapbuild/MapLineMy.prefab",
               (file1) =>
               {
                   line = GameObject.Instantiate(file1._Data as GameObject);
                   Util.AddParent(Engine.Stage3D.transform, line.transform);
                   MapLine mapLine = line.GetComponent<MapLine>();
                   mapLine.SetLineColor(MapConfig.MAP_LINE_MY);
                   // MapTroop is added at runtime; ModelName is set first because the renderer
                   // lookup uses it as a child path.
                   MapTroop m_troop = troop.AddComponent<MapTroop>();
                   m_troop.ModelName = "Troop";

                   Renderer renderer = InterfaceHelper.GetComponent<Renderer>(m_troop.transform, m_troop.ModelName);
                   if (renderer != null)
                   {
                       // Applied only when a child with that name has a Renderer.
                       DayNightEffect.BackMaterialDayState(renderer.material);
                   }

                   m_troop.Init(mapLine);
                    // Passes the city position, the monster position and the city position again,
                    // with dur as the time and MapTroopComplete as the callback; cityObj and
                    // monsterObj come from InitExData.
                    m_troop.StartNav(cityObj.transform.position, monsterObj.transform.position, cityObj.transform.position, dur, false, new StateFunc.moveFunc(MapTroopComplete));

                }
                    );
            }
            );
    }

    #endregion

}
