/*
 * Keeps the client's view of crafting and production: read-only menu, skill-level, skill and bonus
 * tables are loaded lazily into dictionaries, and server diffs update per-recipe skill,
 * special-item flags, the player's production job and per-building jobs. ReciveDiff is the entry
 * point for server changes; it sends each part of the diff to a private Update or Remove method
 * and then refreshes the open production windows once. UI code then asks for filtered and sorted
 * recipe lists, building statuses, output counts and times. Recipe entries are shared
 * UIProduceData objects held in one cache, so availability flags set by one call are seen by every
 * later reader.
 */
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Lazy singleton reached through Instance(); Destroy resets the per-player state but keeps the
/// same object.
/// </summary>
[ResourceAttr(Name="UIProduceManager")]
public class UIProduceManager
{
    /// <summary>
    /// Created on the first Instance() call and never replaced afterwards.
    /// </summary>
    private static UIProduceManager _instance = null;
    /// <summary>
    /// Skill-level table keyed by level; CaculateSkillLv scans it to map experience to a level.
    /// </summary>
    private Dictionary<int, DataProductskilllevel> productSkillLevel = new Dictionary<int, DataProductskilllevel>();
    private Dictionary<int, DataProductskill> productSkill = new Dictionary<int, DataProductskill>();
    private Dictionary<int, DataProductplus> producePlus = new Dictionary<int, DataProductplus>();
    /// <summary>
    /// -1 means no production job has been received yet; ReciveDiff relies on this to skip the
    /// job-change notice on the first assignment.
    /// </summary>
    private int productJob = -1;
    /// <summary>
    /// Recipe cache keyed by activity id; its entries are mutated in place by skill and
    /// special-item diffs.
    /// </summary>
    private Dictionary<int, UIProduceData> produceDic = new Dictionary<int, UIProduceData>();
    /// <summary>
    /// Running production per building id, merged field by field from server diffs.
    /// </summary>
    private Dictionary<int, ProduceBuild> produceBuildDic = new Dictionary<int, ProduceBuild>();
    private Dictionary<int, List<UIProduceData>> producSkillPrimaryDic = new Dictionary<int, List<UIProduceData>>();
    /// <summary>
    /// Last skill level seen for each skill id, used to detect level increases between diffs;
    /// Destroy leaves it as it is.
    /// </summary>
    private Dictionary<int, int> produceSkillLvRecord = new Dictionary<int, int>();

    /// <summary>
    /// Builds the cache on first use when it is empty. A recipe with no required prop (-1) starts
    /// with m_has_prop = 1. A recipe that needs a prop starts at 0 until a Specials diff names its
    /// activity. Dictionary.Add throws if two menu rows share an activity id.
    /// </summary>
    private Dictionary<int, UIProduceData> GetProduceDic()
    {
        if (this.produceDic.Count == 0)
        {
            List<DataProductmenu> allData = DataProductmenu.getAllData();
            for (int i = 0; i < allData.Count; i++)
            {
                DataProductmenu pmenu = allData[i];
                UIProduceData data = new UIProduceData();
                data.activity = pmenu.getActivity();
                data.pmenu = pmenu;
                data.m_has_prop = (data.pmenu.getProp() != -1) ? 0 : 1;
                this.produceDic.Add(data.activity, data);
            }
        }
        return this.produceDic;
    }

    /// <summary>
    /// Same lazy-load pattern as GetProduceDic, keyed by level. An empty table is reloaded on every
    /// call because the Count check stays 0.
    /// </summary>
    private Dictionary<int, DataProductskilllevel> GetProductSkillLevel()
    {
        if (this.productSkillLevel.Count == 0)
        {
            List<DataProductskilllevel> allData = DataProductskilllevel.getAllData();
            for (int i = 0; i < allData.Count; i++)
            {
                this.productSkillLevel.Add(allData[i].getLevel(), allData[i]);
            }
        }
        return this.productSkillLevel;
    }

    private Dictionary<int, DataProductskill> GetProductSkill()
    {
        if (this.productSkill.Count == 0)
        {
            List<DataProductskill> allData = DataProductskill.getAllData();
            for (int i = 0; i < allData.Count; i++)
            {
                this.productSkill.Add(allData[i].getSkill(), allData[i]);
            }
        }
        return this.productSkill;
    }

    /// <summary>
    /// Loads the skill table if needed and returns null for an unknown id instead of throwing.
    /// </summary>
    public DataProductskill GetProduceSkillById(int skillID)
    {
        this.GetProductSkill();
        if (this.productSkill.ContainsKey(skillID))
        {
            return this.productSkill[skillID];
        }
        return null;
    }

    private Dictionary<int, DataProductplus> GetProductPlus()
    {
        if (this.producePlus.Count == 0)
        {
            List<DataProductplus> allData = DataProductplus.getAllData();
            for (int i = 0; i < allData.Count; i++)
            {
                this.producePlus.Add(allData[i].getBuild(), allData[i]);
            }
        }
        return this.producePlus;
    }

    /// <summary>
    /// Returns the bonus row for a building id, or null if the table has no row for it.
    /// </summary>
    public DataProductplus GetProductPlusByID(int buildID)
    {
        this.GetProductPlus();
        if (this.producePlus.ContainsKey(buildID))
        {
            return this.producePlus[buildID];
        }
        return null;
    }

    /// <summary>
    /// Returns the first level whose [min, max) range holds exp, in dictionary enumeration order,
    /// or -1 if none does. For example, with level 2 covering min 100 and max 300, an exp of 150
    /// gives 2, while 300 falls through to the next range.
    /// </summary>
    private int CaculateSkillLv(int exp)
    {
        Dictionary<int, DataProductskilllevel> productSkillLevel = this.GetProductSkillLevel();
        using (Dictionary<int, DataProductskilllevel>.Enumerator enumerator = productSkillLevel.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, DataProductskilllevel> current = enumerator.Current;
                if ((exp >= current.Value.getMin()) && (exp < current.Value.getMax()))
                {
                    return current.Key;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Sort order: recipes with the prop first, then recipes that can be made now, then lower
    /// building level first. Ties return 1 rather than 0.
    /// </summary>
    private int SortByAble(UIProduceData a1, UIProduceData a2)
    {
        if (a1.m_has_prop.CompareTo(a2.m_has_prop) != 0)
        {
            return -a1.m_has_prop.CompareTo(a2.m_has_prop);
        }
        if (a1.m_able_p.CompareTo(a2.m_able_p) != 0)
        {
            return -a1.m_able_p.CompareTo(a2.m_able_p);
        }
        int num = a1.pmenu.getBuildlevel();
        if (num.CompareTo(a2.pmenu.getBuildlevel()) != 0)
        {
            num = a1.pmenu.getBuildlevel();
            return num.CompareTo(a2.pmenu.getBuildlevel());
        }
        return 1;
    }

    /// <summary>
    /// Picks recipes for this building id and action type. It then recomputes m_able_p on the
    /// shared cached objects and sorts the result with SortByAble.
    /// </summary>
    public List<UIProduceData> GetProduceData(ProduceActType actType, int constructID, int constructLv)
    {
        List<UIProduceData> list = new List<UIProduceData>();
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                if ((current.Value.pmenu.getBuild() == constructID) && (current.Value.pmenu.getActtype() == ((int) actType)))
                {
                    UIProduceData item = current.Value;
                    // A recipe can be made now only if all four hold: skill level high enough,
                    // building level high enough, job matching the current production job, and
                    // prop present.
                    item.m_able_p = ((((item.m_skilllevel >= item.pmenu.getSkilllevel()) && (constructLv >= item.pmenu.getBuildlevel())) && (item.pmenu.getJob() == this.productJob)) && (item.m_has_prop == 1)) ? 1 : 0;
                    list.Add(item);
                }
            }
        }
        list.Sort(new Comparison<UIProduceData>(this.SortByAble));
        return list;
    }

    /// <summary>
    /// Returns the live dictionary, so callers see later diffs and must not change it while a diff
    /// is applied.
    /// </summary>
    public Dictionary<int, ProduceBuild> GetProduceBuildDic()
    {
        this.GetProductPlus();
        return this.produceBuildDic;
    }

    public ProduceBuild GetProduceBuild(int buildID)
    {
        this.GetProductPlus();
        if (this.produceBuildDic.ContainsKey(buildID))
        {
            return this.produceBuildDic[buildID];
        }
        return null;
    }

    public int GetCurJob()
    {
        return this.productJob;
    }

    /// <summary>
    /// Finds the first recipe in enumeration order that belongs to this building and reports
    /// whether its job equals the current one. It returns false when no recipe uses the building.
    /// </summary>
    public bool IsCurrentJob(int bmID)
    {
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                if (current.Value.pmenu.getBuild() == bmID)
                {
                    return (current.Value.pmenu.getJob() == this.productJob);
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Looks up the job row by career id through DataProductjob.getData.
    /// </summary>
    public DataProductjob GetProductJobById(int career)
    {
        List<DataProductjob> allData = DataProductjob.getAllData();
        return DataProductjob.getData(career);
    }

    public static CityTriggerEvent GetCityTriggerEvent()
    {
        return UIEventsManager.Instance().GetCityTriggerEvent();
    }

    /// <summary>
    /// The three checks below each test one CityTriggerEvent flag bit from UIEventsManager, so
    /// several can be true at once.
    /// </summary>
    public static bool IsStrike()
    {
        return ((GetCityTriggerEvent() & CityTriggerEvent.Strike) != CityTriggerEvent.Normal);
    }

    public static bool IsReducePro()
    {
        return ((GetCityTriggerEvent() & CityTriggerEvent.Fire) != CityTriggerEvent.Normal);
    }

    public static bool IsIncreasePro()
    {
        return ((GetCityTriggerEvent() & CityTriggerEvent.IncreaseProduce) != CityTriggerEvent.Normal);
    }

    /// <summary>
    /// The server rate is a percentage, so 150 becomes 1.5 here.
    /// </summary>
    public static float GetIncreaseRate()
    {
        return (((float) UIEventsManager.Instance().GetIncreaseRate()) / 100f);
    }

    public static float GetReduceRate()
    {
        return (((float) UIEventsManager.Instance().GetReduceRate()) / 100f);
    }

    /// <summary>
    /// The increase rate multiplies the whole count, then the reduce rate removes a share of that
    /// result, truncating at each step. For example, base 10 with rate 1.5 gives 15, and a reduce
    /// rate of 0.2 then takes off 3, leaving 12.
    /// </summary>
    public static int GetProduceCount(UIProduceData data)
    {
        int num = data.pmenu.getNum();
        if (IsIncreasePro())
        {
            num = (int) (num * GetIncreaseRate());
        }
        if (IsReducePro())
        {
            num -= (int) (num * GetReduceRate());
        }
        return num;
    }

    /// <summary>
    /// Scans all buildings with a product set. Any building whose endtime has passed returns
    /// HARVEST at once, ahead of other buildings. If none has passed but some are still running,
    /// the result is PRODUCING; with no active product it is IDLE.
    /// </summary>
    public ProduceStatus GetCurrentProduceStatus()
    {
        ProduceStatus iDLE = ProduceStatus.IDLE;
        int serverTime = XSingleton<LoginManager>.Singleton.serverTime;
        foreach (KeyValuePair<int, ProduceBuild> pair in this.produceBuildDic)
        {
            if (pair.Value.productid != 0)
            {
                if (serverTime < pair.Value.endtime)
                {
                    iDLE = ProduceStatus.PRODUCING;
                    continue;
                }
                return ProduceStatus.HARVEST;
            }
        }
        return iDLE;
    }

    /// <summary>
    /// Rebuilds the skill-id to recipes grouping from scratch on each call and leaves out recipes
    /// with needskill -1. The returned dictionary is the shared field, so the next call clears what
    /// an earlier caller still holds.
    /// </summary>
    public Dictionary<int, List<UIProduceData>> GetSkillPrimaryProduceDic()
    {
        this.producSkillPrimaryDic.Clear();
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        int needskill = 0;
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                List<UIProduceData> list;
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                UIProduceData item = current.Value;
                needskill = item.pmenu.getNeedskill();
                if (needskill == -1)
                {
                    continue;
                }
                if (this.producSkillPrimaryDic.ContainsKey(needskill))
                {
                    list = this.producSkillPrimaryDic[needskill];
                }
                else
                {
                    list = new List<UIProduceData>();
                    this.producSkillPrimaryDic.Add(needskill, list);
                }
                list.Add(item);
            }
        }
        return this.producSkillPrimaryDic;
    }

    /// <summary>
    /// Specials are keyed by activity id. Recipes that need a prop get m_has_prop = 1 when their
    /// activity appears. Recipes needing no prop are set to 1 again, so they stay available.
    /// </summary>
    private void UpdateProduceSpecialDic(MapField<int, int> Specials)
    {
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                UIProduceData data = current.Value;
                if (data.pmenu.getProp() != -1)
                {
                    if (Specials.ContainsKey(data.activity))
                    {
                        current.Value.m_has_prop = 1;
                    }
                }
                else
                {
                    current.Value.m_has_prop = 1;
                }
            }
        }
    }

    /// <summary>
    /// Clears the prop flag only for prop-requiring recipes whose activity is named in the removal
    /// map.
    /// </summary>
    private void RemoveProduceSpecialDic(MapField<int, int> SpecialsRm)
    {
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                UIProduceData data = current.Value;
                if ((data.pmenu.getProp() != -1) && SpecialsRm.ContainsKey(data.activity))
                {
                    current.Value.m_has_prop = 0;
                }
            }
        }
    }

    /// <summary>
    /// First pass: each recipe tied to a changed skill takes the new experience and its derived
    /// level. Second pass: compares each skill's new level with the last one recorded. The first
    /// time a skill is seen, its level is only stored. After that, only a rise triggers the
    /// level-up popup and updates the record; a lower level leaves the record unchanged.
    /// </summary>
    private void UpdateProduceSkill(MapField<int, int> Productskill)
    {
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                UIProduceData data = current.Value;
                if (Productskill.ContainsKey(data.pmenu.getNeedskill()))
                {
                    int exp = Productskill[data.pmenu.getNeedskill()];
                    data.m_skillexp = exp;
                    data.m_skilllevel = this.CaculateSkillLv(exp);
                }
            }
        }
        using (IEnumerator<KeyValuePair<int, int>> enumerator2 = Productskill.GetEnumerator())
        {
            while (enumerator2.MoveNext())
            {
                KeyValuePair<int, int> pair2 = enumerator2.Current;
                int num = this.CaculateSkillLv(pair2.Value);
                if (this.produceSkillLvRecord.ContainsKey(pair2.Key))
                {
                    int num2 = this.produceSkillLvRecord[pair2.Key];
                    // Example: record 2 and new experience mapping to 3 queue
                    // ProduceSkillLvUp(job, skill, 2, 3), and 3 is stored.
                    if (num > num2)
                    {
                        this.ProduceSkillLvUp(this.GetCurJob(), pair2.Key, num2, num);
                        this.produceSkillLvRecord[pair2.Key] = num;
                    }
                    continue;
                }
                this.produceSkillLvRecord.Add(pair2.Key, num);
            }
        }
    }

    /// <summary>
    /// Removal resets the level of affected recipes to 1. It leaves m_skillexp and
    /// produceSkillLvRecord as they are.
    /// </summary>
    private void RemoveProduceSkill(MapField<int, int> ProductskillRm)
    {
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                UIProduceData data = current.Value;
                if (ProductskillRm.ContainsKey(data.pmenu.getNeedskill()))
                {
                    data.m_skilllevel = 1;
                }
            }
        }
    }

    /// <summary>
    /// The popup is queued with the action queue rather than opened at once. The window is filled
    /// only if the unlocked-recipe list and the job row both exist, so a level-up that unlocks
    /// nothing shows an unfilled tip.
    /// </summary>
    public void ProduceSkillLvUp(int career, int skillID, int oldlevel, int newlevel)
    {
        XSingleton<Gameplay.ActionQueueManager>.Singleton.RegisterQueueAction(90000, delegate {
            XSingleton<WindowManager>.Singleton.OpenTopDialog<BaseWindow>("levelup/UI_ProduceUpTip", TopDialogLayer.LevelUp, delegate (BaseWindow win) {
                UI_ProduceUpTip tip = (UI_ProduceUpTip)win;
                List<UIProduceData> produceSkillUpOpenList = this.GetProduceSkillUpOpenList(career, skillID, oldlevel, newlevel);
                DataProductjob productJobById = this.GetProductJobById(career);
                if ((produceSkillUpOpenList != null) && (productJobById != null))
                {
                    tip.SetUIData(CodeHelper.GetWord(productJobById.getName()), oldlevel, newlevel, produceSkillUpOpenList);
                }
            }, true);
        }, true);
    }

    /// <summary>
    /// Returns null, not an empty list, when nothing matches. It collects recipes of this career
    /// whose required skill level lies in (oldlevel, newlevel]; for example, old 2 and new 4 take
    /// levels 3 and 4.
    /// </summary>
    public List<UIProduceData> GetProduceSkillUpOpenList(int career, int skillID, int oldlevel, int newlevel)
    {
        List<UIProduceData> list = null;
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                UIProduceData item = current.Value;
                if (((item.pmenu.getJob() == career) && (item.pmenu.getSkilllevel() > oldlevel)) && (item.pmenu.getSkilllevel() <= newlevel))
                {
                    if (list == null)
                    {
                        list = new List<UIProduceData>();
                    }
                    list.Add(item);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Merges each diff into the stored building entry. A field that is null in the diff keeps its
    /// previous value, so partial updates do not clear the others. A status event is published for
    /// every building touched.
    /// </summary>
    private void UpdateProduceBuildDic(MapField<int, DiffProduct> ProductBuilds)
    {
        ProduceBuild build;
        foreach (KeyValuePair<int, DiffProduct> pair in ProductBuilds)
        {
            if (this.produceBuildDic.ContainsKey(pair.Key))
            {
                build = this.produceBuildDic[pair.Key];
            }
            else
            {
                build = new ProduceBuild();
                this.produceBuildDic.Add(pair.Key, build);
            }
            build.build = pair.Key;
            build.modelid = (pair.Value.Modelid != null) ? pair.Value.Modelid.Value : build.modelid;
            build.productid = (pair.Value.Productid != null) ? pair.Value.Productid.Value : build.productid;
            build.endtime = (pair.Value.Endtime != null) ? pair.Value.Endtime.Value : build.endtime;
            build.num = (pair.Value.Num != null) ? pair.Value.Num.Value : build.num;
            this.DispatchBuildProduceStatus(build.build);
        }
    }

    /// <summary>
    /// Removes buildings listed in the removal map; ids not present are ignored.
    /// </summary>
    private void RemoveProduceBuildDic(MapField<int, DiffProduct> ProductBuilds)
    {
        foreach (KeyValuePair<int, DiffProduct> pair in ProductBuilds)
        {
            if (this.produceBuildDic.ContainsKey(pair.Key))
            {
                this.produceBuildDic.Remove(pair.Key);
            }
        }
    }

    /// <summary>
    /// Buildings of type 4 fit only when their job equals the current production job; every other
    /// type fits.
    /// </summary>
    public static bool IsFitjob(DataBuildbasic buildbasic)
    {
        return ((buildbasic.getType() != 4) || (buildbasic.getJob() == Instance().GetCurJob()));
    }

    /// <summary>
    /// Negative prop ids never fit. Otherwise true when any recipe using this prop belongs to the
    /// current job.
    /// </summary>
    public bool IsFitPropJob(int propid)
    {
        if (propid < 0)
        {
            return false;
        }
        Dictionary<int, UIProduceData> produceDic = this.GetProduceDic();
        using (Dictionary<int, UIProduceData>.Enumerator enumerator = produceDic.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                KeyValuePair<int, UIProduceData> current = enumerator.Current;
                if ((current.Value.pmenu.getProp() == propid) && (current.Value.pmenu.getJob() == this.GetCurJob()))
                {
                    return true;
                }
            }
        }
        return false;
    }

    public static int GetItemCountInPackageById(int itemID, int type)
    {
        return CodeHelper.GetBagNumByIdAndType(itemID, type);
    }

    public static dataInfo GetItemData(UIProduceData data)
    {
        return XSingleton<DataHelper>.Singleton.GetData(data.pmenu.getType(), data.pmenu.getId());
    }

    /// <summary>
    /// The job is applied first, so later availability checks in this diff use the new job. Skill,
    /// special and building changes follow. The windows are refreshed once at the end. A job change
    /// alone sets only the Produce flag, which does not trigger that refresh.
    /// </summary>
    public void ReciveDiff(SDiff diff)
    {
        ModifyActionState state = ModifyActionState.NONE;
        if (diff.Role.Product != null)
        {
            bool flag = false;
            // A change is reported only when an earlier job was known, so the first job received
            // from the server makes no transfer event or tip.
            if (this.productJob != -1)
            {
                int productJob = this.productJob;
                int? product = diff.Role.Product;
                if (productJob != product)
                {
                    flag = true;
                }
            }
            this.productJob = diff.Role.Product.Value;
            state |= ModifyActionState.Produce;
            if (flag)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("PJobTransfer", null, null));
                CodeHelper.SimpleTips(0x1b00c);
            }
        }
        if (diff.Role.Productskill.Count > 0)
        {
            state |= ModifyActionState.ProduceUpdate;
            this.UpdateProduceSkill(diff.Role.Productskill);
        }
        if (diff.Role.ProductskillRm.Count > 0)
        {
            state |= ModifyActionState.ProduceUpdate;
            this.RemoveProduceSkill(diff.Role.ProductskillRm);
        }
        if (diff.Role.Specials.Count > 0)
        {
            state |= ModifyActionState.ProduceUpdate;
            this.UpdateProduceSpecialDic(diff.Role.Specials);
        }
        if (diff.Role.SpecialsRm.Count > 0)
        {
            state |= ModifyActionState.ProduceUpdate;
            this.RemoveProduceSpecialDic(diff.Role.SpecialsRm);
        }
        if (diff.Role.ProductBuilds.Count > 0)
        {
            state |= ModifyActionState.ProduceBuildUpdate;
            this.UpdateProduceBuildDic(diff.Role.ProductBuilds);
        }
        if (diff.Role.ProductBuildsRm.Count > 0)
        {
            state |= ModifyActionState.ProduceBuildUpdate;
            this.RemoveProduceBuildDic(diff.Role.ProductBuildsRm);
        }
        // Speed-up data is refreshed only when building entries changed, since it depends on end
        // times and counts.
        if (((ModifyActionState.ProduceUpdate & state) != ModifyActionState.NONE) || ((ModifyActionState.ProduceBuildUpdate & state) != ModifyActionState.NONE))
        {
            UpdateProduceUI();
            if ((ModifyActionState.ProduceBuildUpdate & state) != ModifyActionState.NONE)
            {
                this.ToUpdateAddSpeedProduce();
            }
        }
    }

    /// <summary>
    /// Each window is refreshed only when its Instance() is non-null, i.e. when it exists.
    /// </summary>
    public static void UpdateProduceUI()
    {
        UI_Produce produce = UI_Produce.Instance();
        if (produce != null)
        {
            produce.RefreshProduceUI();
        }
        UI_Make make = UI_Make.Instance();
        if (make != null)
        {
            make.RefreshMakeUI();
        }
    }

    public void ToUpdateAddSpeedProduce()
    {
        UI_Produce produce = UI_Produce.Instance();
        if (produce != null)
        {
            produce.UpdateAddSpeedProduce();
        }
        UI_Make make = UI_Make.Instance();
        if (make != null)
        {
            make.UpdateAddSpeedProduce();
        }
    }

    public void UpdateAddSpeedProduce(Gameplay.Build build, ProduceBuild produceBuild, UIProduceData data)
    {
        UI_SpeedUpBuild build2 = UI_SpeedUpBuild.Instance();
        this.UpdateAddSpeedProduce(build, produceBuild, data, build2);
    }

    /// <summary>
    /// The target label is the item name, "X", and the total count, which is the per-run count
    /// times the building's num: a count of 5 with num 3 shows "X15". Nothing happens when no
    /// speed-up window is given.
    /// </summary>
    public void UpdateAddSpeedProduce(Gameplay.Build build, ProduceBuild produceBuild, UIProduceData data, UI_SpeedUpBuild speedUpBuild)
    {
        if (speedUpBuild != null)
        {
            dataInfo info = GetItemData(data);
            string targetName = info.name + "X" + (GetProduceCount(data) * produceBuild.num);
            DataProductbuild produceBuildData = DataProductbuild.getData(build.mid, build.level);
            int needTime = CaculateProduceTime(data, produceBuildData);
            speedUpBuild.SetData(build.id, targetName, produceBuild.endtime, needTime);
        }
    }

    /// <summary>
    /// Forwards the harvested special item id to whichever production windows currently exist.
    /// </summary>
    public void ReciveHarvestProduct(int num, int specItemId)
    {
        if (UI_Make.Instance())
        {
            UI_Make.Instance().HarvestProduct(specItemId);
        }
        if (UI_Produce.Instance())
        {
            UI_Produce.Instance().HarvestProduct(specItemId);
        }
    }

    /// <summary>
    /// Cost grows with the square of positions already owned: with a DataValue of 10 and alreadyPos
    /// 3 the cost is 90.
    /// </summary>
    public static int CaculateAddPosCost(int alreadyPos)
    {
        return ((DataValue.getData(0x85).getNum() * alreadyPos) * alreadyPos);
    }

    /// <summary>
    /// Integer division plus one, so any remaining time costs at least 1: 125 seconds with a
    /// divisor of 60 gives 3, and 0 seconds gives 1.
    /// </summary>
    public static int CaculateImmOverCost(int remaindSed)
    {
        return ((remaindSed / DataValue.getData(0x84).getNum()) + 1);
    }

    /// <summary>
    /// Acttype 1 subtracts the production speed bonus and any other type subtracts the make speed
    /// bonus. The building's value, less the bonus, is then scaled by the recipe time divided by
    /// 1000 and truncated. For example, 1000 minus 200, times 60, divided by 1000 gives 48. The
    /// multiplication is done in int before the float division.
    /// </summary>
    public static int CaculateProduceTime(UIProduceData data, DataProductbuild bpdata)
    {
        int num = bpdata.getNum() - ((data.pmenu.getActtype() == 1) ? XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.PRODUCT_SPEED) : XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.MAKE_SPEED));
        return (int) ((data.pmenu.getTime() * num) / ((float) 1000f));
    }

    [TInvoke(Type="mainThread")]
    private void DispatchBuildProduceStatus(int buildID)
    {
        XSingleton<EventManager>.Singleton.Publish(new EventData("BuildProduceStatus", buildID, null));
    }

    public static ProduceStatus GetBuildProduceStatus(int buildID)
    {
        return Instance().GetProduceStatusByBuildID(buildID);
    }

    /// <summary>
    /// Per-building version of GetCurrentProduceStatus. An unknown building or productid 0 means
    /// IDLE; otherwise the endtime is compared with the server time.
    /// </summary>
    private ProduceStatus GetProduceStatusByBuildID(int buildID)
    {
        ProduceStatus iDLE = ProduceStatus.IDLE;
        int serverTime = XSingleton<LoginManager>.Singleton.serverTime;
        if (this.produceBuildDic.ContainsKey(buildID) && (this.produceBuildDic[buildID].productid != 0))
        {
            if (serverTime < this.produceBuildDic[buildID].endtime)
            {
                iDLE = ProduceStatus.PRODUCING;
            }
            else
            {
                iDLE = ProduceStatus.HARVEST;
            }
        }
        return iDLE;
    }

    public static UIProduceManager Instance()
    {
        if (_instance == null)
        {
            _instance = new UIProduceManager();
        }
        return _instance;
    }

    /// <summary>
    /// Resets the job and clears the recipe cache, building entries and skill grouping, so the next
    /// GetProduceDic reloads the menu with fresh flags. The static table caches and
    /// produceSkillLvRecord are kept.
    /// </summary>
    public static void Destroy()
    {
        UIProduceManager manager = Instance();
        manager.productJob = -1;
        manager.produceDic.Clear();
        manager.produceBuildDic.Clear();
        manager.producSkillPrimaryDic.Clear();
    }

    /// <summary>
    /// Bit flags combined in ReciveDiff to record which kinds of change one diff contained.
    /// </summary>
    private enum ModifyActionState
    {
        NONE = 0,
        Produce = 1,
        ProduceUpdate = 2,
        ProduceBuildUpdate = 4
    }
}
