/*
 * Keeps the client's copy of the player's union state and applies server diff messages to it.
 * InitUnionInfo merges a DiffUnionBean field by field into unionInfo, mirrors duty slots into
 * UnionDuty, and recomputes the help and task red-dot flags. Init applies the player's own union
 * fields from an SDiff. Member details arrive through InitMemberInfo and AddMemberInfo, and
 * GetSortMemberInfo reads them together with UnionDuty to build a display order. Views learn of
 * changes only through the named EventManager events published along the way. Clear and Destroy
 * reset the shared state between sessions.
 */
using System.Collections.Generic;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine;

/// <summary>
/// Reached through XSingleton&lt;UnionManager&gt;.Singleton, so every caller shares one set of
/// dictionaries and flags; some methods also reach back through the singleton instead of this.
/// </summary>
[ResourceAttr(Name = "UnionManager")]
public class UnionManager : XSingleton<UnionManager>
{
    /// <summary>
    /// Creates the four containers the other methods index into without null checks; none of them
    /// has a field initializer, so the null checks always pass here.
    /// </summary>
    public UnionManager()
    {
        if (UnionMember == null)
        {
            UnionMember = new Dictionary<long, UnionMemberInfo>();
        }

        if (UnionDuty == null)
        {
            UnionDuty = new Dictionary<int, long>();
        }

        if (unionInfo == null)
        {
            unionInfo = new UnionInfo();
        }

        if (UnionTableTechs == null)
        {
            UnionTableTechs = new Dictionary<int, List<DataUniontech>>();
        }
    }

    //公会红点
    public bool redDef = false;
    public bool redMilitary = false;
    public bool redMass = false;
    /// <summary>
    /// Recomputed from unionInfo.unionHelpMap by SetUnionHelpRed each time help entries are added
    /// or removed.
    /// </summary>
    public bool redHelp = false;
    /// <summary>
    /// Recomputed by SetUnionTaskRed from quest progress and the count of claimed rewards.
    /// </summary>
    public bool redTask = false;
    /// <summary>
    /// Holds the last defense list that was copied in, so InitUnionInfo can tell whether a new list
    /// differs and raise redDef.
    /// </summary>
    private List<DiffUnionDef> m_def = new List<DiffUnionDef>();

    /// <summary>
    /// True only while the player is in a union and the value of DataValue entry 78 exceeds
    /// Donatenum; for example 5 and 3 give 2 &gt; 0, so true, and 5 and 5 give false. A null
    /// Donatenum yields false.
    /// </summary>
    public bool redDonate
    {
        get
        {
            if (this.addunionInfo != null&&this.addunionInfo.Unionid!=null&&this.addunionInfo.Unionid>0)
            {
                if (this.addunionInfo.Donatenum != null)
                {
                    return BRIRINIA.DataValue.getData(78).getNum() - this.addunionInfo.Donatenum.Value > 0;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// True when the player belongs to a union and at least one entry waits in
    /// unionInfo.applymember.
    /// </summary>
    public bool redMember
    {
        get
        {
            if (this.addunionInfo != null && this.addunionInfo.Unionid != null && this.addunionInfo.Unionid > 0)
            {
                if (this.unionInfo.applymember.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }

    //联盟当前信息
    public DiffUnionInfo addunionInfo = new DiffUnionInfo();

    /// <summary>
    /// Cached union data built up by InitUnionInfo; Clear and Destroy replace it with a fresh
    /// instance instead of clearing it.
    /// </summary>
    public UnionInfo unionInfo;
    /// <summary>
    /// Detailed member records keyed by role id, filled by InitMemberInfo and AddMemberInfo and
    /// pruned by MemberRm diffs.
    /// </summary>
    public Dictionary<long, UnionMemberInfo> UnionMember;
    /// <summary>
    /// Duty slot number to role id; InitUnionInfo keeps slots 1 to 5 present and uses 0 for a
    /// vacant slot.
    /// </summary>
    public Dictionary<int, long> UnionDuty;
    /// <summary>
    /// Tech table rows grouped by grade, built once by InitUnionTableTech.
    /// </summary>
    public Dictionary<int, List<DataUniontech>> UnionTableTechs;

    /// <summary>
    /// Cooldown length compared against serverTime differences in isReqUnionMemberCD; Destroy
    /// restores it to 120.
    /// </summary>
    private int reqUnionMemberCD = 120;
    /// <summary>
    /// A value of 0 means no member request has been recorded, which isReqUnionMemberCD treats as
    /// no cooldown.
    /// </summary>
    public int preReqUnionMemberTime = 0;


    /// <summary>
    /// True while fewer than reqUnionMemberCD units have passed since the last recorded request.
    /// With the request at 1000, serverTime 1100 gives 100, which is not over 120, so true; at 1121
    /// the difference is 121, so false.
    /// </summary>
    public bool isReqUnionMemberCD
    {
        get
        {
            if (this.preReqUnionMemberTime == 0 || XSingleton<LoginManager>.Singleton.serverTime - this.preReqUnionMemberTime > this.reqUnionMemberCD)
            {
                return false;
            }
            return true;
        }
    }


    /// <summary>
    /// Resets union data and the request timer but keeps UnionTableTechs, so the tech table does
    /// not have to be rebuilt; Destroy clears that too.
    /// </summary>
    public void Clear()
    {
        this.unionInfo = new UnionInfo();
        this.UnionMember.Clear();
        this.UnionDuty.Clear();
        this.preReqUnionMemberTime = 0;
    }
    
    /// <summary>
    /// Returns early once any grade exists, so the table is grouped only once until Destroy clears
    /// it. Each row goes into the list for its getGrade() value, keeping table order within a
    /// grade.
    /// </summary>
    public void InitUnionTableTech()
    {
        if (this.UnionTableTechs.Count > 0)
        {
            return;
        }
        var table = DataUniontech.getAllData();
        for (int n = 0; n < table.Count; n++)
        {
            if (UnionTableTechs.ContainsKey(table[n].getGrade()))
            {
                this.UnionTableTechs[table[n].getGrade()].Add(table[n]);
            }
            else
            {
                var list = new List<DataUniontech>();
                list.Add(table[n]);
                this.UnionTableTechs.Add(table[n].getGrade(), list);
            }
        }
    }
    
    //初始化联盟信息
    public void InitUnionInfo(DiffUnionBean bean, int flag = 0)
    {
        // Additions are handed over before any union field is merged.
        XSingleton<AdditionManager>.Singleton.InitAddition(bean.Addition, AdditionEnum.union);


        // Guards against a null unionInfo so the field assignments below cannot fail.
        if (this.unionInfo == null)
        {
            this.unionInfo = new UnionInfo();
        }

        // Each scalar is copied only when present in the bean, so a partial diff leaves the other
        // cached fields unchanged.
        if (bean.Unionid != null)
        {
            this.unionInfo.unionid = bean.Unionid.Value;
        }

        // The flag change is announced at once, before the rest of the bean is merged.
        if (bean.Flag != null)
        {
            unionInfo.flag = bean.Flag;
            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionFlag", null, null));
        }


        // Null or empty strings are skipped, so a diff cannot blank the name, nick or notice.
        if (bean.Name != null && !string.IsNullOrEmpty(bean.Name))
        {
            unionInfo.name = bean.Name;
        }


        if (bean.Nick != null && !string.IsNullOrEmpty(bean.Nick))
        {
            unionInfo.nick = bean.Nick;
        }

        if (bean.Notice != null && !string.IsNullOrEmpty(bean.Notice))
        {
            unionInfo.notice = bean.Notice;
        }

        if (bean.Language != null)
        {
            this.unionInfo.language = bean.Language.Value;
        }

        if (bean.Lv != null)
        {
            this.unionInfo.lv = bean.Lv.Value;
        }

        if (bean.Exp != null)
        {
            this.unionInfo.exp = bean.Exp.Value;
        }

        if (bean.Vipexp != null)
        {
            this.unionInfo.fight = bean.Vipexp.Value;
        }

        if (bean.Maxperson != null)
        {
            this.unionInfo.maxperson = bean.Maxperson.Value;
        }

        // An empty defense list in the bean changes nothing. If the count differs from the
        // snapshot, redDef is raised and the snapshot is replaced with the new list.
        if (bean.UnionDef.Count > 0)
        {
            if (bean.UnionDef.Count != m_def.Count)
            {
                XSingleton<UnionManager>.Singleton.redDef = true;
                m_def.Clear();
                foreach (DiffUnionDef def in bean.UnionDef)
                {
                    m_def.Add(def);
                }
            }
            else
            {
                // With equal counts, entries are compared by position; the first difference in
                // Roleid or Time raises redDef and ends the scan.
                for (int i = 0; i < bean.UnionDef.Count; i++)
                {
                    if (bean.UnionDef[i].Roleid != m_def[i].Roleid)
                    {
                        XSingleton<UnionManager>.Singleton.redDef = true;
                        break;
                    }

                    if (bean.UnionDef[i].Time != m_def[i].Time)
                    {
                        XSingleton<UnionManager>.Singleton.redDef = true;
                        break;
                    }
                }
            }
        }


        // Messages are merged only when the caller passes flag 1 and the bean carries some.
        if (flag == 1 && bean.UnionMessage.Count > 0)
        {
            for (int i = 0; i < bean.UnionMessage.Count; i++)
            {
                // Each message is inserted at the front in turn, so the bean's last message ends
                // up first; a list [a] with a bean [b, c] becomes [c, b, a].
                this.unionInfo.unionInfoList.Insert(0, bean.UnionMessage[i]);
            }

            // Keeps only the 20 entries at the front, dropping the oldest ones at the tail.
            if (unionInfo.unionInfoList.Count > 20)
            {
                unionInfo.unionInfoList = unionInfo.unionInfoList.GetRange(0, 20);
            }

            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionInfoList", null, null));
        }

        // Incoming duty slots overwrite or add to unionInfo.duty; slots absent from the diff keep
        // their old holders.
        if (bean.Duty != null && bean.Duty.Count > 0)
        {
            foreach (KeyValuePair<int, long> n in bean.Duty)
            {
                if (unionInfo.duty.ContainsKey(n.Key))
                {
                    unionInfo.duty[n.Key] = n.Value;
                }
                else
                {
                    unionInfo.duty.Add(n.Key, n.Value);
                }
            }

            //同步军团界面
            for (int i = 1; i <= 5; i++)
            {
                // Slots 1 to 5 are all written, with 0 for a vacant slot, so UnionDuty always has
                // keys 1 to 5 after a duty diff, as GetSortMemberInfo expects.
                if (unionInfo.duty.ContainsKey(i))
                {
                    if (XSingleton<UnionManager>.Singleton.UnionDuty.ContainsKey(i))
                    {
                        XSingleton<UnionManager>.Singleton.UnionDuty[i] = unionInfo.duty[i];
                    }
                    else
                    {
                        XSingleton<UnionManager>.Singleton.UnionDuty.Add(i, unionInfo.duty[i]);
                    }
                }
                else
                {
                    if (XSingleton<UnionManager>.Singleton.UnionDuty.ContainsKey(i))
                    {
                        XSingleton<UnionManager>.Singleton.UnionDuty[i] = 0;
                    }
                    else
                    {
                        XSingleton<UnionManager>.Singleton.UnionDuty.Add(i, 0);
                    }
                }
            }

            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionMember", null, null));

            // When slot 1 is filled, a CRoleInfo request is sent for that role id as
            // CType.SRoleInfo.
            if (XSingleton<UnionManager>.Singleton.unionInfo.duty.ContainsKey(1))
            {
                var leaderid = XSingleton<UnionManager>.Singleton.unionInfo.duty[1];
                var info = new Org.Star.Io.Protobuf.CRoleInfo();
                info.Roleid = leaderid;
                NetWorkEventMgr.GetInstance().SendMessage(info, false, false, CType.SRoleInfo);
            }
        }


        // Removed duties are deleted from unionInfo.duty, but the mirrored UnionDuty slot is set
        // to 0 rather than removed, so the slot keys stay in place.
        if (bean.DutyRm != null && bean.DutyRm.Count > 0)
        {
            foreach (KeyValuePair<int, long> item in bean.DutyRm)
            {
                if (this.unionInfo.duty.ContainsKey(item.Key))
                {
                    this.unionInfo.duty.Remove(item.Key);
                }

                if (UnionDuty.ContainsKey(item.Key))
                {
                    UnionDuty[item.Key] = 0;
                }
            }

            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionMember", null, null));
        }


        if (bean.Setting != null)
        {
            this.unionInfo.setting = bean.Setting.Value;
        }

        if (bean.Needdonate != null)
        {
            this.unionInfo.needdonate = bean.Needdonate.Value;
        }

        if (bean.Needlv != null)
        {
            this.unionInfo.needlv = bean.Needlv.Value;
        }

        // Upserts member ids with their int values; UnionMember details are not touched here.
        if (bean.Member != null && bean.Member.Count > 0)
        {
            foreach (KeyValuePair<long, int> item in bean.Member)
            {
                if (this.unionInfo.member.ContainsKey(item.Key))
                {
                    this.unionInfo.member[item.Key] = item.Value;
                }
                else
                {
                    this.unionInfo.member.Add(item.Key, item.Value);
                }
            }
        }


        // A removed member is dropped from both the id map and the detailed UnionMember cache.
        if (bean.MemberRm != null && bean.MemberRm.Count > 0)
        {
            foreach (KeyValuePair<long, int> item in bean.MemberRm)
            {
                if (this.unionInfo.member.ContainsKey(item.Key))
                {
                    this.unionInfo.member.Remove(item.Key);
                }

                if (UnionMember.ContainsKey(item.Key))
                {
                    UnionMember.Remove(item.Key);
                }
            }

            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionMember", null, null));
        }

        // Upserts pending applications; redMember reads this map, so the published event lets
        // views recheck it.
        if (bean.Applymember != null && bean.Applymember.Count > 0)
        {
            foreach (KeyValuePair<long, int> item in bean.Applymember)
            {
                if (this.unionInfo.applymember.ContainsKey(item.Key))
                {
                    this.unionInfo.applymember[item.Key] = item.Value;
                }
                else
                {
                    this.unionInfo.applymember.Add(item.Key, item.Value);
                }
            }

            XSingleton<EventManager>.Singleton.Publish("UpdateMemberRed");
        }

        if (bean.ApplymemberRm != null && bean.ApplymemberRm.Count > 0)
        {
            foreach (KeyValuePair<long, int> item in bean.ApplymemberRm)
            {
                if (this.unionInfo.applymember.ContainsKey(item.Key))
                {
                    this.unionInfo.applymember.Remove(item.Key);
                }
            }

            XSingleton<EventManager>.Singleton.Publish("UpdateMemberRed");
        }

        if (bean.Tech != null)
        {
            this.unionInfo.tech = bean.Tech.Value;
            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionRecommendTech", null, null));
        }

        // Incoming tech entries replace existing ones by key.
        if (bean.UnionTech != null && bean.UnionTech.Count > 0)
        {
            foreach (KeyValuePair<int, DiffTech> item in bean.UnionTech)
            {
                if (this.unionInfo.unionTech.ContainsKey(item.Key))
                {
                    this.unionInfo.unionTech[item.Key] = item.Value;
                }
                else
                {
                    this.unionInfo.unionTech.Add(item.Key, item.Value);
                }
            }

            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionTechList", null, null));
        }

        if (bean.Vipexp != null)
        {
            this.unionInfo.vipexp = bean.Vipexp.Value;
        }

        // Existing help entries are updated field by field, and only non-null fields overwrite.
        if (bean.UnionHelp.Count > 0)
        {
            foreach (KeyValuePair<string, DiffHelpList> item in bean.UnionHelp)
            {
                if (this.unionInfo.unionHelpMap.ContainsKey(item.Key))
                {
                    if (item.Value.Unitid != null)
                    {
                        this.unionInfo.unionHelpMap[item.Key].Unitid = item.Value.Unitid;
                    }

                    if (item.Value.Lv != null)
                    {
                        this.unionInfo.unionHelpMap[item.Key].Lv = item.Value.Lv;
                    }

                    if (item.Value.Max != null)
                    {
                        this.unionInfo.unionHelpMap[item.Key].Max = item.Value.Max;
                    }

                    // Helper ids are appended only if missing, so repeated diffs do not duplicate
                    // entries.
                    if (item.Value.List != null)
                    {
                        for (int i = 0; i < item.Value.List.Count; i++)
                        {
                            if (!this.unionInfo.unionHelpMap[item.Key].List.Contains(item.Value.List[i]))
                            {
                                this.unionInfo.unionHelpMap[item.Key].List.Add(item.Value.List[i]);
                            }
                        }
                    }
                }
                else
                {
                    // A new key stores the bean's DiffHelpList object itself.
                    this.unionInfo.unionHelpMap.Add(item.Key, item.Value);
                }
            }

            //推送红点
            SetUnionHelpRed();

            // Both red-dot events fire after redHelp has been recomputed.
            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionMainRed", null, null));
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetUnionHelpRed", null, null));
        }

        // Removal uses only the keys; the DiffHelpList values in UnionHelpRm are ignored.
        if (bean.UnionHelpRm.Count > 0)
        {
            foreach (KeyValuePair<string, DiffHelpList> item in bean.UnionHelpRm)
            {
                if (this.unionInfo.unionHelpMap.ContainsKey(item.Key))
                {
                    this.unionInfo.unionHelpMap.Remove(item.Key);
                }
            }

            //推送红点
            SetUnionHelpRed();

            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionMainRed", null, null));
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetUnionHelpRed", null, null));
        }

        // Quest progress is keyed by quest type, as SetUnionTaskRed looks it up.
        if (bean.UnionQuest.Count > 0)
        {
            foreach (KeyValuePair<int, int> item in bean.UnionQuest)
            {
                if (this.unionInfo.unionTaskMap.ContainsKey(item.Key))
                {
                    this.unionInfo.unionTaskMap[item.Key] = item.Value;
                }
                else
                {
                    this.unionInfo.unionTaskMap.Add(item.Key, item.Value);
                }
            }

            SetUnionTaskRed();

            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionMainRed", null, null));
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetUnionTaskRed", null, null));
        }

        if (bean.UnionQuestRm.Count > 0)
        {
            foreach (KeyValuePair<int, int> item in bean.UnionQuestRm)
            {
                if (this.unionInfo.unionTaskMap.ContainsKey(item.Key))
                {
                    this.unionInfo.unionTaskMap.Remove(item.Key);
                }
            }

            SetUnionTaskRed();

            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionMainRed", null, null));
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetUnionTaskRed", null, null));
        }

        // Published on every call, even when the bean carried no changes.
        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionInfo", null, null));
    }

    /// <summary>
    /// Upserts one record per entry in MemberList and publishes no event. Members missing from the
    /// list are not removed.
    /// </summary>
    public void InitMemberInfo(SUnionMember member)
    {
        for (int i = 0; i < member.MemberList.Count; i++)
        {
            long roleid = member.MemberList[i].Roleid;
            if (this.UnionMember.ContainsKey(roleid))
            {
                this.UnionMember[roleid].roleid = roleid;
                this.UnionMember[roleid].icon = member.MemberList[i].Icon;
                this.UnionMember[roleid].name = member.MemberList[i].Name;
                this.UnionMember[roleid].lv = member.MemberList[i].Lv;
                this.UnionMember[roleid].vipExp = member.MemberList[i].Vipexp;
                this.UnionMember[roleid].time = member.MemberList[i].Time;
                this.UnionMember[roleid].donate = member.MemberList[i].Donate;
            }
            else
            {
                UnionMemberInfo mmmm = new UnionMemberInfo();
                mmmm.roleid = member.MemberList[i].Roleid;
                mmmm.icon = member.MemberList[i].Icon;
                mmmm.name = member.MemberList[i].Name;
                mmmm.lv = member.MemberList[i].Lv;
                mmmm.vipExp = member.MemberList[i].Vipexp;
                mmmm.time = member.MemberList[i].Time;
                mmmm.donate = member.MemberList[i].Donate;
                this.UnionMember.Add(mmmm.roleid, mmmm);
            }
        }
    }


    /// <summary>
    /// Adds a record only for an unknown role id and then publishes UpdateUnionMember; an existing
    /// record is left unchanged.
    /// </summary>
    public void AddMemberInfo(MemberInfo member)
    {
        if (!this.UnionMember.ContainsKey(member.Roleid))
        {
            UnionMemberInfo mmmm = new UnionMemberInfo();
            mmmm.roleid = member.Roleid;
            mmmm.icon = member.Icon;
            mmmm.name = member.Name;
            mmmm.lv = member.Lv;
            mmmm.vipExp = member.Vipexp;
            mmmm.time = member.Time;
            mmmm.donate = member.Donate;
            this.UnionMember.Add(mmmm.roleid, mmmm);

            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionMember", null, null));
        }
    }

    /// <summary>
    /// Returns null when the role id has no cached record.
    /// </summary>
    public UnionMemberInfo GetMemberInfoByRoleid(long roleid)
    {
        if (this.UnionMember.ContainsKey(roleid))
        {
            return this.UnionMember[roleid];
        }

        return null;
    }

    /// <summary>
    /// Reused by GetSortMemberInfo on every call, so the returned list is the same instance and its
    /// contents change on the next call.
    /// </summary>
    private List<UnionMemberInfo> total = new List<UnionMemberInfo>();
    private List<UnionMemberInfo> online = new List<UnionMemberInfo>();
    private List<UnionMemberInfo> offline = new List<UnionMemberInfo>();

    /// <summary>
    /// Builds the display order: one entry per duty slot in slot order, then online non-duty
    /// members sorted by vipExp, then offline ones in dictionary order.
    /// </summary>
    public List<UnionMemberInfo> GetSortMemberInfo()
    {
        this.total.Clear();
        this.online.Clear();
        this.offline.Clear();

        // Reads keys 1 to UnionDuty.Count, which relies on the slots being numbered 1 to N as
        // InitUnionInfo fills them.
        for (int i = 1; i <= UnionDuty.Count; i++)
        {
            if (UnionDuty[i] != 0)
            {
                // Returns null when the slot holder has no cached record, and that null is added
                // to the list.
                UnionMemberInfo mm = GetMemberInfoByRoleid(UnionDuty[i]);
                this.total.Add(mm);
            }
            else
            {
                // A vacant slot becomes a placeholder with role id 0, name "----" and -1 in the
                // numeric fields, so each slot still takes one row.
                UnionMemberInfo mm2 = new UnionMemberInfo();
                mm2.roleid = 0;
                mm2.name = "----";
                mm2.lv = -1;
                mm2.vipExp = -1;
                mm2.donate = -1;
                mm2.time = -1;
                total.Add(mm2);
            }
        }

        // Duty holders already have their rows, so they are skipped here.
        foreach (KeyValuePair<long, UnionMemberInfo> pair in UnionMember)
        {
            if (UnionDuty.ContainsValue(pair.Key))
            {
                continue;
            }

            // A member counts as online when serverTime minus their time is at most 10; for
            // example 1000 and 995 give 5, so online.
            int ttt = XSingleton<LoginManager>.Singleton.serverTime - pair.Value.time;
            if (ttt <= 10.0f)
            {
                online.Add(pair.Value);
            }
            else
            {
                offline.Add(pair.Value);
            }
        }

        // Sort orders ascending by vipExp; the offline list is left unsorted.
        online.Sort(Sort);

        total.AddRange(online);
        total.AddRange(offline);

        return total;
    }

    /// <summary>
    /// Ascending comparison on vipExp, so lower values come first.
    /// </summary>
    private int Sort(UnionMemberInfo m1, UnionMemberInfo m2)
    {
        return m1.vipExp.CompareTo(m2.vipExp);
    }
    
    /// <summary>
    /// Applies the player's own union fields; nothing happens when the SDiff carries no UnionInfo.
    /// </summary>
    public void Init(SDiff sdiff)
    {
        if (sdiff.Role.UnionInfo != null)
        {
            // CreateUnionOK fires only when the cached id is known but not positive and the
            // incoming id is positive, which is checked before the cache is overwritten below.
            if (this.addunionInfo.Unionid != null&&!(this.addunionInfo.Unionid>0))
            {
                if (sdiff.Role.UnionInfo.Unionid != null&&sdiff.Role.UnionInfo.Unionid>0)
                {
                    XSingleton<EventManager>.Singleton.Publish(new EventData("CreateUnionOK", null, null));
                }
            }

            if (sdiff.Role.UnionInfo.Unionid!=null)
            {
                this.addunionInfo.Unionid = sdiff.Role.UnionInfo.Unionid;

                // After the overwrite, a non-positive id makes the help red-dot view reset.
                if (this.addunionInfo.Unionid != null &&!(this.addunionInfo.Unionid>0))
                {
                    XSingleton<EventManager>.Singleton.Publish(new EventData("ResetUnionHelpRed", null, null));
                }

                XSingleton<EventManager>.Singleton.Publish(new EventData("RankMyUnionChange", null, null));
            }
            if (sdiff.Role.UnionInfo.Donatenum != null)
            {
                this.addunionInfo.Donatenum = sdiff.Role.UnionInfo.Donatenum;
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateDonatenum", null, null));
            }
            if (sdiff.Role.UnionInfo.UnionLoginRaward != null)
            {
                this.addunionInfo.UnionLoginRaward = sdiff.Role.UnionInfo.UnionLoginRaward;
            }

            

            // Rewards are appended without a duplicate check, and the task red dot is recomputed
            // even if the list was empty.
            if (sdiff.Role.UnionInfo.UnionReward != null)
            {
                if (sdiff.Role.UnionInfo.UnionReward.Count > 0)
                {
                    for (int i = 0; i < sdiff.Role.UnionInfo.UnionReward.Count; i++)
                    {
                        this.addunionInfo.UnionReward.Add(sdiff.Role.UnionInfo.UnionReward[i]);
                    }
                }

                SetUnionTaskRed();

                XSingleton<EventManager>.Singleton.Publish(new EventData("UnionMainRed", null, null));
                XSingleton<EventManager>.Singleton.Publish(new EventData("ResetUnionTaskRed", null, null));
            }

            // Each listed reward is removed once if present.
            if (sdiff.Role.UnionInfo.UnionRewardRm != null)
            {
                if (sdiff.Role.UnionInfo.UnionRewardRm.Count > 0)
                {
                    for (int i = 0; i < sdiff.Role.UnionInfo.UnionRewardRm.Count; i++)
                    {
                        if (this.addunionInfo.UnionReward.Contains(sdiff.Role.UnionInfo.UnionRewardRm[i]))
                        {
                            this.addunionInfo.UnionReward.Remove(sdiff.Role.UnionInfo.UnionRewardRm[i]);
                        }
                    }
                }

                SetUnionTaskRed();

                XSingleton<EventManager>.Singleton.Publish(new EventData("UnionMainRed", null, null));
                XSingleton<EventManager>.Singleton.Publish(new EventData("ResetUnionTaskRed", null, null));
            }
        }
    }

    /// <summary>
    /// redHelp becomes true when any help entry from another role does not yet list the current
    /// role among its helpers. It is false when every entry is the player's own or already helped.
    /// </summary>
    private void SetUnionHelpRed()
    {
        bool tempRedHelp = false;

        if (unionInfo == null)
        {
            return;
        }

        Dictionary<string, DiffHelpList> helpMap = XSingleton<UnionManager>.Singleton.unionInfo.unionHelpMap;
        foreach (KeyValuePair<string, DiffHelpList> item in helpMap)
        {
            string key = item.Key;
            DiffHelpList bb = item.Value;
            // The key's part before the first '_' is parsed as an int role id; a non-numeric part
            // would make int.Parse throw.
            string[] aa = key.Split(new char[] {'_'});
            int roleid = int.Parse(aa[0]);

            if (XSingleton<LoginManager>.Singleton.roleId.ToString() == roleid.ToString())
            {
                continue;
            }

            bool bIsAgree = false;

            // Role ids are compared as strings against LoginManager.roleId.
            for (int i = 0; i < item.Value.List.Count; i++)
            {
                long roleId = item.Value.List[i];
                if (roleId.ToString() == XSingleton<LoginManager>.Singleton.roleId.ToString())
                {
                    bIsAgree = true;
                }
            }

            if (bIsAgree)
            {
                continue;
            }

            tempRedHelp = true;
        }

        redHelp = tempRedHelp;
    }

    /// <summary>
    /// Counts quests whose progress for their type has reached getValue(). redTask is true when
    /// fewer rewards are recorded than that count; for example 3 reached and 2 rewards give true,
    /// and 3 and 3 give false.
    /// </summary>
    private void SetUnionTaskRed()
    {
        int killBossCnt = 0;
        List<DataUnionquest> unionquest = DataUnionquest.getAllData();
        Dictionary<int, int> unionTaskMap = XSingleton<UnionManager>.Singleton.unionInfo.unionTaskMap;
        for (int i = 0; i < unionquest.Count; i++)
        {
            if (unionTaskMap.ContainsKey(unionquest[i].getType()))
            {
                if (unionTaskMap[unionquest[i].getType()] >= unionquest[i].getValue())
                {
                    killBossCnt++;
                }
            }
        }

        if (XSingleton<UnionManager>.Singleton.addunionInfo.UnionReward.Count < killBossCnt)
        {
            redTask = true;
        }
        else
        {
            redTask = false;
        }
    }

    /// <summary>
    /// True only when duty slot 1 exists and holds the current role id. A null unionInfo or an
    /// empty duty map gives false.
    /// </summary>
    public bool isUnionOwner()
    {
        if (this.unionInfo == null || (this.unionInfo != null && this.unionInfo.duty.Count <= 0))
        {
            return false;
        }

        if (!this.unionInfo.duty.ContainsKey(1))
        {
            return false;
        }
        else
        {
            if (this.unionInfo.duty[1] != XSingleton<LoginManager>.Singleton.roleId)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Resets the shared instance more fully than Clear: it also empties the tech table, so
    /// InitUnionTableTech rebuilds it, and restores the cooldown to 120.
    /// </summary>
    public static void Destroy()
    {
        UnionManager mUnionManager = XSingleton<UnionManager>.Singleton;
        mUnionManager.unionInfo = new UnionInfo();
        mUnionManager.UnionMember.Clear();
        mUnionManager.UnionDuty.Clear();
        mUnionManager.UnionTableTechs.Clear();
        mUnionManager.reqUnionMemberCD = 120;
        mUnionManager.preReqUnionMemberTime = 0;
    }
}
