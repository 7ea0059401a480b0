/*
 * Fills and runs the city information panel of the main city window. Init caches text fields,
 * sliders, hint buttons and two event row templates found under the window root. Enter and Disable
 * attach and detach click handlers, and SetEventInfo reads city attributes and the event list to
 * fill in counts, bars and warning colours before rebuilding the event rows. The single shared
 * instance keeps the built rows between calls, so UpdateCutdownTime and ClearEventList act on
 * whatever the last SetEventInfo built. Init must run before Enter or SetEventInfo, which read the
 * cached references.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BRIRINIA;
using SyvaTro;

public class MainCityEvents
{
    /// <summary>
    /// Category of a city event in the list, its table type / 100 - 1 (UIEventsManager.GetEventType);
    /// also the index of its colour in MainCityEventItem. Wait is the one the player acts on
    /// (ClickItem opens its tip); Information is the harmful kind (CityEventType.Harm).
    /// </summary>
    public enum EventType
    {
        Complete = 0,
        Wait = 1,
        Information = 2
    }

    private UI_MainCity mcity = null;
    private TMPro.TextMeshProUGUI bnum;
    private TMPro.TextMeshProUGUI hnum;
    private TMPro.TextMeshProUGUI gnum;
    private TMPro.TextMeshProUGUI popu;
    private TMPro.TextMeshProUGUI job;
    private TMPro.TextMeshProUGUI amuse;
    private TMPro.TextMeshProUGUI amb;
    private Text stxt;
    private Slider boom;
    private Slider happy;
    private Slider god;
    /// <summary>
    /// Six hint buttons named "p0" to "p5"; ClickHotBtn reads the index back from the name, so the
    /// array length and the child names must agree.
    /// </summary>
    private GameObject[] pHotBtns = new GameObject[6];
    /// <summary>
    /// Hidden row templates: evt1 is cloned for triggering, non-dangerous events and evt0 for all
    /// others.
    /// </summary>
    private GameObject evt0;
    private GameObject evt1;
    private GameObject pc0;
    private GameObject pc1;
    private GameObject pc2;
    private GameObject pc3;
    /// <summary>
    /// Rows built by the last SetEventList; ClearEventList destroys and empties them.
    /// </summary>
    private List<MainCityEventItem> cityEventItemList = new List<MainCityEventItem>();
    /// <summary>
    /// List last fetched from UIEventsManager in SetProperty and walked by SetEventList.
    /// </summary>
    private List<CityEventData> edata;

    /// <summary>
    /// Created when the class loads, so its widget references stay null until Init has run.
    /// </summary>
    private static MainCityEvents _instance = new MainCityEvents();
    public static MainCityEvents Instance()
    {
        return _instance;
    }

    public void Init(UI_MainCity mcity)
    {
        this.mcity = mcity;
        Transform gTF = mcity.GetRoot();
        Transform cUI = gTF.Find("content/ParentUI_Infomation");
        bnum = cUI.FindComponent<TMPro.TextMeshProUGUI>("bnum");
        hnum = cUI.FindComponent<TMPro.TextMeshProUGUI>("hnum");
        gnum = cUI.FindComponent<TMPro.TextMeshProUGUI>("gnum");
        bnum = cUI.FindComponent<TMPro.TextMeshProUGUI>("bnum");
        popu = cUI.FindComponent<TMPro.TextMeshProUGUI>("popu");
        job = cUI.FindComponent<TMPro.TextMeshProUGUI>("job");
        amuse = cUI.FindComponent<TMPro.TextMeshProUGUI>("amuse");
        amb = cUI.FindComponent<TMPro.TextMeshProUGUI>("amb");
        stxt = cUI.FindComponent<Text>("stxt");
        boom = cUI.FindComponent<Slider>("boom");
        happy = cUI.FindComponent<Slider>("happy");
        god = cUI.FindComponent<Slider>("god");

        // Transform.Find returns null for a missing child, so a panel without a matching "p" child
        // makes the .gameObject access throw.
        for (int i = 0; i < pHotBtns.Length; i++)
        {
            pHotBtns[i] = cUI.Find("p" + i).gameObject;
        }

        evt0 = cUI.Find("EScroll/Viewport/Content/evt0").gameObject;
        evt1 = cUI.Find("EScroll/Viewport/Content/evt1").gameObject;
        // Templates stay hidden so that only the activated clones show in the list.
        evt0.SetActive(false);
        evt1.SetActive(false);

        pc0 = cUI.Find("pc0").gameObject;
        pc1 = cUI.Find("pc1").gameObject;
        pc2 = cUI.Find("pc2").gameObject;
        pc3 = cUI.Find("pc3").gameObject;
    }

    public void Enter()
    {
        AddListener();
    }

    public void SetEventInfo()
    {
        SetProperty();
    }

    private void SetProperty()
    {
        edata = UIEventsManager.Instance().GetCityEventsList();
        stxt.text = string.Format(CodeHelper.GetWord(100197), UIEventsManager.Instance().GetSatisfactionValue());

        float percent = 0;
        int total = 0;
        int value = 0;
        // One table value is the denominator for all three bars. With total 100 and a BOOM value
        // of 150, the text reads "150/100" and the ratio 1.5 is clamped to a full bar.
        total = DataValue.getData(141).getNum();
        value = CodeHelper.GetAttrsNumByType(AttrType.BOOM);
        bnum.text = value + "/" + total;
        percent = (float)value / (float)total;
        percent = percent > 1 ? 1 : percent;
        boom.value = percent;

        value = CodeHelper.GetAttrsNumByType(AttrType.HAPPYNESS);
        hnum.text = value + "/" + total;
        percent = (float)value / (float)total;
        percent = percent > 1 ? 1 : percent;
        happy.value = percent;

        value = CodeHelper.GetAttrsNumByType(AttrType.LUCKY);
        gnum.text = value + "/" + total;
        percent = (float)value / (float)total;
        percent = percent > 1 ? 1 : percent;
        god.value = percent;

        // Population is the PERSION attribute plus its event addition; total2 is then the
        // denominator for job, amusement and environment.
        int num = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.PEOPLE_EVENTADD);
        int total2 = CodeHelper.GetAttrsNumByType(AttrType.PERSION) + num;
        int total3 = total2;
        popu.text = total2.ToString();
        num = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.JOB_EVENTADD);
        value = CodeHelper.GetAttrsNumByType(AttrType.JOB) + num;
        job.text = value + "/" + total2;
        total = DataValue.getData(140).getNum();
        // Table value 140 is a tolerance in percent. With population 200 and tolerance 10 the
        // allowed job range is 180 to 220, so 170 turns red and 200 stays white.
        if (value < total3 * ((100 - total) / 100f) || value > total3 * ((100 + total) / 100f))
        {
            job.color = Color.red;
        }
        else
        {
            job.color = Color.white;
        }
        num = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.HAPPY_EVENTADD);
        value = CodeHelper.GetAttrsNumByType(AttrType.FUN) + num;
        amuse.text = value + "/" + total2;
        // Amusement is red only when below the population; equal or higher is white.
        if (value < total2)
        {
            amuse.color = Color.red;
        }
        else
        {
            amuse.color = Color.white;
        }
        num = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.ENVIRONMENT_EVENTADD);
        value = CodeHelper.GetAttrsNumByType(AttrType.ENVIRONMENT) + num;
        amb.text = value + "/" + total2;
        if (value < total2)
        {
            amb.color = Color.red;
        }
        else
        {
            amb.color = Color.white;
        }

        SetEventList();
    }

    private void SetEventList()
    {
        // Rows are rebuilt from scratch on every call rather than reused.
        ClearEventList();
        MainCityEventItem cell = null;
        CityEventData data;
        GameObject go = null;
        bool isTip = false;
        for (int i = 0; i < edata.Count; i++)
        {
            data = edata[i];
            isTip = false;
            // A triggering event that is not dangerous gets the evt1 row with isTip false; every
            // other event gets evt0 with isTip true.
            if (UIEventsManager.IsEventTriggering(data) && !UIEventsManager.IsDanger(data))
            {
                go = GameObject.Instantiate(evt1);
            }
            else
            {
                go = GameObject.Instantiate(evt0);
                isTip = true;
            }
            // Clones go under the templates' parent, the scroll content, so they appear in the
            // list.
            Util.AddParent(evt0.transform.parent, go.transform);
            cell = go.GetComponent<MainCityEventItem>();
            go.SetActive(true);
            cell.Init(data, isTip);
            cityEventItemList.Add(cell);
        }
        for (int i = edata.Count; i < cityEventItemList.Count; i++)
        {
            cityEventItemList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The event is only checked for null; each row then refreshes its own countdown.
    /// </summary>
    public void UpdateCutdownTime(CityEventData data)
    {
        if (data != null)
        {
            for (int i = 0; i < cityEventItemList.Count; i++)
            {
                cityEventItemList[i].SetCutdownTime();
            }
        }
    }

    private void ClearEventList()
    {
        for (int i = 0; i < cityEventItemList.Count; i++)
        {
            // DestroyImmediate removes the old rows at once, so they never sit beside the rebuilt
            // ones in the same frame.
            GameObject.DestroyImmediate(cityEventItemList[i].gameObject);
        }
        cityEventItemList.Clear();
    }

    /// <summary>
    /// Only triggering events of type 1 (Wait in the enum above) open the tip dialog; other clicks
    /// do nothing.
    /// </summary>
    public void ClickItem(CityEventData data)
    {
        if (UIEventsManager.IsEventTriggering(data))
        {
            int type = UIEventsManager.GetEventType(data);
            if (type == 1)
            {
                // The tip gets its event in the callback, once the dialog window object is
                // available.
                XSingleton<WindowManager>.Singleton.OpenDialog("maincity/UI_CityEventTip", delegate (BaseWindow varObj)
                {
                    UI_CityEventTip winObj = (UI_CityEventTip)varObj;
                    winObj.SetTip(data);
                }, false);
            }
        }
    }

    public void Disable()
    {
        RemoveListener();
    }

    private void AddListener()
    {
        for (int i = 0; i < pHotBtns.Length; i++)
        {
            // Assigning onClick replaces any earlier handler, so calling Enter again does not
            // stack handlers on the hint buttons.
            EventTriggerListener.Get(pHotBtns[i]).onClick = ClickHotBtn;
        }
        pc0.AddClickEvent(ClickPc0);
        pc1.AddClickEvent(ClickPc1);
        pc2.AddClickEvent(ClickPc2);
        pc3.AddClickEvent(ClickPc3);
    }

    private void RemoveListener()
    {
        // Null checks let teardown run even when Init never ran or the objects were already
        // destroyed.
        if (pc0 != null)
            pc0.removeClickEvent(ClickPc0);
        if (pc1 != null)
            pc1.removeClickEvent(ClickPc1);
        if (pc2 != null)
            pc2.removeClickEvent(ClickPc2);
        if (pc3 != null)
            pc3.removeClickEvent(ClickPc3);
    }

    private void ClickPc0(BaseEventData evt)
    {
        int num = XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.PEOPLE_EVENTADD);
        // The bubble shows the maximum population and a low mark as a table percentage of it. With
        // 1000 and 60 percent, lownum is 600, and the int cast truncates fractions.
        int basenum = CodeHelper.GetAttrsNumByType(AttrType.PERSON_MAX) + num;
        float basepercent = DataValue.getData(153).getNum() / 100f;
        int lownum = (int)(basenum * basepercent);
        string desc = CodeHelper.GetWord(112006) + basenum + "\n" + CodeHelper.GetWord(112007) + lownum;
        XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(desc, pc0.transform, false, 0);
    }

    private void ClickPc1(BaseEventData evt)
    {
        // Shows the same tolerance percent that colours the job count in SetProperty.
        XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(string.Format(CodeHelper.GetWord(112008), DataValue.getData(140).getNum()), pc1.transform, false, 0);
    }

    private void ClickPc2(BaseEventData evt)
    {
        XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(112009), pc2.transform, false, 0);
    }

    private void ClickPc3(BaseEventData evt)
    {
        XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(112010), pc3.transform, false, 0);
    }

    private void ClickHotBtn(GameObject go)
    {
        // Name "p3" becomes id 3, which selects word 117004; a name with other characters makes
        // int.Parse throw.
        int id = int.Parse(go.name.Replace("p", string.Empty));
        XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(117001 + id), go.transform, false, 0);
    }

    /// <summary>
    /// Detaches click handlers, destroys the rows and drops the window reference; the cached
    /// widgets are kept.
    /// </summary>
    private void ClearThings()
    {
        RemoveListener();
        ClearEventList();
        mcity = null;
    }

    public void OnDestroy()
    {
        ClearThings();
    }
}
