/*
 * Shows one rally, read from m_massArmy: InitData fills the labels, works out whether the local
 * role is the captain, a member or an outsider, and builds one card per team while it adds up
 * their Fight into a power total. UnionGatherHandler sets the notCaptain and isAdd fields, and
 * these decide what the go button and the auto toggle do later. The captain can start the match or
 * change the auto state. A member is offered a confirmed exit. An outsider can join, but only
 * after a POWER attribute check that may open a buy prompt. m_massArmy must be assigned before
 * InitData, because every handler reads its Infos.
 */
using Gameplay;
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

public class UI_UnionGather : BaseDialog
{
    #region Memeber
    public GameObject m_closeBtn;

    public GameObject m_goBtn;
    public TextMeshProUGUI m_goBtnText;

    public Text m_initiatorTxt;
    public Text m_powerText;//战力
    public Text m_goalText;
    public Text m_coordinateText;
    public Text m_MassPositionText;
    public Text m_MassPositionText1;
    public Text m_peopleCountText;
    public Text m_autoGoText;

    public TextMeshProUGUI m_titleText;

    public Toggle m_toggle;
    public GameObject m_card;

    /// <summary>
    /// Holds the clones made from m_card, not the template. It is destroyed and rebuilt on each
    /// refresh, and its Count is the team count the captain check in GoBtnHandler relies on.
    /// </summary>
    public List<GameObject> m_cards = new List<GameObject>();

    /// <summary>
    /// Must be set before InitData runs, because every handler dereferences Infos or Team.
    /// </summary>
    public MassInfor m_massArmy;
    #endregion

    #region Function

    public override void Init()
    {
        base.Init();

        // Each listener added here is removed again in OnDestroy.
        m_closeBtn.AddClickEvent(closeHandler);
        m_goBtn.AddClickEvent(GoBtnHandler);
        m_toggle.onValueChanged.AddListener(toggleHandler);
    }

    public override void Enter()
    {
        base.Enter();
        m_titleText.text = CodeHelper.GetWord(104243);
    }

    /// <summary>
    /// 1 when the local role is not the rally's captain, 0 when it is.
    /// </summary>
    int notCaptain;
    /// <summary>
    /// 0 means unset or reset, 1 means the local role is listed in Member (the go button exits),
    /// and 2 means it is not listed (the go button joins). It only matters while notCaptain is 1.
    /// </summary>
    int isAdd;
    long myRoleid = -1;
    int myTeamid = -1;

    private void closeHandler(BaseEventData evt)
    {
        // PosHandler and the captain's go path also call this with a null event. The reset keeps
        // stale role state from leaking into a later use.
        notCaptain = 0;
        isAdd = 0;
        myTeamid = -1;
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();

        m_closeBtn.removeClickEvent(closeHandler);
        m_goBtn.removeClickEvent(GoBtnHandler);
        m_toggle.onValueChanged.RemoveListener(toggleHandler);

        // Destroys the clones only, so the m_card template survives for the next build.
        if (m_cards.Count > 0)
        {
            for (int i = 0; i < m_cards.Count; i++)
            {
                UnityEngine.Object.Destroy(m_cards[i]);
            }
        }
        m_cards.Clear();
    }
    public override void Tick(float deltaTime)
    {

    }
    #endregion

    public void InitData()
    {
        // The target cell index is TargetY * 1000 + TargetX, so x 250 and y 130 give 130250. When
        // MapManager's m_isNeedTeam flag is 1, the join request goes out at once, as a
        // player-target (type 1) join, and the flag is cleared so it fires only once.
        UnionGatherHandler();
        if (XSingleton<MapManager>.Singleton.m_isNeedTeam == 1)
        {
            XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)m_massArmy.Infos.TargetY * 1000 + (int)m_massArmy.Infos.TargetX, "union/UI_UnionBattle", 1, (int)m_massArmy.Infos.CaptionTeamId, (long)m_massArmy.Infos.CaptionId);
            XSingleton<MapManager>.Singleton.m_isNeedTeam = 0;
        }
    }

    void toggleHandler(bool check)
    {
        // Only the captain (notCaptain == 0) sends the auto state; for others the toggle is also
        // made non-interactable.
        if (notCaptain == 0)
        {
            // Sends 1 for on and 0 for off, keyed by the captain's team id. Setting m_toggle.isOn
            // in UnionGatherHandler raises onValueChanged when the value changes, so a captain's
            // refresh can send the state straight back.
            if (check)
            {
                XSingleton<UI_MarchModel>.Singleton.SendCUpdateAutoState((int)m_massArmy.Infos.CaptionTeamId, 1);
            }
            else
            {
                XSingleton<UI_MarchModel>.Singleton.SendCUpdateAutoState((int)m_massArmy.Infos.CaptionTeamId, 0);
            }
        }
    }

    private void UnionGatherHandler()
    {
        m_initiatorTxt.text = CodeHelper.GetWord(104202) + m_massArmy.Infos.CaptionNick;
        m_goalText.text = CodeHelper.GetWord(50711) + "：" + m_massArmy.Infos.TargetNick;
        m_coordinateText.text = CodeHelper.GetWord(104166);
        m_MassPositionText.text = "x:" + m_massArmy.Infos.TargetX + " y:" + m_massArmy.Infos.TargetY;
        // The object's name encodes "x_y", and PosHandler splits it to get the jump target. For
        // example, TargetX 250 and TargetY 130 give "250_130".
        m_MassPositionText.name = m_massArmy.Infos.TargetX + "_" + m_massArmy.Infos.TargetY;
        TextHelper.CreateLink(m_MassPositionText, m_MassPositionText1);
        // The count is shown against a fixed cap of 5, the same cap used below to disable joining.
        m_peopleCountText.text = CodeHelper.GetWord(104218) + "：" + m_massArmy.Infos.Member.Count + "/5";
        m_autoGoText.text = CodeHelper.GetWord(104203);
        // Removing the handler before adding it keeps repeated refreshes from stacking duplicate
        // click handlers.
        m_MassPositionText.gameObject.removeClickEvent(PosHandler);
        m_MassPositionText.gameObject.AddClickEvent(PosHandler);

        if (m_massArmy.Infos.CaptionId == XSingleton<LoginManager>.Singleton.roleId)
        {
            notCaptain = 0;
            m_goBtnText.text = CodeHelper.GetWord(101517);
            m_toggle.interactable = true;
        }
        else
        {
            notCaptain = 1;
            m_toggle.interactable = false;
            isAdd = 0;
            // The loop does not stop at a match, so if the role appears more than once, the last
            // entry sets myTeamid and myRoleid.
            foreach (DiffRoleArmy i in m_massArmy.Infos.Member)
            {
                if (i.Roleid == XSingleton<LoginManager>.Singleton.roleId)
                {
                    isAdd = 1;
                    myTeamid = (int)i.Armyid;
                    myRoleid = (long)i.Roleid;
                    m_goBtnText.text = CodeHelper.GetWord(104171);
                }
            }
            if (isAdd == 0)
            {
                isAdd = 2;
                m_goBtnText.text = CodeHelper.GetWord(104219);
                // A full rally grays the button and drops its click handler. Otherwise the button
                // is restored, and the remove-then-add leaves exactly one handler.
                if (m_massArmy.Infos.Member.Count >= 5)
                {
                    CodeHelper.SetShader(m_goBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
                    m_goBtn.removeClickEvent(GoBtnHandler);
                }
                else
                {
                    CodeHelper.SetShader(m_goBtn.GetComponent<Image>(), eBtnEffectTpye.None);
                    m_goBtn.removeClickEvent(GoBtnHandler);
                    m_goBtn.AddClickEvent(GoBtnHandler);
                }
            }
        }

        // An Auto value other than 0 or 1 leaves the toggle as it was.
        if (m_massArmy.Infos.Auto == 0)
        {
            m_toggle.isOn = false;
        }
        else if (m_massArmy.Infos.Auto == 1)
        {
            m_toggle.isOn = true;
        }

        int power = 0;
        // Card indices are 1-based. Power is the sum of Fight over every team, so teams of 1200
        // and 800 show 2000.
        int idx = 1;

        if (m_cards.Count > 0)
        {
            for (int i = 0; i < m_cards.Count; i++)
            {
                UnityEngine.Object.Destroy(m_cards[i]);
            }
        }
        m_cards.Clear();
        foreach (MassTeam i in m_massArmy.Team)
        {
            power += i.Fight;
            // Each clone goes under the template's parent with its local position and scale reset,
            // and is then activated.
            GameObject obj = UnityEngine.Object.Instantiate(m_card);
            obj.transform.parent = m_card.transform.parent;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            UnionGatherCard script = obj.GetComponent<UnionGatherCard>();
            script.InitData(i, idx, m_massArmy.Infos);
            obj.SetActive(true);
            m_cards.Add(obj);
            idx++;
        }
        m_powerText.text = CodeHelper.GetWord(104656) + power;
    }

    private void PosHandler(BaseEventData evt)
    {
        // The pressed object's name holds "x_y", which comes from UnionGatherHandler.
        PointerEventData e = evt as PointerEventData;
        string name = e.pointerPress.name;
        string[] pos = name.Split('_');

        // From the city view, this stores the jump position and switches to the Map scene. If a
        // map camera exists, it moves and centres the view there instead. Both branches run when
        // both cameras exist.
        if (XSingleton<BuildManager>.Singleton.cityCamera)
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_InitJumpPos = new Vector2(float.Parse(pos[0]), float.Parse(pos[1]));
            XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
        }

        if (XSingleton<MapManager>.Singleton.GetMapCamera())
        {
            XSingleton<MapManager>.Singleton.MoveTarHandler(float.Parse(pos[0]), float.Parse(pos[1]), null, false);
            XSingleton<MapManager>.Singleton.SetCameraPos(int.Parse(pos[0]), int.Parse(pos[1]));
            CodeHelper.OpenOrCloseMap(true);
        }

        // Closes this dialog and both union windows so that the map is left visible.
        closeHandler(null);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionBattle");
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionMain");
    }

    private void GoBtnHandler(BaseEventData evt)
    {
        if (notCaptain == 0)
        {
            // The captain needs at least two teams (cards) before SendCMassMatch is sent. With
            // fewer, only a tip is shown.
            if (m_cards.Count < 2)
            {
                CodeHelper.SimpleTips(104260);
                return;
            }
            XSingleton<UI_MarchModel>.Singleton.SendCMassMatch((int)m_massArmy.Infos.CaptionTeamId);
            closeHandler(null);
            XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionBattle");
            CodeHelper.OpenOrCloseCity(true);
            CodeHelper.OpenOrCloseMap(true);
        }
        else
        {
            if (isAdd == 2)//加入
            {
                // Player targets (Monster 0) use DataValue 109 as the POWER threshold and join
                // with type 1. Other targets use DataValue 158 and type 12.
                if (m_massArmy.Infos.Monster == 0) //玩家
                {
                    if (CodeHelper.GetAttrsNumByType(AttrType.POWER) < DataValue.getData(109).getNum())
                    {
                        // Once powercount reaches the VIP tier's buy limit, only a tip is shown
                        // and no buy is offered.
                        int powerTimes = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
                        if (XSingleton<LoginManager>.Singleton.powercount >= powerTimes)
                        {
                            CodeHelper.SimpleTips(7058);
                            return;
                        }
                        // Integer division raises the price every two buys: powercount 0 or 1
                        // gives 50, 2 or 3 gives 100, 4 or 5 gives 150, and 6 or more is capped at
                        // 200. PowerEvents repeats this formula.
                        int price = Math.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
                        // The format arguments are the price, DataValue 55 and the buys left,
                        // where powerTimes 5 and powercount 2 give 3.
                        string str = string.Format(CodeHelper.GetWord(101525), price, DataValue.getData(55).getNum(), powerTimes - XSingleton<LoginManager>.Singleton.powercount);
                        CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref str), null, PowerEvents);
                        return;
                    }
                    XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)m_massArmy.Infos.TargetY * 1000 + (int)m_massArmy.Infos.TargetX, "union/UI_UnionBattle", 1, (int)m_massArmy.Infos.CaptionTeamId, (long)m_massArmy.Infos.CaptionId);

                }
                else
                {
                    if (CodeHelper.GetAttrsNumByType(AttrType.POWER) < DataValue.getData(158).getNum())
                    {
                        int powerTimes = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
                        if (XSingleton<LoginManager>.Singleton.powercount >= powerTimes)
                        {
                            CodeHelper.SimpleTips(7058);
                            return;
                        }
                        int price = Math.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
                        string str = string.Format(CodeHelper.GetWord(101525), price, DataValue.getData(55).getNum(), powerTimes - XSingleton<LoginManager>.Singleton.powercount);
                        CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref str), null, PowerEvents);
                        return;
                    }
                    XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)m_massArmy.Infos.TargetY * 1000 + (int)m_massArmy.Infos.TargetX, "union/UI_UnionBattle", 12, (int)m_massArmy.Infos.CaptionTeamId, (long)m_massArmy.Infos.CaptionId);
                }
            }
            else if (isAdd == 1)//退出
            {
                // Exiting runs only after confirmation. It then closes every dialog and reopens
                // the city and map.
                CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(104214), null, () =>
                {
                    XSingleton<UI_MarchModel>.Singleton.SendCExitMass((int)m_massArmy.Infos.CaptionTeamId, (long)m_massArmy.Infos.CaptionId);
                    XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
                    CodeHelper.OpenOrCloseCity(true);
                    CodeHelper.OpenOrCloseMap(true);
                });
            }
        }
    }

    /// <summary>
    /// Runs as the confirm action of the buy prompt. It recomputes the price from the current
    /// powercount, and with too few diamonds it shows a tip and leaves the prompt open. On success
    /// it sends the buy request and closes the prompt, but it does not retry the join.
    /// </summary>
    void PowerEvents()
    {
        int price = Math.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
        if (price > CodeHelper.GetDiamond())
        {
            CodeHelper.SimpleTips(1107);
            return;
        }
        XSingleton<UI_MapModel>.Singleton.SendCBuyPower();
        XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
    }
}
