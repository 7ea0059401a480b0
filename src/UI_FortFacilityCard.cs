/*
 * Drives a single wall-facility card. Init binds the widgets once and then fills them from a
 * DataWallskill record and the fort's stored state: resource costs, boosted repair rate, level,
 * endurance and the repair button state. A facility above the building's level shows only a lock
 * clock. A pending repair timer starts a one-second countdown, and when it ends the card publishes
 * "RepairFast" so the owning panel can recheck its one-key button. The repair button sends CRepair
 * after checking resources, endurance and the diamond cost, and the icon opens a skill tooltip
 * whose value is derived from the facility's level.
 */
using System;
using System.Collections.Generic;
using SyvaTro;
using Gameplay;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;

public class UI_FortFacilityCard : MonoBehaviour
{
    private Text txt;
    private TMPro.TextMeshProUGUI nameTxt;
    private TMPro.TextMeshProUGUI needTxt;
    private TMPro.TextMeshProUGUI addTxt;
    private TMPro.TextMeshProUGUI durableTxt;
    private TMPro.TextMeshProUGUI clockTxt;
    private TMPro.TextMeshProUGUI diomandTxt;
    private TMPro.TextMeshProUGUI lvTxt;
    private TMPro.TextMeshProUGUI repairBtnTxt;
    private TMPro.TextMeshProUGUI timeTxt;
    private Image icon;
    private Image point;
    private GameObject info;
    private GameObject clock;
    private GameObject diomand;
    private GameObject repairBtn;
    private GameObject red;
    private GameObject tipBtn;
    private Slider progress;
    /// <summary>
    /// These three lists hold the widgets for up to three cost slots, matched by index: 0 maps to
    /// res1, up to 2 for res3.
    /// </summary>
    private List<TMPro.TextMeshProUGUI> resourceNum = new List<TMPro.TextMeshProUGUI>();
    private List<Image> resourceImg = new List<Image>();
    private List<Image> resourceBg = new List<Image>();
    /// <summary>
    /// Seconds left on the repair timer. UpdateData counts it down once per second.
    /// </summary>
    private int haveTime;
    private int id = -1;
    /// <summary>
    /// Whether the player holds enough of every cost resource. Init recomputes it, and both click
    /// and the owning panel's GetRes call read it.
    /// </summary>
    private bool res = true;
    private DataWallskill datas;
    private Build Build;

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void OnDestroy()
    {
        repairBtn.RemoveClickEvent(click);
        // Stops the repeating countdown so UpdateData does not keep running after the card is
        // gone.
        CancelInvoke("UpdateData");
    }

    public void Init(DataWallskill data, Build build)
    {
        Build = build;
        // nameTxt is only null before the first Init, so child lookup and the repair click binding
        // happen once per card instance.
        if (nameTxt == null)
        {
            info = InterfaceHelper.FindChid(transform, "info");
            clock = InterfaceHelper.FindChid(transform, "clock");
            diomand = InterfaceHelper.FindChid(info.transform, "rightPart/diomand");
            repairBtn = InterfaceHelper.FindChid(info.transform, "rightPart/repairBtn");
            tipBtn = InterfaceHelper.FindChid(transform, "iconBg");
            red = InterfaceHelper.FindChid(tipBtn.transform, "redBg");

            txt = InterfaceHelper.GetComponent<Text>(info.transform, "sliderStr");
            nameTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(tipBtn.transform, "name");
            needTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(info.transform, "consumeStr");
            addTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(info.transform, "greenCount/Text");
            durableTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(info.transform, "slider/Text");
            clockTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "clock/Text");
            diomandTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(diomand.transform, "count");
            lvTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(tipBtn.transform, "count");
            repairBtnTxt =
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(info.transform, "rightPart/repairBtn/Text");
            timeTxt =
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(info.transform, "rightPart/timeText");
            icon = InterfaceHelper.GetComponent<Image>(tipBtn.transform, "icon");
            point = InterfaceHelper.GetComponent<Image>(info.transform, "dian");
            progress = InterfaceHelper.GetComponent<Slider>(info.transform, "slider");
            // Runs for i = 1, 2, 3 to collect the res1..res3 slot widgets, which fixes the list
            // size at three.
            for (var i = 1; i < 4; i++)
            {
                var img = InterfaceHelper.GetComponent<Image>(info.transform, "consumeGrid/res" + i + "/icon");
                resourceImg.Add(img);
                var bg = InterfaceHelper.GetComponent<Image>(info.transform, "consumeGrid/res" + i);
                resourceBg.Add(bg);
                var num =
                    InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(info.transform, "consumeGrid/res" + i + "/Text");
                resourceNum.Add(num);
            }

            repairBtn.AddClickEvent(click);
        }

        datas = data;
        id = data.getFacilityid();
        repairBtnTxt.text = CodeHelper.GetWord(107705) /*免费修理*/;
        txt.text = CodeHelper.GetWord(100241) /*耐久恢复速度*/;
        needTxt.text = CodeHelper.GetWord(96001) /*资源获得*/ + "：";
        diomandTxt.text = "" + data.getFresh();
        var add = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALLSKILL_REPAIR);
        // Applies the percentage bonus: with getRepair() = 10 and add = 50, value = 10 * (0.5 + 1)
        // = 15, shown as "+15". The cast to int truncates any fraction.
        var value = data.getRepair() * ((float) add / 100 + 1);
        addTxt.text = "+" + (int) value;
        var skillData = DataHeroskill.getData(data.getSkill());
        nameTxt.text = CodeHelper.GetWord(skillData.getName());
        AtlasHelper.SetSkillTexture(icon, data.getIcon()); //技能图标
        var resource = XSingleton<DataHelper>.Singleton.GetExpend(data.getNeed()); //修理所需资源
        // Assume affordable, then let any slot whose owned amount is below its cost clear the
        // flag.
        res = true;
        for (var i = 0; i < 3; i++)
        {
            // A record with fewer than three costs hides the unused slots. With two costs, the
            // slot at index 2 is switched off.
            if (i >= resource.Count)
            {
                resourceBg[i].gameObject.SetActive(false);
            }
            else
            {
                resourceBg[i].gameObject.SetActive(true);
                AtlasHelper.SetTexture(resourceImg[i], resource[i].getType(), resource[i].getItem());
                resourceNum[i].text = CodeHelper.SetTextNumberPub(resource[i].getNum());

                if (CodeHelper.GetResNumByID(resource[i].getItem()) < resource[i].getNum())
                {
                    res = false;
                }
            }
        }

        //判断等级是否满足
        if (data.getOpen() > build.level)
        {
            info.SetActive(false);
            lvTxt.gameObject.SetActive(false);
            clock.SetActive(true);
            clockTxt.text = string.Format(CodeHelper.GetWord(107703), data.getOpen()) /*{0}星解锁*/;
        }
        else
        {

            //设置按钮响应
            CodeHelper.SetShader(repairBtn.GetComponent<Image>(), eBtnEffectTpye.None);
            // Removing before adding keeps exactly one tips handler attached, however many times
            // Init runs.
            tipBtn.gameObject.RemoveClickEvent(tips);
            tipBtn.gameObject.AddClickEvent(tips);

            var s = XSingleton<FortManager>.Singleton.GetBaseData(data.getFacilityid());
            info.SetActive(true);
            lvTxt.gameObject.SetActive(true);

            lvTxt.text = "" + (s.lv + XSingleton<FortManager>.Singleton.GetBaseLvAddition(s.baseid));
            clock.SetActive(false);

            durableTxt.text = s.endurance + "/" + (s.enduranceMax + XSingleton<FortManager>.Singleton.GetBaseEnduceAdd(s.baseid));
            // The * 1f forces float division. With endurance 30, enduranceMax 100 and a bonus of
            // 20, the slider value is 30 / 120 = 0.25.
            progress.value = s.endurance / ((s.enduranceMax
                                             + XSingleton<FortManager>.Singleton.GetBaseEnduceAdd(s.baseid)) * 1f);
            if (s.endurance == 0)
            {
                red.SetActive(true);
            }
            else
            {
                red.SetActive(false);
            }

            // A future timer means a paid speed-up: the diamond cost and countdown are shown, and
            // any earlier countdown is cancelled before a new one starts at once and repeats each
            // second.
            if (s.time > XSingleton<LoginManager>.Singleton.serverTime)
            {
                haveTime = s.time - XSingleton<LoginManager>.Singleton.serverTime;
                repairBtnTxt.text = CodeHelper.GetWord(107706) /*加速修理    */;
                diomand.SetActive(true);
                timeTxt.gameObject.SetActive(true);
                CancelInvoke("UpdateData");
                InvokeRepeating("UpdateData", 0, 1f);
            }
            else
            {
                // With no timer, the button is greyed only when resources fall short.
                if (!res)
                {
                    CodeHelper.SetShader(repairBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
                }
                diomand.SetActive(false);
                timeTxt.gameObject.SetActive(false);
                repairBtnTxt.text = CodeHelper.GetWord(107705) /*免费修理*/;
            }

            // At full boosted endurance the button is greyed whatever the timer state. This runs
            // after the branches above so it takes precedence.
            if (s.endurance == s.enduranceMax + XSingleton<FortManager>.Singleton.GetBaseEnduceAdd(s.baseid))
            {
                CodeHelper.SetShader(repairBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
            }
        }
    }

    /// <summary>
    /// Fills the skill box description with a computed value. Facility id 4 uses the raw scaled
    /// skill value. Ids other than 1 and 4 multiply that value by the wall's attack plus the attack
    /// bonus. Id 1 shows the wall's life and its defence plus the defence bonus.
    /// </summary>
    private void tips()
    {
        var baseInfoData = XSingleton<FortManager>.Singleton.GetBaseData(datas.getFacilityid());
        var data = XSingleton<DataHelper>.Singleton.GetSkillData(datas.getSkill());
        var skillData = DataHeroskill.getData(datas.getSkill());

        if (datas.getFacilityid() == 4)
        {
            var lv = baseInfoData.lv + XSingleton<FortManager>.Singleton.GetBaseLvAddition(baseInfoData.baseid);
            // Level is floored at 1 so that the per-level term add[0] * (lv - 1) is never
            // negative.
            if (lv <= 0)
                lv = 1;
            var value = skillData.getValue();
            var add = skillData.getAdd();
            // With value[0] = 200, add[0] = 50 and lv = 3, v = 200 + 50 * 2 = 300, which the next
            // line turns into 3.
            float v = value[0] + add[0] * (lv - 1);
            v = v / 100 * 1;
            data.des = string.Format(CodeHelper.GetWord(skillData.getDes()), v);
        }
        else if(datas.getFacilityid() != 1)
        {
            var lv = baseInfoData.lv + XSingleton<FortManager>.Singleton.GetBaseLvAddition(baseInfoData.baseid);
            if (lv <= 0)
                lv = 1;
            var value = skillData.getValue();
            var add = skillData.getAdd();
            float v = value[0] + add[0] * (lv - 1);
            v = v / 100 * 1 * (DataWall.getData(Build.level).getAtk() + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALL_ATK));
            data.des = string.Format(CodeHelper.GetWord(skillData.getDes()), v);
        }
        else
        {
            data.des = string.Format(CodeHelper.GetWord(skillData.getDes()),
                DataWall.getData(Build.level).getLife(),
                DataWall.getData(Build.level).getDef() + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.WALL_DEF));
        }
        XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(data, icon.transform);
    }

    /// <summary>
    /// Called each second through InvokeRepeating. The current value is shown and then decremented,
    /// so haveTime = 2 displays 2 and then 1, and resets on the third call.
    /// </summary>
    private void UpdateData()
    {
        if (haveTime <= 0)
        {
            CancelInvoke("UpdateData");
            diomand.SetActive(false);
            repairBtnTxt.text = CodeHelper.GetWord(107705) /*免费修理*/;
            timeTxt.gameObject.SetActive(false);            
            // Tells the owning panel that a facility has come off cooldown, so it can relight the
            // one-key repair button.
            XSingleton<EventManager>.Singleton.Publish(new EventData("RepairFast", null, null));
        }
        else
        {
            timeTxt.text = CodeHelper.ConvertTimeToHours(haveTime);
            haveTime--;
        }
    }

    /// <summary>
    /// Guards are checked in order: missing resources show a tip, full endurance does nothing, and
    /// a running timer needs at least getFresh() diamonds. Only then is CRepair sent with this
    /// card's facility id.
    /// </summary>
    private void click()
    {
        XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.RepairFast);
        if (!res)
        {
            CodeHelper.SimpleTips(101263);
            return;
        }
        var data = XSingleton<FortManager>.Singleton.GetBaseData(datas.getFacilityid());
        if (data.endurance == data.enduranceMax + XSingleton<FortManager>.Singleton.GetBaseEnduceAdd(data.baseid))
            return;
        if (data.time > XSingleton<LoginManager>.Singleton.serverTime
            && CodeHelper.GetDiamond() < datas.getFresh())
        {
            CodeHelper.SimpleTips(18);
            return;
        }

        var msg = new Org.Star.Io.Protobuf.CRepair();
        msg.Id = id;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CRepair);
    }

    /// <summary>
    /// Read by UI_FortFacility after Init, so it reflects the resource check from the latest Init.
    /// </summary>
    public bool GetRes()
    {
        return res;
    }
}
