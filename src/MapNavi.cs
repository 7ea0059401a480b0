/*
 * Shows the left half of the navigation bar: level, strength, power bar, experience bar and
 * portrait, with a tip bubble on the level button. Start looks up the widgets, attaches LevelTips,
 * fills values with SetNumber and subscribes to SDiff. Each SDiff sets IsResetPanel, and the next
 * Update repeats SetNumber once. OnDestroy unregisters the SDiff callback, so a destroyed panel is
 * no longer flagged.
 */
using UnityEngine;
using DG.Tweening;
using SyvaTro;
using network.socket;
using UnityEngine.EventSystems;
using UnityEngine.U2D;
using TMPro;
using UnityEngine.UI;
using network;
using Org.Star.Io.Protobuf;


public class MapNavi : MonoBehaviour
{
    Image titleImage;

    TextMeshProUGUI lv;
    TextMeshProUGUI power;
    TextMeshProUGUI fighting;
    Slider m_slider;
    GameObject levelTipsBtn;
    Slider m_sliderExe;

    bool IsResetPanel = false;

    void Start()
    {
        m_slider = InterfaceHelper.GetComponent<Slider>(this.transform, "left/bg/tili/Slider");
        
        lv = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "left/bg/lvTxt");
        power = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "left/bg/tili/txt");
        // The strength text sits one level deeper here, under fighting/bg, than in MainNavi.
        fighting = InterfaceHelper.GetComponent<TextMeshProUGUI>(this.transform, "left/bg/fighting/bg/txt");

        levelTipsBtn = InterfaceHelper.FindChid(this.transform, "left/bg/fighting/bg");
        titleImage = InterfaceHelper.GetComponent<Image>(this.transform, "left/bg/head");
        m_sliderExe = InterfaceHelper.GetComponent<Slider>(this.transform, "left/bg/fighting/Slider");

        // Removing first keeps LevelTips from being attached twice to the button.
        levelTipsBtn.removeClickEvent(LevelTips);
        levelTipsBtn.AddClickEvent(LevelTips);
        SetNumber();
        InitEvt();
    }



    void SetNumber()
    {
        lv.text = XSingleton<LoginManager>.Singleton.level.ToString() + CodeHelper.GetWord(50720);
        // A max of -1 pins the bar full on a 0..1 range; otherwise it spans min..max of the level
        // row, so 100..400 with 250 experience sits halfway.
        if (BRIRINIA.DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMax() == -1)
        {
            m_sliderExe.minValue = 0;
            m_sliderExe.maxValue = 1;
            m_sliderExe.value = 1;
        }
        else
        {
            m_sliderExe.minValue = BRIRINIA.DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMin();
            m_sliderExe.maxValue = BRIRINIA.DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getMax();
            m_sliderExe.value = CodeHelper.GetAttrsNumByType(AttrType.EXP);
        }
        
        fighting.text = XSingleton<LoginManager>.Singleton.strength.ToString();
        BRIRINIA.DataLordlevel lordLevelData =  BRIRINIA.DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level);
        power.text = CodeHelper.GetAttrsNumByType(
            AttrType.POWER) + "/" + lordLevelData.getPower();
        // Float division: 45 power against a cap of 60 gives 0.75.
        m_slider.value = CodeHelper.GetAttrsNumByType(
            AttrType.POWER) * 1f / (lordLevelData.getPower()*1f);
        // Icon -1 leaves the head image unchanged.
        if (XSingleton<LoginManager>.Singleton.icon != -1 )
        {
            AtlasHelper.SetTexture(titleImage,BRIRINIA.DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon());
        }
    }

    void InitEvt()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(
            (int)CType.SDiff,
            ResetNaviInfoList);
    }

    void RemoveEvt()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(
            (int)CType.SDiff,
            ResetNaviInfoList);
    }



    void LevelTips(BaseEventData evt)
    {
        XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(CodeHelper.GetWord(30053), CodeHelper.GetWord(50107), "CityAtlas", "item_power", levelTipsBtn.transform);
    }

    void ResetNaviInfoList(ProtoBean getuid)
    {
        IsResetPanel = true;
    }

    void Update()
    {
        // Several SDiff messages within one frame lead to a single refresh.
        if (IsResetPanel)
        {
            SetNumber();
            IsResetPanel = false;
        }
    }

    void OnDestroy()
    {
        // Paired with InitEvt in Start, so the network manager stops calling into this component.
        RemoveEvt();
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    void Awake ()
    {
    }
}
