/*
 * Drives a popup for one of the player's marching teams. InitData loads the team by id, chooses
 * which of three buttons show, fills position, name and state, and starts a once-per-second
 * countdown that hides the parent popup when time runs out. The buttons open a team dialog, a
 * speed-up dialog, or a confirmation prompt whose confirm step checks the VIP callback allowance
 * and diamonds before calling SendCCallBack for the team.
 */
using UnityEngine;
using TMPro;
using Gameplay;
using BRIRINIA;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SyvaTro;

public class TeamLoadHandler : MonoBehaviour
{
    public GameObject iconbg1Btn;
    public GameObject iconbg2Btn;
    public GameObject iconbg3Btn;

    public TextMeshProUGUI iconbgname1;
    public TextMeshProUGUI iconbgname2;
    public TextMeshProUGUI iconbgname3;

    public Text m_name;
    public TextMeshProUGUI m_pos;
    /// <summary>
    /// Army state label chosen in InitData and prefixed to the countdown text.
    /// </summary>
    private string m_state = string.Empty;

    public TextMeshProUGUI m_time;

    private int m_teamid;
    private TeamManager.Team m_teamData;

    // Use this for initialization
    void Start()
    {
        ExtensionUtil.AddClickEvent(iconbg1Btn, this.IconBgHandler1);
        ExtensionUtil.AddClickEvent(iconbg2Btn, this.IconBgHandler2);
        ExtensionUtil.AddClickEvent(iconbg3Btn, this.IconBgHandler3);
    }

    public void InitData(int teamid)
    {
        iconbgname1.text = CodeHelper.GetWord(104679);
        iconbgname2.text = CodeHelper.GetWord(104681);
        iconbgname3.text = CodeHelper.GetWord(104680);

        m_teamid = teamid;
        m_teamData = XSingleton<TeamManager>.Singleton.GetWorldArmyData(m_teamid);

        // All three buttons are shown again first so a reused popup doesn't keep buttons hidden
        // for a previous team; the branches below only hide.
        iconbg3Btn.SetActive(true);
        iconbg2Btn.SetActive(true);
        iconbg1Btn.SetActive(true);

        // For mass 1 the captain keeps button 3 unless the army is returning or retreating, and
        // other members lose buttons 2 and 3; any other mass value only hides button 3 on return
        // or retreat.
        if (m_teamData.mass == 1)
        {
            if (m_teamData.captionId == XSingleton<LoginManager>.Singleton.roleId)
            {
                if (m_teamData.armyState == (int)AArmyState.AReturn || m_teamData.armyState == (int)AArmyState.ARetreat)
                {
                    iconbg3Btn.SetActive(false);
                }
                else
                {
                    iconbg3Btn.SetActive(true);
                }
            }
            else
            {
                iconbg3Btn.SetActive(false);
                iconbg2Btn.SetActive(false);
            }
        }
        else
        {
            if (m_teamData.armyState == (int)AArmyState.AReturn || m_teamData.armyState == (int)AArmyState.ARetreat)
            {
                iconbg3Btn.SetActive(false);
            }
        }

        this.TimeHandler();
        m_pos.text = "X:" + (int)m_teamData.finalX + " Y:" + (int)m_teamData.finalY;
        m_name.text = XSingleton<LoginManager>.Singleton.nick;

        // m_state is not reset first, so with no matching target/state row it keeps its previous
        // text, and with several matches the last one wins.
        foreach (DataArmytype item in DataArmytype.getAllData())
        {
            if (item.getTarget() == m_teamData.state && item.getState() == m_teamData.armyState)
            {
                m_state = CodeHelper.GetWord(item.getName());
            }
        }
    }

    private void TimeHandler()
    {
        // Runs UpdateData1 at once and then every second until it cancels itself or OnDisable
        // cancels it.
        InvokeRepeating("UpdateData1", 0f, 1f);
    }

    private void UpdateData1()
    {
        // A needtime of -1 shows a placeholder instead of a countdown.
        if (m_teamData.needtime == -1)
        {
            m_time.text = "??:??:??";
        }
        else
        {
            // Remaining time against server time, e.g. finishtime 5000 and serverTime 4400 gives
            // 600; at 0 or below the timer stops and the parent popup is hidden.
            int tempTime = m_teamData.finishtime - XSingleton<LoginManager>.Singleton.serverTime;
            m_time.text = m_state + " " + CodeHelper.GetWord(104601) + CodeHelper.TimeToHours(tempTime);
            if (tempTime < 1)
            {
                CancelInvoke("UpdateData1");
                this.gameObject.transform.parent.gameObject.SetActive(false);
            }
        }
    }

    private void IconBgHandler1(BaseEventData evt)
    {
        this.gameObject.transform.parent.gameObject.SetActive(false);
        // mass 0 opens the personal team dialog and mass 1 the union gather info; any other value
        // only closes the popup.
        if (m_teamData.mass == 0)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_PersonalTeam", delegate (BaseWindow a)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("PersonalTeam", m_teamid));
            });
        }
        else if (m_teamData.mass == 1)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionGatherInfo", delegate (BaseWindow varObj)
            {
                UI_UnionGatherInfo script = (UI_UnionGatherInfo)varObj;
                script.InitData(m_teamid);
            });
        }
    }

    private void IconBgHandler2(BaseEventData evt)
    {
        this.gameObject.transform.parent.gameObject.SetActive(false);
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_SpeedUpTeam", delegate (BaseWindow a)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("TeamSpeedUp", m_teamid));
        });
    }

    private void IconBgHandler3(BaseEventData evt)
    {
        // Ignores clicks while WindowManager.UIFlag is set and sets it after showing the prompt,
        // so another click can't open a second prompt until the flag is cleared.
        if (WindowManager.UIFlag) return;
        // With allowance left the prompt shows the remaining count, e.g. an allowance of 3 and
        // callnum 1 shows 2; otherwise it shows the DataValue 67 number that CallBack compares
        // against diamonds.
        if (DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getCallback() > XSingleton<UI_MapModel>.Singleton.callnum)
        {
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(104624), DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getCallback() - XSingleton<UI_MapModel>.Singleton.callnum), null,
                new System.Action(CallBack));
        }
        else
        {
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(104625), DataValue.getData(67).getNum()), null,
                new System.Action(CallBack));            
        }
        WindowManager.UIFlag = true;
    }

    private void CallBack()
    {
        // Blocks only when the allowance is used up and diamonds are below the DataValue 67
        // number; then the popup stays open and no request is sent.
        if (DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getCallback() <= XSingleton<UI_MapModel>.Singleton.callnum && CodeHelper.GetDiamond() < DataValue.getData(67).getNum())
        {
            CodeHelper.CommonTip(CodeHelper.GetWord(50054), CodeHelper.GetWord(1107), null, false);
            return;
        }
        this.gameObject.transform.parent.gameObject.SetActive(false);
        XSingleton<WorldMap.MapManager>.Singleton.m_clickBackBtn = true;
        XSingleton<UI_MapModel>.Singleton.SendCCallBack(m_teamid);
    }

    private void OnDisable()
    {
        // Cancels the countdown only while this object's own active flag is still set, such as
        // when a parent is deactivated.
        if (this.gameObject.activeSelf)
        {
            CancelInvoke("UpdateData1");
        }
    }

    private void OnDestroy()
    {
        // Each button is checked because a referenced object may already be destroyed during
        // teardown.
        if (iconbg1Btn)
        {
            ExtensionUtil.removeClickEvent(iconbg1Btn, this.IconBgHandler1);
        }

        if (iconbg2Btn)
        {
            ExtensionUtil.removeClickEvent(iconbg2Btn, this.IconBgHandler2);
        }

        if (iconbg3Btn)
        {
            ExtensionUtil.removeClickEvent(iconbg3Btn, this.IconBgHandler3);
        }
    }
}
