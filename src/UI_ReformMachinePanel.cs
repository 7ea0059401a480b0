/*
 * Shows one machine's reform screen and sends its reform requests to the server. The screen holds
 * a level progress bar with the next unlock, one bar per stat with any unsaved trial changes, a
 * currency choice with its cost grid, and the 3D model. InitPanelInfo is the refresh entry point,
 * called from outside and again whenever the "ResetMachineReform" event fires. It re-reads the
 * machine through HeroManager into machineData, which ResetMachineReform and Update later depend
 * on. Button handlers send reform, save or abandon messages and set IsChange so the next refresh
 * plays stat effects. LastLvHaveExp, IsLevelUp and Update together run a two-step bar animation
 * when the level rises.
 */
using DG.Tweening;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UI_ReformMachinePanel : BaseDialog
{
    /// <summary>
    /// Cached machine record, replaced on every refresh; ResetMachineReform and Update read it, so
    /// InitPanelInfo must have run before either of them.
    /// </summary>
    private MachineData machineData;

    /// <summary>
    /// Currency used for reforms; starts as gold, is changed only by the two select buttons, and
    /// survives refreshes so the cost grid and tick images stay in step with it.
    /// </summary>
    private int ResType = ResourceType.GLOD;

    /// <summary>
    /// Spawned cost widgets keyed by item id so ClearConsumeItem can destroy them before a rebuild;
    /// only the first widget seen for a given id is recorded.
    /// </summary>
    private Dictionary<int, UI_SoldierConsumeItem> consumeItemMap = new Dictionary<int, UI_SoldierConsumeItem>();

    /// <summary>
    /// Filled by isCan with the name of the first unaffordable cost and shown by ReforButton in its
    /// tip.
    /// </summary>
    private string NotCanRefTipStr = string.Empty;

    public Button UI_Close;

    public GameObject LeftNextParent;

    public GameObject LeftNextOver;

    public TextMeshProUGUI LeftNextName;

    public TextMeshProUGUI LeftNextLv;

    public TextMeshProUGUI LeftNextInfo;

    public TextMeshProUGUI ShowMachineNameStr;

    public Image LeftNextIcon;

    public Image SkillValueBar;

    public TextMeshProUGUI MachineLv;

    /// <summary>
    /// EffectParent, ValueUp, ValueDown, ValueBarArray, SpareParentArray, LastValueArray,
    /// EndSpareChangeArray and SpareValueArray are indexed in parallel by a stat's position after
    /// sorting by key, so each needs at least as many entries as the stats it shows.
    /// </summary>
    public GameObject[] EffectParent;

    public Image[] ValueUp;

    public Image[] ValueDown;

    public Image[] ValueBarArray;

    public GameObject[] SpareParentArray;

    public Image[] JianTouArray;

    public TextMeshProUGUI[] LastValueArray;

    public TextMeshProUGUI[] EndSpareChangeArray;

    public TextMeshProUGUI[] SpareValueArray;

    public Button SelectGold;

    public Button SelectDiamond;

    public Image IsGold;

    public Image IsDiamond;

    public Button ReformOnce;

    public Button ReformTen;

    public GameObject SaveBtnParent;

    public Button SaveBtn;

    public Button NotSaveBtn;

    public GameObject ReformBtnParent;

    public GridLayoutGroup UI_NeedItemGrid;

    private GameObject machineModel;

    public GameObject MachineModelPatent;

    public TextMeshProUGUI title;

    /// <summary>
    /// Set when a reform, save or abandon request is sent; the next refresh plays the effect on
    /// each changed stat and then clears it.
    /// </summary>
    private bool IsChange;

    /// <summary>
    /// Experience above the current level's minimum as of the last refresh; a smaller value on the
    /// following refresh is read as a level-up.
    /// </summary>
    private int LastLvHaveExp;

    /// <summary>
    /// True while the bar is animating to full width after a level-up; Update then shrinks it to
    /// the new level's progress.
    /// </summary>
    private bool IsLevelUp;

    /// <summary>
    /// Set when the next step for the current level has type -1; with isSpareMax it blocks further
    /// reforms.
    /// </summary>
    private bool isLvMax;

    /// <summary>
    /// True only when every stat bar has reached its cap.
    /// </summary>
    private bool isSpareMax;

    /// <summary>
    /// Blocks reform clicks for two seconds after each click, whatever the click's outcome.
    /// </summary>
    private bool isClickCD;

    /// <summary>
    /// Subscribes once per dialog instance; OnDestroy undoes it through RemoveEvt.
    /// </summary>
    public override void Init()
    {
        base.Init();
        title.SetText(CodeHelper.GetWord(100213));
        InitEvt();
    }

    private void InitEvt()
    {
        // When this event fires the panel rebuilds itself for the machine it already holds.
        XSingleton<EventManager>.Singleton.Subscrib("ResetMachineReform", new EventManager.EventHandler(ResetMachineReform));
    }

    private void RemoveEvt()
    {
        // Passes a new delegate for the same method and instance as the one given to Subscrib.
        XSingleton<EventManager>.Singleton.unSubscrib("ResetMachineReform", new EventManager.EventHandler(ResetMachineReform));
    }

    public override void Enter()
    {
        base.Enter();
        // Wires the close button every time the dialog is entered.
        AddListener();
    }

    private void ResetMachineReform(EventData ev)
    {
        // Reuses the hero_id of the cached record, so machineData must already be set.
        InitPanelInfo(machineData.hero_id);
    }

    /// <summary>
    /// Second half of the level-up animation: once the bar sits at its full 614 width, animate it
    /// to the new level's fraction. For example, with min 100, max 300 and curexp 150 the target
    /// width is 614 * 50 / 200 = 153.5.
    /// </summary>
    private void Update()
    {
        if (IsLevelUp)
        {
            Vector2 sizeDelta = SkillValueBar.rectTransform.sizeDelta;
            if (sizeDelta.x == 614f)
            {
                int machineLv = machineData.machineLv;
                int curexp = machineData.curexp;
                DataMachinechange data = DataMachinechange.getData(machineLv);
                int min = data.getMin();
                int max = data.getMax();
                SkillValueBar.rectTransform.DOSizeDelta(new Vector2(614f * ((float)(curexp - min) / (float)(max - min)), 36f), 0.1f, false);
                IsLevelUp = false;
            }
        }
    }

    /// <summary>
    /// Loads the machine, animates the experience bar, then fills the next-unlock area from the
    /// step type of the current level: 1 shows a skill, 2 fixed texts and icon, -1 the maxed state.
    /// </summary>
    private void InitNextSkillInfo(int _machineID)
    {
        machineData = XSingleton<HeroManager>.Singleton.GetMachineData(_machineID);
        int machineLv = machineData.machineLv;
        int curexp = machineData.curexp;
        DataMachinechange data = DataMachinechange.getData(machineLv);
        int min = data.getMin();
        int max = data.getMax();
        // A negative offset skips the bar update and leaves LastLvHaveExp unchanged.
        if (curexp - min >= 0)
        {
            // For example, 180 above the old minimum before and 20 above the new minimum now means
            // the level rose, so the bar first fills completely and Update finishes the move.
            if (curexp - min < LastLvHaveExp)
            {
                IsLevelUp = true;
                SkillValueBar.rectTransform.DOSizeDelta(new Vector2(614f, 36f), 0.1f, false);
            }
            else
            {
                SkillValueBar.rectTransform.DOSizeDelta(new Vector2(614f * ((float)(curexp - min) / (float)(max - min)), 36f), 0.1f, false);
            }
            LastLvHaveExp = curexp - min;
        }
        // Visibility is reset on each call so whichever branch runs below decides it; a type other
        // than 1, 2 or -1 keeps the texts from the previous call.
        isLvMax = false;
        LeftNextParent.SetActive(true);
        LeftNextOver.SetActive(false);
        DataMachine data2 = DataMachine.getData(machineData.hero_id);
        if (data.getType() == 1)
        {
            List<int> skill = data2.getSkill();
            // The step's number is a 1-based index into the machine's skill list.
            int num = skill[data.getNum() - 1];
            DataHeroskill data3 = DataHeroskill.getData(num);
            AtlasHelper.SetTexture(LeftNextIcon, data3.getIcon());
            LeftNextName.text = CodeHelper.GetWord(data3.getName());
            // A skill level of zero or less leaves the level text empty.
            if (data.getSkilllevel() > 0)
            {
                int skilllevel = data.getSkilllevel();
                LeftNextLv.text = skilllevel.ToString();
            }
            else
            {
                LeftNextLv.text = string.Empty;
            }
            string skillDes = XSingleton<DataHelper>.Singleton.GetSkillDes(data3, data.getSkilllevel());
            LeftNextInfo.text = skillDes;
        }
        else if (data.getType() == 2)
        {
            AtlasHelper.SetTextureByPath(LeftNextIcon, "UIMachineAtlas", "fillister");
            LeftNextName.text = CodeHelper.GetWord(100217);
            LeftNextInfo.text = CodeHelper.GetWord(100218);
        }
        else if (data.getType() == -1)
        {
            LeftNextParent.SetActive(false);
            LeftNextOver.SetActive(true);
            isLvMax = true;
        }
    }

    /// <summary>
    /// Full refresh for one machine: next unlock, stat bars, trial preview, currency choice, cost
    /// grid, buttons and model, all rebuilt from fresh data.
    /// </summary>
    public void InitPanelInfo(int _machineID)
    {
        // DataValue ids giving the cap for each stat in key order; their count limits the panel to
        // five stats.
        int[] value = new int[5]
        {
            36,
            37,
            38,
            39,
            40
        };
        // InitNextSkillInfo also loads machineData; it is read again here before the stats are
        // drawn.
        InitNextSkillInfo(_machineID);
        machineData = XSingleton<HeroManager>.Singleton.GetMachineData(_machineID);
        ShowMachineNameStr.text = machineData.name;
        // The level label comes from BuildManager for id 1036, not from machineData.
        MachineLv.text = "Lv." + XSingleton<Gameplay.BuildManager>.Singleton.GetBuildMaxLevel(1036);
        if (machineData.change.Count > 0)
        {
            // Copied into a list and sorted by key so a given stat always lands in the same UI
            // slot.
            List<KeyValuePair<int, int>> sortedChange = new List<KeyValuePair<int, int>>();
            foreach (KeyValuePair<int, int> item in machineData.change)
            {
                sortedChange.Add(item);
            }
            sortedChange.Sort(SortList);
            isSpareMax = true;
            int i = 0;
            for (int count = sortedChange.Count; i < count; i++)
            {
                int statMax = DataValue.getData(value[i]).getNum();
                // Bar width scales to 780 at the cap; a value of 50 with a cap of 200 gives 195.
                ValueBarArray[i].rectTransform.sizeDelta = new Vector2(780f * ((float)sortedChange[i].Value / (float)statMax), 36f);
                LastValueArray[i].text = sortedChange[i].Value.ToString();
                // One stat below its cap is enough to clear isSpareMax.
                if ((float)sortedChange[i].Value / (float)statMax < 1f)
                {
                    isSpareMax = false;
                }
            }
        }
        else
        {
            // With no stats the list is empty and no bars are touched.
            List<KeyValuePair<int, int>> sortedChange = new List<KeyValuePair<int, int>>();
            foreach (KeyValuePair<int, int> item2 in machineData.change)
            {
                sortedChange.Add(item2);
            }
            sortedChange.Sort(SortList);
            int j = 0;
            for (int count2 = sortedChange.Count; j < count2; j++)
            {
                ValueBarArray[j].rectTransform.sizeDelta = new Vector2(0f, 36f);
                LastValueArray[j].text = "0";
            }
        }
        bool hasUnsavedTrial = false;
        // Layouts without the preview arrays skip the whole trial block.
        bool hasSpareUi = SpareParentArray.Length != 0 && EndSpareChangeArray.Length != 0 && SpareValueArray.Length != 0;
        // spareChange holds the unsaved trial deltas keyed like change.
        if (hasSpareUi && machineData.spareChange.Count > 0)
        {
            // Arrows and result labels are shown as a group whenever a trial exists.
            for (int k = 0; k < JianTouArray.Length; k++)
            {
                JianTouArray[k].gameObject.SetActive(true);
            }
            for (int l = 0; l < EndSpareChangeArray.Length; l++)
            {
                EndSpareChangeArray[l].gameObject.SetActive(true);
            }
            List<KeyValuePair<int, int>> sortedSpareChange = new List<KeyValuePair<int, int>>();
            foreach (KeyValuePair<int, int> item3 in machineData.spareChange)
            {
                sortedSpareChange.Add(item3);
            }
            sortedSpareChange.Sort(SortList);
            int m = 0;
            for (int count3 = sortedSpareChange.Count; m < count3; m++)
            {
                // Each trial key must also exist in change, since the current value is looked up
                // by it.
                LastValueArray[m].text = machineData.change[sortedSpareChange[m].Key].ToString();
                // Shows the value after the trial, for example current 120 with a delta of -15
                // gives 105, drawn in the decrease color.
                EndSpareChangeArray[m].text = (sortedSpareChange[m].Value + machineData.change[sortedSpareChange[m].Key]).ToString();
                // A zero delta hides its delta row but still shows the unchanged result.
                if (sortedSpareChange[m].Value != 0)
                {
                    SpareParentArray[m].SetActive(true);
                    if (sortedSpareChange[m].Value > 0)
                    {
                        SpareValueArray[m].color = new Color(0.43529412f, 0.95686275f, 0.36078432f);
                        EndSpareChangeArray[m].color = new Color(0.43529412f, 0.95686275f, 0.36078432f);
                        ValueDown[m].gameObject.SetActive(false);
                        ValueUp[m].gameObject.SetActive(true);
                    }
                    else
                    {
                        SpareValueArray[m].color = new Color(1f, 0.5058824f, 0.2901961f);
                        EndSpareChangeArray[m].color = new Color(1f, 0.5058824f, 0.2901961f);
                        ValueDown[m].gameObject.SetActive(true);
                        ValueUp[m].gameObject.SetActive(false);
                    }
                    SpareValueArray[m].text = sortedSpareChange[m].Value.ToString();
                    // Any non-zero delta counts as a pending trial and switches the buttons to
                    // save and abandon.
                    hasUnsavedTrial = true;
                    // The effect plays only when this refresh follows a request sent from this
                    // panel.
                    if (IsChange)
                    {
                        Transform parentTransform = EffectParent[m].transform;
                        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte26", parentTransform, Vector3.zero, Vector3.zero, true, this, 1, 1, "UI", null);
                    }
                }
                else
                {
                    EndSpareChangeArray[m].color = new Color(0.43529412f, 0.95686275f, 0.36078432f);
                    SpareParentArray[m].SetActive(false);
                }
            }
        }
        else if (hasSpareUi)
        {
            // With no trial, arrows, result labels and delta rows are all hidden.
            for (int n = 0; n < JianTouArray.Length; n++)
            {
                JianTouArray[n].gameObject.SetActive(false);
            }
            for (int n = 0; n < EndSpareChangeArray.Length; n++)
            {
                EndSpareChangeArray[n].gameObject.SetActive(false);
            }
            for (int n = 0; n < SpareParentArray.Length; n++)
            {
                SpareParentArray[n].SetActive(false);
            }
        }
        // Cleared so that a later refresh started elsewhere does not replay the effects.
        IsChange = false;
        if (ResType == ResourceType.DIAMOND)
        {
            IsGold.gameObject.SetActive(false);
            IsDiamond.gameObject.SetActive(true);
        }
        else
        {
            IsGold.gameObject.SetActive(true);
            IsDiamond.gameObject.SetActive(false);
        }
        // The cost grid is rebuilt on every refresh for the currently selected currency.
        ResetExpendGrid(ResType);
        // Assignment replaces any earlier handler, so repeated refreshes do not stack clicks.
        EventTriggerListener.Get(SelectGold.gameObject).onClick = delegate
        {
            ResType = ResourceType.GLOD;
            ResetExpendGrid(ResType);
            IsGold.gameObject.SetActive(true);
            IsDiamond.gameObject.SetActive(false);
        };
        EventTriggerListener.Get(SelectDiamond.gameObject).onClick = delegate
        {
            ResType = ResourceType.DIAMOND;
            ResetExpendGrid(ResType);
            IsGold.gameObject.SetActive(false);
            IsDiamond.gameObject.SetActive(true);
        };
        // Both groups are hidden first and exactly one is shown below.
        SaveBtnParent.SetActive(false);
        ReformBtnParent.SetActive(false);
        // While a trial is pending only save and abandon are offered; reforming again needs it
        // resolved first.
        if (hasUnsavedTrial)
        {
            SaveBtnParent.SetActive(true);
            // Handlers capture this call's machine id, so they are rebound on each refresh.
            EventTriggerListener.Get(SaveBtn.gameObject).onClick = delegate
            {
                CReformSave cReformSave = new CReformSave();
                cReformSave.Machineid = _machineID;
                network.socket.NetWorkEventMgr.GetInstance().SendMessage(cReformSave, true, true, CType.CReformSave);
                IsChange = true;
            };
            EventTriggerListener.Get(NotSaveBtn.gameObject).onClick = delegate
            {
                CReformAbandon cReformAbandon = new CReformAbandon();
                cReformAbandon.Machineid = _machineID;
                network.socket.NetWorkEventMgr.GetInstance().SendMessage(cReformAbandon, true, true, CType.CReformAbandon);
                IsChange = true;
            };
        }
        else
        {
            ReformBtnParent.SetActive(true);
            EventTriggerListener.Get(ReformOnce.gameObject).onClick = delegate
            {
                ReforButton(1, _machineID);
            };
            EventTriggerListener.Get(ReformTen.gameObject).onClick = delegate
            {
                ReforButton(10, _machineID);
            };
        }
        ShowTargetModel(_machineID);
    }

    /// <summary>
    /// Replaces the shown model with the prefab for this machine; the folder prefix depends on the
    /// avatar type, and any type other than 1 to 3 leaves it empty.
    /// </summary>
    private void ShowTargetModel(int _machineID)
    {
        ClearMachineModel();
        DataMachine dataMachine = DataMachine.getData(_machineID);
        string str = string.Empty;
        switch (dataMachine.getAvatype())
        {
            case 1:
                str = CodeHelper.pHeroPath;
                break;
            case 2:
                str = CodeHelper.pMachinePath;
                break;
            case 3:
                str = CodeHelper.pSoldierPath;
                break;
        }
        // The load completes through a callback, which parents the instance under the model anchor
        // and applies the configured size, height and Y rotation.
        Util.LoadOneResource(str + dataMachine.getAvatar() + ".prefab", delegate(LoadFile file)
        {
            GameObject obj = UnityEngine.Object.Instantiate((GameObject)file._Data);
            obj.transform.parent = MachineModelPatent.transform;
            // The configured scale is multiplied by 100, so an infoscale of 1.5 gives a local
            // scale of 150 on every axis.
            obj.transform.localScale = new Vector3(dataMachine.getInfoscale() * 100f, dataMachine.getInfoscale() * 100f, dataMachine.getInfoscale() * 100f);
            obj.transform.localPosition = new Vector3(0f, dataMachine.getInfohight(), 0f);
            int inforotation = dataMachine.getInforotation();
            obj.transform.localEulerAngles = new Vector3(0f, inforotation, 0f);
            // Moved to the UI layer so the UI camera renders it.
            CodeHelper.ChangeLayer(obj.transform, "UI");
            machineModel = obj;
        }, null);
    }

    /// <summary>
    /// Destroys the current model at once and drops the reference.
    /// </summary>
    private void ClearMachineModel()
    {
        if (machineModel != null)
        {
            UnityEngine.Object.DestroyImmediate(machineModel);
        }
        machineModel = null;
    }

    /// <summary>
    /// Handles both reform buttons: applies the click cooldown, refuses when level and stats are
    /// both maxed, then checks affordability for btnNum reforms before sending the request.
    /// </summary>
    private void ReforButton(int btnNum, int _machineID)
    {
        if (!isClickCD)
        {
            isClickCD = true;
            // The cooldown starts before any check, so even a refused click locks the buttons for
            // two seconds.
            Invoke("ResetCD", 2f);
            if (isLvMax && isSpareMax)
            {
                CodeHelper.SimpleTips(7059);
            }
            else if (btnNum == 1)
            {
                // Costs are checked for the whole batch; a per-reform cost of 500 needs 5000 for
                // the ten button.
                if (isCan(ResType, 1))
                {
                    CMachineReform cMachineReform = new CMachineReform();
                    cMachineReform.Machineid = _machineID;
                    cMachineReform.Count = 1;
                    cMachineReform.ResourcesType = ResType;
                    network.socket.NetWorkEventMgr.GetInstance().SendMessage(cMachineReform, true, true, CType.CMachineReform);
                    // Marks the next refresh to play change effects.
                    IsChange = true;
                }
                else
                {
                    CodeHelper.CommonTip(CodeHelper.GetWord(100245), NotCanRefTipStr, null, false);
                }
            }
            else if (btnNum == 10)
            {
                if (isCan(ResType, 10))
                {
                    CMachineReform cMachineReform2 = new CMachineReform();
                    cMachineReform2.Machineid = _machineID;
                    cMachineReform2.Count = 10;
                    cMachineReform2.ResourcesType = ResType;
                    network.socket.NetWorkEventMgr.GetInstance().SendMessage(cMachineReform2, true, true, CType.CMachineReform);
                    IsChange = true;
                }
                else
                {
                    CodeHelper.CommonTip(CodeHelper.GetWord(100245), NotCanRefTipStr, null, false);
                }
            }
        }
    }

    /// <summary>
    /// Ends the cooldown and cancels any other pending ResetCD call.
    /// </summary>
    private void ResetCD()
    {
        isClickCD = false;
        CancelInvoke("ResetCD");
    }

    /// <summary>
    /// Ascending order by stat key, used for every stat list on the panel.
    /// </summary>
    private int SortList(KeyValuePair<int, int> a, KeyValuePair<int, int> b)
    {
        if (a.Key > b.Key)
        {
            return 1;
        }
        if (a.Key < b.Key)
        {
            return -1;
        }
        return 0;
    }

    /// <summary>
    /// Returns whether _Num reforms are affordable. The cost list comes from DataValue 20 for gold
    /// or 21 for diamond; type 1 entries are checked as resources and all others as props. An
    /// unknown currency yields an empty list and so returns true.
    /// </summary>
    private bool isCan(int _ResType, int _Num)
    {
        List<DataExpend> list = new List<DataExpend>();
        if (_ResType == ResourceType.GLOD)
        {
            DataValue data = DataValue.getData(20);
            list = XSingleton<DataHelper>.Singleton.GetExpend(data.getNum());
        }
        else if (_ResType == ResourceType.DIAMOND)
        {
            DataValue data2 = DataValue.getData(21);
            list = XSingleton<DataHelper>.Singleton.GetExpend(data2.getNum());
        }
        int i = 0;
        for (int count = list.Count; i < count; i++)
        {
            DataExpend dataExpend = list[i];
            if (dataExpend.getType() == 1)
            {
                if (CodeHelper.GetResNumByID(dataExpend.getItem()) < _Num * dataExpend.getNum())
                {
                    string requirementName = string.Empty;
                    if (dataExpend.getType() == 3)
                    {
                        DataProp data3 = DataProp.getData(dataExpend.getItem());
                        requirementName = CodeHelper.GetWord(data3.getProp());
                    }
                    else
                    {
                        DataResource data4 = DataResource.getData(dataExpend.getItem());
                        requirementName = CodeHelper.GetWord(data4.getType());
                    }
                    // Only the first shortfall is reported, named in the localized format 1203.
                    NotCanRefTipStr = string.Format(CodeHelper.GetWord(1203), requirementName);
                    return false;
                }
            }
            else if (CodeHelper.GetPropNumByID(dataExpend.getItem()) < _Num * dataExpend.getNum())
            {
                string requirementName = string.Empty;
                if (dataExpend.getType() == 3)
                {
                    DataProp data5 = DataProp.getData(dataExpend.getItem());
                    requirementName = CodeHelper.GetWord(data5.getProp());
                }
                else
                {
                    DataResource data6 = DataResource.getData(dataExpend.getItem());
                    requirementName = CodeHelper.GetWord(data6.getType());
                }
                NotCanRefTipStr = string.Format(CodeHelper.GetWord(1203), requirementName);
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Destroys the old cost widgets, then loads one widget prefab per cost entry of the chosen
    /// currency; each widget appears when its load callback runs.
    /// </summary>
    private void ResetExpendGrid(int _ResType)
    {
        List<DataExpend> list = new List<DataExpend>();
        if (_ResType == ResourceType.GLOD)
        {
            DataValue data = DataValue.getData(20);
            list = XSingleton<DataHelper>.Singleton.GetExpend(data.getNum());
        }
        else if (_ResType == ResourceType.DIAMOND)
        {
            DataValue data2 = DataValue.getData(21);
            list = XSingleton<DataHelper>.Singleton.GetExpend(data2.getNum());
        }
        ClearConsumeItem();
        int i = 0;
        for (int count = list.Count; i < count; i++)
        {
            // Declared inside the loop so each load callback captures its own entry.
            DataExpend info = list[i];
            string pUIWindowPath = CodeHelper.pUIWindowPath;
            Util.LoadOneResource(pUIWindowPath + "machine/UI_ReformNeedItem.prefab", delegate(LoadFile file)
            {
                GameObject obj = UnityEngine.Object.Instantiate((GameObject)file._Data);
                UI_SoldierConsumeItem ctrl = obj.GetComponent<UI_SoldierConsumeItem>();
                if (info.getType() == 1)
                {
                    // Type 1 entries are drawn as resources and all others as props, the same
                    // split isCan uses.
                    AtlasHelper.SetTexture(ctrl.Img, DropType.RESOURCE, info.getItem());
                }
                else
                {
                    AtlasHelper.SetTexture(ctrl.Img, DropType.PROP, info.getItem());
                }
                EventTriggerListener.Get(ctrl.gameObject).onClick = delegate
                {
                    // Tapping a cost widget opens an info bubble for that item next to the widget.
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(info.getType(), info.getItem(), ctrl.transform);
                };
                // Parenting, the count text and its color are set in StartFunc rather than right
                // after instantiation.
                ctrl.StartFunc = delegate
                {
                    obj.transform.parent = UI_NeedItemGrid.transform;
                    obj.transform.localPosition = Vector3.zero;
                    obj.transform.localScale = Vector3.one;
                    // Shows the cost of a single reform; the shortfall color also compares against
                    // one reform, not ten.
                    ctrl.Num.text = info.getNum().ToString();
                    if (info.getType() == 1)
                    {
                        if (CodeHelper.GetResNumByID(info.getItem()) < info.getNum())
                        {
                            ctrl.Num.color = new Color(1f, 0.5058824f, 0.2901961f);
                        }
                        else
                        {
                            ctrl.Num.color = Color.white;
                        }
                    }
                    else if (CodeHelper.GetPropNumByID(info.getItem()) < info.getNum())
                    {
                        ctrl.Num.color = new Color(1f, 0.5058824f, 0.2901961f);
                    }
                    else
                    {
                        ctrl.Num.color = Color.white;
                    }
                };
                // Recorded so the next rebuild can destroy it.
                if (!consumeItemMap.ContainsKey(info.getItem()))
                {
                    consumeItemMap.Add(info.getItem(), ctrl);
                }
            }, null);
        }
    }

    /// <summary>
    /// Destroys every recorded cost widget at once and empties the map.
    /// </summary>
    private void ClearConsumeItem()
    {
        foreach (KeyValuePair<int, UI_SoldierConsumeItem> item in consumeItemMap)
        {
            UnityEngine.Object.DestroyImmediate(item.Value.gameObject);
        }
        consumeItemMap.Clear();
    }

    private void AddListener()
    {
        UI_Close.onClick.AddListener(CloseUI);
    }

    /// <summary>
    /// Removes the dialog through WindowManager under its window path.
    /// </summary>
    private void CloseUI()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog("machine/UI_ReformMachinePanel");
    }

    /// <summary>
    /// Unsubscribes the refresh event and announces "BuildMachine" as the dialog goes away.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        RemoveEvt();
        XSingleton<EventManager>.Singleton.Publish(new EventData("BuildMachine", null, null));
    }
}
