/*
 * One row of the lord buff shop. InitPanelInfoByTableID reads the buff's table entry, fills in the
 * name, description, price and icon, and uses BossBuffManager.LordBuffMap to choose between an
 * active state with a countdown and an inactive state. While the buff is active, Update refreshes
 * the countdown each frame. The row stays subscribed to "SetBuffInfo" from Start to OnDestroy and
 * rebuilds itself whenever its id is in a published list. A purchase goes OnClickBuyOnce, then an
 * optional warning, then TwoThinkBuy's confirmation, then SendBuy, which checks diamonds and sends
 * CBuyBuff.
 */
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// BUFF单项控制器
/// </summary>
public class BuffItemCtrl : MonoBehaviour
{
    public TextMeshProUGUI BuffName;
    public TextMeshProUGUI InfoTxt;

    public Button BuyBtn;
    public TextMeshProUGUI BtnText;
    public TextMeshProUGUI BuyNeedMoney;
    public TextMeshProUGUI OverTime;
    public Image buffEffect;
    public Image buffIcon;

    /// <summary>
    /// Table id of the shown buff, used by the event handler and by every buy step, so
    /// InitPanelInfoByTableID must run before any click.
    /// </summary>
    private int BuffID;
    /// <summary>
    /// True only when the stored end time was ahead of server time at the last init; it gates the
    /// per-frame countdown.
    /// </summary>
    private bool isUpdata;
    // Use this for initialization
    void Start()
    {
        AddEvt();
    }

    private void OnDestroy()
    {
        RemoveEvt();
    }
    /// <summary>
    /// 初始化显示信息
    /// </summary>
    public void InitPanelInfoByTableID(int _tableID)
    {
        BuffID = _tableID;
        var data = BRIRINIA.DataLordbuff.getData(_tableID);
        BuffName.text = CodeHelper.GetWord(data.getName());


        int show = data.getDestype();
        // Table time is in seconds, and integer division floors it to whole hours, e.g. 5400 gives
        // 1.
        int time = data.getTime() / 3600;
        float value = data.getNum();
        string str = string.Empty;
        // Destype picks how the second placeholder is shown: 1 gives the raw number; 2 gives a
        // ratio as a percent (0.15 gives "15%"); 3 appends a percent sign (15 gives "15%"); any
        // other type fills only the hours.
        if (show == 1)
        {
            str = string.Format(CodeHelper.GetWord(data.getDes()), time, value);
        }
        else if (show == 2)
        {
            str = string.Format(CodeHelper.GetWord(data.getDes()), time, (value * 100) + "%");
        }else if (show == 3)
        {
            str = string.Format(CodeHelper.GetWord(data.getDes()), time, value + "%");
        }
        else
        {
            str = string.Format(CodeHelper.GetWord(data.getDes()), time);
        }

        InfoTxt.text = str;
        BuyNeedMoney.text = "" + data.getPrice();
        OverTime.gameObject.SetActive(false);
        isUpdata = false;
        if(XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(_tableID))
        {
            // Having an entry is not enough: an end time at or before server time counts as not
            // bought, so the row offers activation again.
            if (XSingleton<BossBuffManager>.Singleton.LordBuffMap[_tableID] > XSingleton<LoginManager>.Singleton.serverTime)
            {
                //如果已购买此BUFF
                BtnText.text = CodeHelper.GetWord(107503);//加速
                OverTime.gameObject.SetActive(true);
                buffEffect.gameObject.SetActive(true);
                OverTime.text = CodeHelper.ConvertTimeToHours(XSingleton<BossBuffManager>.Singleton.LordBuffMap[_tableID] - XSingleton<LoginManager>.Singleton.serverTime);
                isUpdata = true;
            }
            else
            {
                //如果没购买此BUFF
                BtnText.text = CodeHelper.GetWord(107502);//激活
                buffEffect.gameObject.SetActive(false);
            }
        }
        else
        {
            //如果没购买此BUFF
            BtnText.text = CodeHelper.GetWord(107502);//激活
            buffEffect.gameObject.SetActive(false);
        }
        // Clearing first stops repeated inits triggered by SetBuffInfo from stacking several buy
        // handlers on the button.
        BuyBtn.onClick.RemoveAllListeners();
        BuyBtn.onClick.AddListener(OnClickBuyOnce);
        AtlasHelper.SetTexture(buffIcon,data.getIcon());
    }

    private void Update()
    {
        if (isUpdata)
        {
            // Once the remaining time reaches zero, the text stops changing and keeps its last
            // value; the row only switches state when it is initialised again.
            if(XSingleton<BossBuffManager>.Singleton.LordBuffMap[BuffID] - XSingleton<LoginManager>.Singleton.serverTime>0 )
            {
                OverTime.text = CodeHelper.ConvertTimeToHours(XSingleton<BossBuffManager>.Singleton.LordBuffMap[BuffID] - XSingleton<LoginManager>.Singleton.serverTime);
            }
        }
    }

    void AddEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("SetBuffInfo", SetBuffInfo);

    }

    void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("SetBuffInfo", SetBuffInfo);
    }

    void SetBuffInfo(EventData ev)
    {
        // The payload is the id list from BossBuffManager.Init; if this row's id is in it, the
        // whole row is rebuilt.
        List<int> list = (List<int>)ev.data;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] == BuffID)
            {
                InitPanelInfoByTableID(BuffID);
            }
        }
    }

    void OnClickBuyOnce()
    {
        var bririnia = BRIRINIA.DataLordbuff.getData(BuffID);
        // The buff whose id is config value 117 gets extra checks. First comes a cooldown of value
        // 116 counted from LoginManager.waitTime: with waitTime 1000, cooldown 600 and now 1300,
        // the purchase is blocked and the tip shows 300 remaining. Then a warning appears if any
        // of teams 1 to 4 is outside the city.
        if (BuffID == BRIRINIA.DataValue.getData(117).getNum())
        {
           
            if(XSingleton<LoginManager>.Singleton.waitTime+ BRIRINIA.DataValue.getData(116).getNum() > CodeHelper.formatTime())
            {
                CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(50755), CodeHelper.TimeToHours(XSingleton<LoginManager>.Singleton.waitTime + BRIRINIA.DataValue.getData(116).getNum() - CodeHelper.formatTime())));
                return;
            }

            // Checks stop at the first team outside; that warning's callback continues to
            // TwoThinkBuy instead of the direct call below.
            for (int i = 0; i < 4; i++)
            {
                if (XSingleton<Gameplay.TeamManager>.Singleton.IsTeamOutCity(i+1))
                {
                    CodeHelper.Common2Tip(CodeHelper.GetWord(bririnia.getName()), CodeHelper.GetWord(50754), null, TwoThinkBuy);
                    return;
                }
            }
         
        }
        TwoThinkBuy();

    }

    void TwoThinkBuy()
    {
        var bririnia = BRIRINIA.DataLordbuff.getData(BuffID);
        // The placeholders are the price, the duration in whole hours and the localized name.
        string str = string.Format(CodeHelper.GetWord(107501), bririnia.getPrice(), bririnia.getTime() / 3600, CodeHelper.GetWord(bririnia.getName()));
        CodeHelper.Common2Tip(CodeHelper.GetWord(bririnia.getName()), str, null, SendBuy);//确定购买吗？

    }

    void SendBuy()
    {
        var bririnia = BRIRINIA.DataLordbuff.getData(BuffID);
        // Diamonds are checked only after the player confirms; nothing local changes on send, so
        // the row refreshes only when a later SetBuffInfo lists its id.
        if (bririnia.getPrice() > CodeHelper.GetDiamond())
        {
            //钻石不足
            CodeHelper.CommonTip(CodeHelper.GetWord(50054), CodeHelper.GetWord(1107), null, false);
            return;
        }
        Org.Star.Io.Protobuf.CBuyBuff msg = new Org.Star.Io.Protobuf.CBuyBuff();
        msg.Buffid = BuffID;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CBuyBuff);
        XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.BuyBossBuff);
    }

}
