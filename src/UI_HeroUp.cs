/*
 * Runs a hero level-up panel where holding one of four experience items previews the gain locally,
 * and the real use requests go out only when the panel closes. Init copies the hero's level and
 * experience into temporary counters and loads level rows for the hero's level and for the lord
 * level, which caps the hero. Each press on a UI_HeroUpItem calls _SetUseNumBySlider, which may
 * ask for confirmation when experience would pass the cap. Excute then advances the counters,
 * redraws the bar and tallies uses in curUses. closeHandler sends one request per tallied item
 * kind.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PrineLia;
using SyvaTro;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;
using DG.Tweening;
using BRIRINIA;

public class UI_HeroUp : BaseDialog
{
    GameObject blackBtn;
    public Image m_heroIcon;
    public Image m_heroIconBG;
    public Slider m_levBar;
    public TextMeshProUGUI m_oldLev;
    public TextMeshProUGUI m_newLev;
    public Text m_exp;
    public TextMeshProUGUI m_name;
    public TextMeshProUGUI m_tip;
    public TextMeshProUGUI m_title;
    public UI_HeroUpItem m_item1;
    public UI_HeroUpItem m_item2;
    public UI_HeroUpItem m_item3;
    public UI_HeroUpItem m_item4;

    /// <summary>
    /// Maps an item index (1 to 4) to how many of that item were used this session; it is summed
    /// per press and emptied once the requests are sent.
    /// </summary>
    Dictionary<int, int> curUses = new Dictionary<int, int>();
    /// <summary>
    /// Experience granted by one unit of the item last pressed. The confirm callback in
    /// _SetUseNumBySlider reads it when the user answers, not when the dialog opened.
    /// </summary>
    int m_tempExp = 0;
    /// <summary>
    /// Experience inside the previewed level, shown as the bar's value; it restarts from the
    /// overflow whenever the preview levels up.
    /// </summary>
    int m_tempHeroExp = 0;
    /// <summary>
    /// The hero's current experience plus all experience previewed in this session. Added to
    /// curexplev, it is compared with the cap's cumulative total and used to find the level.
    /// </summary>
    int m_tempExpCount = 0;

    /// <summary>
    /// Previewed hero level. The items read it so they play no sound once it reaches the lord
    /// level.
    /// </summary>
    public int m_tempNewLv = 0;

    DataHerogrow herogrow;
    /// <summary>
    /// Row for the lord's level; its cumulative experience is the most a hero can hold before
    /// further use is reported as overflow.
    /// </summary>
    DataHerogrow maxHerogrow;
    HeroData curHeroData;

    [SerializeField] private Image lvupimage = null;
    [SerializeField] private Transform lvupobj = null;
    [SerializeField] private ArtsEffectDepth lvupEffect;

    /// <summary>
    /// -1 means the level-up effect has not been initialised; otherwise it holds the delay that
    /// Init returned, which is used before the text tween starts.
    /// </summary>
    float artsCallBackTime = -1;

    public override void Init()
    {
        base.Init();
        blackBtn = InterfaceHelper.FindChid(transform, "root/bg/close");
        m_title.text = CodeHelper.GetWord(95064);
        m_tip.text = CodeHelper.GetWord(95065);

        curHeroData = XSingleton<HeroManager>.Singleton.GetCurHeroData();//武将数据
        // The preview starts from the hero's real state, so closing without pressing anything
        // sends nothing and changes nothing.
        m_tempNewLv = curHeroData.curLev;
        m_tempHeroExp = curHeroData.curexp;
        m_tempExpCount = curHeroData.curexp;

        herogrow = DataHerogrow.getData(m_tempNewLv);
        maxHerogrow = DataHerogrow.getData(XSingleton<LoginManager>.Singleton.level);

        // Runs before the four items are initialised, because each item's Init reads prop_data for
        // its own index.
        XSingleton<HeroManager>.Singleton.PropNumHandler();
        m_item1.Init(1, this);
        m_item2.Init(2, this);
        m_item3.Init(3, this);
        m_item4.Init(4, this);

        AtlasHelper.SetTexture(m_heroIcon, curHeroData.icon);
        AtlasHelper.SetColorTexture(m_heroIconBG, curHeroData.quality);
        m_name.text = curHeroData.name;
        m_oldLev.text = string.Format("Lv.{0}/Lv.{1}", curHeroData.curLev, XSingleton<LoginManager>.Singleton.level);
        m_levBar.minValue = 0;
        m_levBar.maxValue = herogrow.getExp();
        m_levBar.value = m_tempHeroExp;

        // Shows the experience still needed to reach the next level, for example 500 needed minus
        // 120 held gives 380.
        m_exp.text = CodeHelper.GetWord(95066) + " " + (herogrow.getExp() - curHeroData.curexp);

        blackBtn.AddClickEvent(closeHandler);
    }

    void SendMessageByUses()
    {
        if (curUses.Count <= 0)
        {
            return;
        }
        foreach (KeyValuePair<int, int> curUse in curUses)
        {
            // Sends one request per item kind with the summed count rather than one per press.
            XSingleton<UI_HeroModel>.Singleton.SendCHeroUp(XSingleton<HeroManager>.Singleton.prop_data[curUse.Key].id, curUse.Value, XSingleton<HeroManager>.Singleton.m_curHeroID);
        }
        curUses.Clear();
    }

    bool isCd = false;
    /// <summary>
    /// Holding a button fires many presses, so a tip is shown at most once per second; the Cd
    /// method re-arms it one second after each tip is shown.
    /// </summary>
    void SimpleTips(int index)
    {
        if (isCd)
        {
            return;
        }
        isCd = true;
        Invoke("Cd", 1);
        CodeHelper.SimpleTips(index);
    }

    void Cd()
    {
        isCd = false;
        CancelInvoke("Cd");
    }

    /// <summary>
    /// 根据滑动条获取使用数量
    /// </summary>
    public int _SetUseNumBySlider(int num, int index)
    {
        // At the cap no experience is added and 0 is returned, so the pressing item keeps its
        // count.
        if (m_tempNewLv >= XSingleton<LoginManager>.Singleton.level)
        {
            m_oldLev.text = "Lv." + XSingleton<LoginManager>.Singleton.level + " MAX";
            SimpleTips(95039);
            return 0;
        }

        m_tempExp = XSingleton<HeroManager>.Singleton.prop_data[index].num1;
        // For example, with curexplev 1000, 400 already counted and 300 per item, the total of
        // 1700 is checked against the cap's cumulative experience, say 1500. It exceeds the cap by
        // 200, which the confirm text shows.
        if (curHeroData.curexplev + m_tempExpCount + m_tempExp > maxHerogrow.getSumexp())
        {
            string msg = CodeHelper.GetWord(95038);
            // The dialog answers later, so this path returns 0 at once. If the user confirms,
            // Excute applies the experience, and Beyond on the matching item removes the unit the
            // press did not deduct.
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref msg) + (curHeroData.curexplev + m_tempExpCount + m_tempExp - maxHerogrow.getSumexp()), null, () =>
                {
                    Excute(num, index);
                    if (index == 1)
                    {
                        m_item1.Beyond();
                        return;
                    }
                    if (index == 2)
                    {
                        m_item2.Beyond();
                        return;
                    }
                    if (index == 3)
                    {
                        m_item3.Beyond();
                        return;
                    }
                    if (index == 4)
                    {
                        m_item4.Beyond();
                        return;
                    }
                });
        }
        else
        {
            return Excute(num, index);
        }

        // Reached only when the confirmation was shown, so the caller deducts nothing yet.
        return 0;
    }

    int Excute(int num, int index)
    {
        m_tempHeroExp += m_tempExp;
        m_tempExpCount += m_tempExp;
        // Reloads the row for the previewed level, since an earlier press may have raised it.
        herogrow = DataHerogrow.getData(m_tempNewLv);
        if (m_tempHeroExp >= herogrow.getExp())
        {
            // The new level is worked out from the hero's total experience rather than by adding
            // one, so a single item can skip several levels.
            m_tempNewLv = XSingleton<HeroManager>.Singleton.HeroExpByLev(curHeroData.curexplev + m_tempExpCount);
            PlayLevelUpEffect();
            herogrow = DataHerogrow.getData(m_tempNewLv);
            // For example, a total of 1700 with the new level's cumulative experience at 1600
            // leaves 100 on the bar.
            m_tempHeroExp = curHeroData.curexplev + m_tempExpCount - herogrow.getSumexp();
        }
        // At the cap the bar is drawn empty with a maximum of 1, and the remaining-experience text
        // is replaced.
        if (m_tempNewLv >= XSingleton<LoginManager>.Singleton.level)
        {
            m_exp.text = CodeHelper.GetWord(111208);
            m_oldLev.text = "Lv." + XSingleton<LoginManager>.Singleton.level + " MAX";
            m_levBar.minValue = 0;
            m_levBar.maxValue = 1;
            m_levBar.value = 0;
        }
        else
        {
            m_exp.text = CodeHelper.GetWord(95066) + " " + (herogrow.getExp() - m_tempHeroExp);
            m_oldLev.text = string.Format("Lv.{0}/Lv.{1}", m_tempNewLv, XSingleton<LoginManager>.Singleton.level);
            m_levBar.minValue = 0;
            m_levBar.maxValue = herogrow.getExp();
            m_levBar.value = m_tempHeroExp;
        }

        //算存入的数量
        if (curUses.ContainsKey(index))
        {
            curUses[index] += num;
        }
        else
        {
            curUses.Add(index, num);
        }
        // Returning num lets the pressing item deduct the same count that was tallied here.
        return num;
    }

    private void PlayLevelUpEffect()
    {
        if (artsCallBackTime < 0)
        {
            // The effect is initialised only once; later level-ups reuse the stored delay.
            artsCallBackTime = lvupEffect.Init(windowRoot);
        }

        lvupEffect.Play();

        lvupobj.gameObject.SetActive(true);
        // Moves the text up to local Y 200 after the effect delay, then hides it and lowers it by
        // 60.
        lvupobj.DOLocalMoveY(200, 0.3f).SetDelay(artsCallBackTime).OnComplete(() =>
        {
            lvupobj.gameObject.SetActive(false);
            lvupobj.transform.localPosition -= Vector3.up * 60;
        });

        lvupimage.enabled = true;
        // Fades the flash in to 0.7 alpha over 0.2 seconds, then hides it and resets its alpha to
        // 0.
        lvupimage.DOColor(new Color(1, 1, 1, 0.7f), 0.2f).OnComplete(() =>
        {
            lvupimage.enabled = false;
            lvupimage.color = new Color(1, 1, 1, 0);
        });
    }

    public override void Enter()
    {
        base.Enter();
    }

    public override void Disable()
    {
        base.Disable();
    }

    void closeHandler(BaseEventData evt)
    {
        m_tempExp = 0;
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
        // Sends the tallied uses after asking the window manager to remove the panel; m_tempExp is
        // cleared first.
        SendMessageByUses();
    }

    public override void OnDestroy()
    {
        if (blackBtn)
        {
            // The listener is removed only if Init found the close button.
            blackBtn.removeClickEvent(closeHandler);
        }
        base.OnDestroy();
    }
    public override void Tick(float deltaTime)
    {

    }
}

/// <summary>
/// 升级item
/// </summary>
public class UI_HeroUpItem : MonoBehaviour
{
    Image iconbg;
    Image icon;
    TextMeshProUGUI addexp;
    TextMeshProUGUI num;

    int tmpMaxNum;
    int index;

    UI_HeroUp herpUp;
    GameObject button;

    /// <summary>
    /// The index picks this item's prop_data row: num is the number held and num1 is the experience
    /// per unit. Press events are wired here, so Init must run before the item reacts.
    /// </summary>
    public void Init(int i, UI_HeroUp up)
    {
        index = i;
        herpUp = up;
        tmpMaxNum = XSingleton<HeroManager>.Singleton.prop_data[index].num;
        iconbg = InterfaceHelper.GetComponent<Image>(transform, "iconbg");
        icon = InterfaceHelper.GetComponent<Image>(transform, "iconbg/icon");
        addexp = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "iconbg/addexpbg/num");
        num = InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "iconbg/itemnum");
        AtlasHelper.SetColorTexture(iconbg, XSingleton<HeroManager>.Singleton.prop_data[index].color);
        AtlasHelper.SetTexture(icon, DropType.PROP, XSingleton<HeroManager>.Singleton.prop_data[index].id);
        addexp.text = XSingleton<HeroManager>.Singleton.prop_data[index].num1.ToString();
        num.text = tmpMaxNum.ToString();
        button = InterfaceHelper.FindChid(transform, "iconbg");
        EventTriggerListener.Get(button).onDown = OnPointerDown;
        EventTriggerListener.Get(button).onPress = OnPress;
    }

    private void OnPointerDown(GameObject o, PointerEventData p)
    {
        //按钮按下
        if (herpUp.m_tempNewLv >= XSingleton<LoginManager>.Singleton.level || tmpMaxNum <= 0)
        {
            return;
        }
        XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.HeroLvUp);
    }

    private void OnPress(GameObject o, PointerEventData p)
    {
        if (tmpMaxNum <= 0)
        {
            CodeHelper.SimpleTips(95046);
            return;
        }
        // Deducts whatever the panel accepted: 1 when applied, or 0 when capped or when waiting on
        // the overflow confirmation.
        tmpMaxNum -= herpUp._SetUseNumBySlider(1, index);
        num.text = tmpMaxNum.ToString();
    }

    /// <summary>
    /// Called only after the overflow confirmation, to deduct the unit the press left in place.
    /// </summary>
    public void Beyond()
    {
        if (tmpMaxNum <= 0)
        {
            CodeHelper.SimpleTips(95046);
            return;
        }
        tmpMaxNum--;
        num.text = tmpMaxNum.ToString();
    }
}

/// <summary>
/// 天赋按钮组件
/// 赋给天赋树上问号的Button组件
/// </summary>
[RequireComponent(typeof(Button))]
public class UI_TalentBtn : MonoBehaviour
{
    public TalentBtn talentbtn;

    void Start()
    {
        gameObject.AddClickEvent(OpenWindow);
    }

    public void OpenWindow()
    {
        // Stores the index (0 to 14) of this button's enum value for the talent window to read. A
        // value that matches no case leaves the previous index, and the window still opens.
        switch (talentbtn)
        {
            case TalentBtn.t0:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 0;
                break;
            case TalentBtn.t1:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 1;
                break;
            case TalentBtn.t2:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 2;
                break;
            case TalentBtn.t3:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 3;
                break;
            case TalentBtn.t4:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 4;
                break;
            case TalentBtn.t5:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 5;
                break;
            case TalentBtn.t6:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 6;
                break;
            case TalentBtn.t7:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 7;
                break;
            case TalentBtn.t8:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 8;
                break;
            case TalentBtn.t9:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 9;
                break;
            case TalentBtn.t10:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 10;
                break;
            case TalentBtn.t11:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 11;
                break;
            case TalentBtn.t12:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 12;
                break;
            case TalentBtn.t13:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 13;
                break;
            case TalentBtn.t14:
                XSingleton<HeroManager>.Singleton.m_talentIndex = 14;
                break;
        }
        XSingleton<WindowManager>.Singleton.OpenDialog("hero/UI_HeroTalent", null, false);
    }
}
