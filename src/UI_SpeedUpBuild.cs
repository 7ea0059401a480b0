/*
 * Drives a countdown dialog for speeding up one queued timer: a building queue, a tech job (type
 * 4), a machine (type 5), or a production job entered through the int overload of SetData (type
 * 999). A SetData overload stores the finish time and full duration, builds the cards through
 * setCard, and starts a once-a-second invoke (UpdateData1 or UpdateMake). That invoke redraws the
 * remaining time, the progress bar and the diamond price on the first card, and closes this dialog
 * and its related tip and use-all dialogs when time runs out. Card 0 is the instant-finish card,
 * and each later card is an accelerating prop allowed for the current type. Clicks send speed-up
 * requests over the socket or through UIProduceMessage, and RefreshTime re-reads the finish time
 * from the queue cache and rebuilds the cards.
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;

/// <summary>
/// The fields below are shared by the SetData overloads, the per-second updates and the click
/// handlers, so a SetData overload has to run before any card exists to be clicked.
/// </summary>
public class UI_SpeedUpBuild : BaseDialog
{

    static UI_SpeedUpBuild _instance = null;

    /// <summary>
    /// Returns the instance registered in Init, or null before Init and after OnDestroy.
    /// </summary>
    public static UI_SpeedUpBuild Instance()
    {
        return _instance;
    }

    /// <summary>
    /// Template button set in the inspector; setCard clones it under the same parent for every
    /// card.
    /// </summary>
    [UnityEngine.SerializeField]
    private UnityEngine.UI.Button card;
    private UnityEngine.GameObject closeBtn;
    private UnityEngine.UI.Slider progress;
    private TMPro.TextMeshProUGUI title;
    private TMPro.TextMeshProUGUI buildName;
    private TMPro.TextMeshProUGUI time;
    /// <summary>
    /// Clones made by setCard. Index 0 is always the instant-finish card, because the loop never
    /// skips i == 0, and the update methods reach it as cards[0].
    /// </summary>
    private System.Collections.Generic.List<UnityEngine.UI.Button> cards = new System.Collections.Generic.List<UnityEngine.UI.Button>();
    /// <summary>
    /// Shown after the "Lv." prefix and used as the key into the tech, city and building level
    /// tables.
    /// </summary>
    private int lv;
    /// <summary>
    /// Absolute finish time, compared with LoginManager.serverTime; remaining time is times minus
    /// serverTime.
    /// </summary>
    private int times;
    /// <summary>
    /// Queue index taken from the BuildQueue, or 999 for production; the values 4 and 5 choose the
    /// tech and machine paths in every branching method here.
    /// </summary>
    private int type;
    /// <summary>
    /// Remaining time, set to 0 at completion; 180 or less switches building queues to the free
    /// button.
    /// </summary>
    private int haveTime;
    /// <summary>
    /// Instant-finish price shown on card 0 and sent with the diamond request; recomputed on every
    /// tick.
    /// </summary>
    private int diamond;
    /// <summary>
    /// Full duration of the job, used as the denominator of the progress fraction.
    /// </summary>
    private int needTime;
    /// <summary>
    /// Price row: row 89 for tech and machine, row 9 for building queues; type 999 prices through
    /// UIProduceManager instead.
    /// </summary>
    private BRIRINIA.DataValue factor;
    /// <summary>
    /// Accelerating props sorted by sortID; the prop card named i reads list[i - 1].
    /// </summary>
    private System.Collections.Generic.List<itemInfo> list;
    /// <summary>
    /// Job id for the production request, used only when type is 999.
    /// </summary>
    private int mBuildId;
    /// <summary>
    /// Queue entry from the BuildQueue overload; its id goes into the requests for every type
    /// except production.
    /// </summary>
    private Gameplay.BuildQueue queueData;

    /// <summary>
    /// Prop id of the last use click, read by speedUp; stays -1 until a use button is pressed.
    /// </summary>
    private int useId = -1;

    /// <summary>
    /// Registers the static instance, caches the fixed widgets under root and wires the close
    /// button. SetData later replaces the title set here for production and tech jobs.
    /// </summary>
    public override void Init()
    {
        base.Init();
        _instance = this;
        closeBtn = InterfaceHelper.FindChid(root, "bg/close");
        title = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/title");
        buildName = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/progress/name");
        time = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/progress/time");
        progress = InterfaceHelper.GetComponent<UnityEngine.UI.Slider>(root, "bg/progress");
        title.text = CodeHelper.GetWord(70001);
        progress.value = 0;
        closeBtn.AddClickEvent(closeHandler);
    }

    public override void Enter()
    {
        base.Enter();
    }
    /// <summary>
    /// Production entry point. It fixes type at 999 and builds the cards before the countdown
    /// starts, and CancelInvoke stops a repeated call from stacking a second UpdateMake timer.
    /// </summary>
    public void SetData(int buildid, string name, int finishTime, int needtime)
    {
        title.text = CodeHelper.GetWord(111386);
        type = 999;
        mBuildId = buildid;
        needTime = needtime;
        times = finishTime;
        buildName.text = name;
        // haveTime may still be 0 at this point, so setCard works it out from times. Card 0 shows
        // the previous diamond value until UpdateMake rewrites it.
        setCard();
        CancelInvoke("UpdateMake");
        InvokeRepeating("UpdateMake", 0, 1f);
    }

    /// <summary>
    /// Per-second tick for production. For example, needTime 1000 with 250 left gives a progress of
    /// (1000 - 250) / 1000 = 0.75. The price comes from UIProduceManager.CaculateImmOverCost rather
    /// than the factor row.
    /// </summary>
    private void UpdateMake()
    {
        haveTime = times - XSingleton<LoginManager>.Singleton.serverTime;
        // At zero the job is done, so the timer stops and this dialog closes together with the
        // confirmation tip and the use-all dialog that can be opened from it.
        if (haveTime <= 0)
        {
            haveTime = 0;
            time.text = CodeHelper.ConvertTimeToHours(haveTime);
            CancelInvoke("UpdateMake");
            progress.value = 1;
            XSingleton<WindowManager>.Singleton.DestroyDialog(name);
            XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
            XSingleton<WindowManager>.Singleton.DestroyDialog("city/UI_SpeedUpUseAll");
            return;
        }
        time.text = CodeHelper.ConvertTimeToHours(haveTime);
        var temp = (float)(needTime - (times - XSingleton<LoginManager>.Singleton.serverTime)) / needTime;
        if (temp >= 1f) temp = 1f;
        progress.value = temp;
        haveTime = haveTime < 0 ? 0 : haveTime;
        diamond = UIProduceManager.CaculateImmOverCost(haveTime);
        InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(cards[0].transform, "oneBtn/money").text = diamond.ToString();
    }

    /// <summary>
    /// Entry point for building, tech and machine queues; a null entry closes the dialog at once.
    /// Each type picks its own price row, name label and full duration, then the method starts
    /// UpdateData1 and builds the cards.
    /// </summary>
    public void SetData(Gameplay.BuildQueue data, int level)
    {
        if (data == null)
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog(name);
            return;
        }
        queueData = data;
        type = queueData.index;
        lv = level;
        times = data.finishtime;
        // Tech duration comes from DataTechgrow by id and level.
        if (type == 4)
        {
            title.text = CodeHelper.GetWord(70016);
            factor = BRIRINIA.DataValue.getData(89);
            buildName.text = "Lv." + lv + CodeHelper.GetWord(BRIRINIA.DataNormaltech.getData(queueData.id).getName());
            needTime = BRIRINIA.DataTechgrow.getData(queueData.id, lv).getTime();
        }
        else if (type == 5)
        {
            factor = BRIRINIA.DataValue.getData(89);
            buildName.text = "Lv." + lv + CodeHelper.GetWord(BRIRINIA.DataMachine.getData(queueData.id).getName());
            // Machine duration comes from DataMachine by id alone; the level only affects the
            // label.
            needTime = BRIRINIA.DataMachine.getData(queueData.id).getTime();
        }
        else
        {
            factor = BRIRINIA.DataValue.getData(9);
            Gameplay.Build temp = XSingleton<Gameplay.BuildManager>.Singleton.GetOneBuild(queueData.id);
            // State 2 takes the duration from the building's own table row. Other states use the
            // level tables, where building 1001 reads DataCitylevel and all others read
            // DataBuildlevel by building and level.
            if (queueData.state == 2)
            {
                needTime = temp.instance.tableBuild.getTime();
            }
            else
            {
                if (temp.mid == 1001)
                {
                    BRIRINIA.DataCitylevel y = BRIRINIA.DataCitylevel.getData(lv);
                    needTime = y.getTime();
                }
                else
                {
                    BRIRINIA.DataBuildlevel u = BRIRINIA.DataBuildlevel.getData(temp.mid, lv);
                    needTime = u.getTime();
                }
            }
            //城市升级需要取城市建筑
            buildName.text = "Lv." + lv + CodeHelper.GetWord(BRIRINIA.DataBuildbasic.getData(temp.mid).getName());

        }
        // InvokeRepeating only schedules UpdateData1, so setCard below still runs before the first
        // tick reads cards[0].
        InvokeRepeating("UpdateData1", 0, 1f);
        setCard();
    }

    /// <summary>
    /// Re-reads the finish time from BuildManager's queue cache, keyed by 4, 5 or the stored queue
    /// index, then rebuilds the cards and redraws at once instead of waiting for the next tick. The
    /// last branch reads queueData, so the BuildQueue overload must have run first.
    /// </summary>
    public void RefreshTime()
    {
        if (type == 4)
        {
            Gameplay.BuildQueue tempQueueDat = XSingleton<Gameplay.BuildManager>.Singleton.GetCityQueueToCacheByKey(4);
            times = tempQueueDat.finishtime;
        }
        else if (type == 5)
        {
            Gameplay.BuildQueue tempQueueDat = XSingleton<Gameplay.BuildManager>.Singleton.GetCityQueueToCacheByKey(5);
            times = tempQueueDat.finishtime;
        }
        else
        {
            Gameplay.BuildQueue tempQueueDat = XSingleton<Gameplay.BuildManager>.Singleton.GetCityQueueToCacheByKey(queueData.index);
            times = tempQueueDat.finishtime;
        }
        setCard();
        UpdateData1();
    }

    /// <summary>
    /// Per-second tick for queue types. Tech and machine pay for the whole remaining time: 600 left
    /// with a factor number of 50 costs max(1, 600 * 50 / 1000) = 30. Building queues get the last
    /// 180 free: 600 left costs (600 - 180) * 50 / 1000 = 21, and at 180 or less card 0 switches to
    /// the free button.
    /// </summary>
    private void UpdateData1()
    {
        haveTime = times - XSingleton<LoginManager>.Singleton.serverTime;
        if (haveTime <= 0)
        {
            haveTime = 0;
            time.text = CodeHelper.ConvertTimeToHours(haveTime);
            CancelInvoke("UpdateData1");
            progress.value = 1;
            XSingleton<WindowManager>.Singleton.DestroyDialog(name);
            XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
            XSingleton<WindowManager>.Singleton.DestroyDialog("city/UI_SpeedUpUseAll");
            return;

        }
        time.text = CodeHelper.ConvertTimeToHours(haveTime);
        var temp = (float)(needTime - (times - XSingleton<LoginManager>.Singleton.serverTime)) / needTime;
        if (temp >= 1f) temp = 1f;
        progress.value = temp;

        if (type == 4 || type == 5)
        {
            // Max runs before the int cast, so a result of 1.7 becomes 1, and any cost below one
            // still shows as 1.
            diamond = (int)System.Math.Max(1, System.Convert.ToDouble((haveTime) * factor.getNum() * 1f / (1000f)));
            InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(cards[0].transform, "oneBtn/money").text = diamond.ToString();
        }
        else
        {

            if (haveTime <= 180)
            {

                InterfaceHelper.FindChid(cards[0].transform, "oneBtn").gameObject.SetActive(false);
                InterfaceHelper.FindChid(cards[0].transform, "twoBtn").gameObject.SetActive(false);
                InterfaceHelper.FindChid(cards[0].transform, "freeBtn").gameObject.SetActive(true);
            }
            else
            {
                diamond = (int)System.Math.Max(1, System.Convert.ToDouble((haveTime - 180) * factor.getNum() * 1f / (1000f)));
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(cards[0].transform, "oneBtn/money").text = diamond.ToString();
            }
        }


    }

    /// <summary>
    /// Rebuilds all cards from scratch. It destroys the old clones, fetches and sorts the
    /// accelerating props, then makes card 0 plus one card for each prop the current type allows.
    /// </summary>
    private void setCard()
    {
        list = CodeHelper.GetPropListByType(PropType.ACCELERATING_PROP);
        list.Sort(SortList);

        for (int i = 0; i < cards.Count; i++)
        {
            Destroy(cards[i].gameObject);
        }
        cards.Clear();

        // The loop runs one past the prop count because index 0 is the instant-finish card, which
        // is why props are read at i - 1.
        for (int i = 0; i < list.Count + 1; i++)
        {
            if (i > 0)
            {
                // Props are filtered by num1. Types other than 4 and 999 drop num1 3 and 4, tech
                // drops 2 and 4, and production drops 2 and 3.
                if (type != 4 && type != 999)
                {
                    if (list[i - 1].num1 == 3 || list[i - 1].num1 == 4)
                    {
                        continue;
                    }
                }
                else if (type == 4)
                {
                    if (i == 0)
                    {
                        continue;
                    }
                    if (list[i - 1].num1 == 2 || list[i - 1].num1 == 4)
                    {
                        continue;
                    }
                }
                else if (type == 999)
                {
                    if (list[i - 1].num1 == 2 || list[i - 1].num1 == 3)
                    {
                        continue;
                    }
                }

            }
            Button temp = Instantiate(card) as Button;
            temp.transform.parent = card.transform.parent;
            temp.transform.localPosition = Vector3.zero;
            temp.transform.localScale = Vector3.one;
            // Names carry the loop index, not the position in cards, so handlers still reach the
            // right list entry when skipped props leave gaps in the numbering.
            temp.name = i.ToString();
            GameObject oneTransform = InterfaceHelper.FindChid(temp.transform, "oneBtn");
            GameObject twoTransform = InterfaceHelper.FindChid(temp.transform, "twoBtn");
            GameObject freeTransform = InterfaceHelper.FindChid(temp.transform, "freeBtn");
            TMPro.TextMeshProUGUI haveTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "haveTxt");
            InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "freeBtn/btnTxt").text = CodeHelper.GetWord(70005);
            InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "oneBtn/btnTxt").text = CodeHelper.GetWord(70003);

            if (i == 0)
            {
                haveTxt.gameObject.SetActive(false);
                if (type == 999)
                {
                    InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "titleTxt").text = CodeHelper.GetWord(111386);
                }
                else
                {
                    InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "titleTxt").text = CodeHelper.GetWord(70001);
                }

                // On the first build haveTime is still 0, so it is worked out here to choose
                // between the free and paid buttons.
                if (haveTime == 0)
                {
                    haveTime = times - XSingleton<LoginManager>.Singleton.serverTime;
                }
                // Tech, machine and production never offer the free button; the price shown is the
                // last diamond value until the next tick writes a new one.
                if ((type == 4 || type == 5 || type == 999))
                {
                    freeTransform.gameObject.SetActive(false);
                    oneTransform.gameObject.SetActive(true);
                    twoTransform.gameObject.SetActive(false);
                    InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "infoTxt").text = CodeHelper.GetWord(70012);
                    InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "oneBtn/money").text = diamond.ToString();
                }
                else
                {
                    // Building queues within 180 of the end show the free button instead of a
                    // price.
                    if (haveTime <= 180)
                    {
                        freeTransform.gameObject.SetActive(true);

                        oneTransform.gameObject.SetActive(false);
                        twoTransform.gameObject.SetActive(false);
                        InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "infoTxt").text = CodeHelper.GetWord(70013);
                    }
                    else
                    {
                        freeTransform.gameObject.SetActive(false);
                        oneTransform.gameObject.SetActive(true);
                        twoTransform.gameObject.SetActive(false);
                        InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "infoTxt").text = CodeHelper.GetWord(70012);
                        InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "oneBtn/money").text = diamond.ToString();
                    }
                }

                // Both handlers are attached whichever button is visible; a hidden GameObject
                // receives no clicks.
                freeTransform.AddClickEvent(freeHandler);
                oneTransform.AddClickEvent(diomandFinishHandler);
            }
            else
            {
                freeTransform.gameObject.SetActive(false);
                oneTransform.gameObject.SetActive(false);
                twoTransform.gameObject.SetActive(true);
                // The owned count is shown after the label from word 70011.
                haveTxt.text = CodeHelper.GetWord(70011) + list[i - 1].num.ToString();
                AtlasHelper.SetTexture(InterfaceHelper.GetComponent<UnityEngine.UI.Image>(temp.transform, "color/icon"), list[i - 1].type, list[i - 1].id);
                AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<UnityEngine.UI.Image>(temp.transform, "color"), list[i - 1].color);
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "titleTxt").text = list[i - 1].name;
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "infoTxt").text = list[i - 1].des;
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "twoBtn/useBtn/btnTxt").text = CodeHelper.GetWord(10);
                InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(temp.transform, "twoBtn/useAllBtn/btnTxt").text = CodeHelper.GetWord(70004);

                GameObject usrBtn = InterfaceHelper.FindChid(temp.transform, "twoBtn/useBtn");
                GameObject useAllBtn = InterfaceHelper.FindChid(temp.transform, "twoBtn/useAllBtn");
                // Both buttons take the card index as their name, so useHandler and useAllHandler
                // can parse it back to list[index - 1].
                useAllBtn.name = i.ToString();
                usrBtn.name = i.ToString();
                usrBtn.AddClickEvent(useHandler);
                useAllBtn.AddClickEvent(useAllHandler);
            }
            temp.gameObject.SetActive(true);
            cards.Add(temp);
        }

    }
    /// <summary>
    /// Orders props by ascending sortID. List.Sort is not stable, so props with equal sortID have
    /// no fixed order.
    /// </summary>
    int SortList(itemInfo a, itemInfo b)
    {
        if (a.sortID > b.sortID)
        {
            return 1;
        }
        else if (a.sortID < b.sortID)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Sends a speed-up request with no diamond or prop set, then closes. The tech request carries
    /// no id at all.
    /// </summary>
    private void freeHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        if (type == 5)
        {
            var temp = new Org.Star.Io.Protobuf.CSpeedUpMachine();
            temp.Machineid = queueData.id;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUpMachine);
        }
        else if (type == 4)
        {
            Org.Star.Io.Protobuf.CSpeedUpForTech temp = new Org.Star.Io.Protobuf.CSpeedUpForTech();
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUpForTech);
        }
        else
        {
            Org.Star.Io.Protobuf.CSpeedUp temp = new Org.Star.Io.Protobuf.CSpeedUp();
            temp.Buildid = queueData.id;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUp);
        }
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    /// <summary>
    /// If the diamond balance is below the current price, shows tip 18 and leaves the dialog open.
    /// Otherwise it sends that price in the request for the current type, with production going
    /// through UIProduceMessage, and closes.
    /// </summary>
    private void diomandFinishHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        if (CodeHelper.GetDiamond() < diamond)
        {
            CodeHelper.SimpleTips(18);
        }
        else
        {
            if (type == 5)
            {
                var temp = new Org.Star.Io.Protobuf.CSpeedUpMachine();
                temp.Machineid = queueData.id;
                temp.Diamond = diamond;
                network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUpMachine);
            }
            else if (type == 4)
            {
                var temp = new Org.Star.Io.Protobuf.CSpeedUpForTech();
                temp.Diamond = diamond;
                network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUpForTech);
            }
            else if (type == 999)
            {
                XSingleton<UIProduceMessage>.Singleton.SGetCSpeedMake(mBuildId, diamond, 0, 0);
            }
            else
            {
                var temp = new Org.Star.Io.Protobuf.CSpeedUp();
                temp.Buildid = queueData.id;
                temp.Diamond = diamond;
                network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUp);
            }
            XSingleton<WindowManager>.Singleton.DestroyDialog(name);

        }

    }

    /// <summary>
    /// Uses one of the clicked prop. When the prop's num2 is greater than the remaining time, a
    /// confirmation tip appears first and confirming also closes this dialog. Otherwise the prop is
    /// used and the dialog stays open for further use.
    /// </summary>
    private void useHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        int clickId = int.Parse(evt.selectedObject.name);
        useId = list[clickId - 1].id;
        if (list[clickId - 1].num2 > haveTime)
        {

            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(70014), null, () =>
            {
                speedUp1();
            });
        }
        else
        {
            speedUp();
        }

    }

    /// <summary>
    /// Runs only from the confirmation tip; closes the dialog after using the prop.
    /// </summary>
    private void speedUp1()
    {
        speedUp();
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    /// <summary>
    /// Sends one unit of useId with the request for the current type, then shows tip 70015 filled
    /// with the prop's word and "1".
    /// </summary>
    private void speedUp()
    {
        if (type == 5)
        {
            var temp = new Org.Star.Io.Protobuf.CSpeedUpMachine();
            temp.Machineid = queueData.id;
            temp.Propid = useId;
            temp.Num = 1;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUpMachine);
        }
        else if (type == 4)
        {
            var temp = new Org.Star.Io.Protobuf.CSpeedUpForTech();
            temp.Propid = useId;
            temp.Num = 1;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUpForTech);
        }
        else if (type == 999)
        {
            XSingleton<UIProduceMessage>.Singleton.SGetCSpeedMake(mBuildId, 0, useId, 1);
        }
        else
        {
            var temp = new Org.Star.Io.Protobuf.CSpeedUp();
            temp.Buildid = queueData.id;
            temp.Propid = useId;
            temp.Num = 1;
            network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, CType.CSpeedUp);
        }
        var result = BRIRINIA.DataProp.getData(useId);
        string msg = string.Format(CodeHelper.GetWord(70015), CodeHelper.GetWord(result.getProp()) + "1");
        CodeHelper.SimpleTips(msg);
    }

    /// <summary>
    /// The cast assumes a pointer event. The index comes from the pressed object's name, and the
    /// callback hands the use-all dialog the finish time, the job id (mBuildId for production,
    /// queueData.id otherwise), the chosen prop and the type.
    /// </summary>
    private void useAllHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)evt;
        int ClickId = int.Parse(data.pointerPress.name);
        XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_SpeedUpUseAll", (varObj) =>
        {
            UI_SpeedUpUseAll obj = (UI_SpeedUpUseAll)varObj;
            if (type == 999)
            {
                obj.InitData(times, mBuildId, list[ClickId - 1], type);
            }
            else
            {
                obj.InitData(times, queueData.id, list[ClickId - 1], type);
            }
        }, false);

    }

    /// <summary>
    /// Does nothing while GuideManager.isGuide is set; otherwise closes the dialog.
    /// </summary>
    private void closeHandler(UnityEngine.EventSystems.BaseEventData evt)
    {
        if (GuideManager.isGuide == true)
        {
            return;
        }
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);

    }
    public override void Disable()
    {
        base.Disable();
    }
    /// <summary>
    /// Unhooks the close button, stops the UpdateData1 timer and clears the static instance so that
    /// Instance() returns null.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        closeBtn.removeClickEvent(closeHandler);
        CancelInvoke("UpdateData1");
        _instance = null;
    }

    /// <summary>
    /// Left empty; all timing runs through the one-second invokes.
    /// </summary>
    public override void Tick(float deltaTime)
    {
    }

}
