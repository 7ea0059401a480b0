using System.Collections.Generic;
using Google.Protobuf.Collections;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;

/// <summary>
/// The mailbox: every mail the server sent since login, by list (EMAILTYPE), keyed by mail id.
/// Read marks are kept on this device only (the server sends none), in the SQLite table
/// mailread_tb, one LocalMailReadData row per mail and role.
/// </summary>
[ResourceAttr(Name = "UI_MailModel")]
public class UI_MailModel : XSingleton<UI_MailModel>
{
    const string READ_TABLE = "mailread_tb";

    Dictionary<int, Dictionary<string, mailInfo>> mails = new Dictionary<int, Dictionary<string, mailInfo>>();
    /// <summary>
    /// Battle details of the reports, by mail id, built when a report with info arrives.
    /// </summary>
    Dictionary<string, mailBattleInfo> battleInfos = new Dictionary<string, mailBattleInfo>();
    /// <summary>
    /// Ids of the mails this role has read. Null until the local table is read: the mails of the
    /// login come before the role id does (SLogin before SDiff), so the table is read on the first
    /// use once the role is known.
    /// </summary>
    HashSet<string> readMails = null;
    List<LocalMailReadData> otherRoleRows = new List<LocalMailReadData>();

    /// <summary>
    /// True while any mail is unread; set by AllRedPoint.
    /// </summary>
    public bool redPoint;

    /// <summary>
    /// Registers the replies the mail window waits for; NetWorkEventDestroy removes them.
    /// </summary>
    public void NetWorkEventInit()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SReadMail, ReceiveSReadMail);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SReadCollectMail, ReceiveSCollect);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SCancelCollect, ReceiveSCollect);
    }

    public void NetWorkEventDestroy()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SReadMail, ReceiveSReadMail);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SReadCollectMail, ReceiveSCollect);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SCancelCollect, ReceiveSCollect);
    }

    /// <summary>
    /// The read request went through: the gifts queued in UI_Mail.newList are shown.
    /// </summary>
    void ReceiveSReadMail(ProtoBean pack)
    {
        if (UI_Mail.newList.Count > 0)
        {
            XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(new List<RewardItemInfo>(UI_Mail.newList));
            UI_Mail.newList.Clear();
        }
        AllRedPoint();
    }

    /// <summary>
    /// A collect or cancel went through; the server sends the changed reports as diffs, and the
    /// open window is redrawn.
    /// </summary>
    void ReceiveSCollect(ProtoBean pack)
    {
        if (UI_Mail.Instance())
        {
            UI_Mail.Instance().Refresh();
        }
    }

    public void InitMailInfo(RepeatedField<DiffMail> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            add(list[i]);
        }
    }

    public void InitMailInfo(RepeatedField<DiffBattleReportMail> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            add(list[i]);
        }
    }

    public void InitMailInfo(RepeatedField<DiffRecordMail> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            add(list[i]);
        }
    }

    /// <summary>
    /// Adds a system mail, or applies the diff to the one with the same id: fields left null keep
    /// their value.
    /// </summary>
    public void add(DiffMail mail)
    {
        mailInfo e = GetOrNew((int)EMAILTYPE.SYSTEM, mail.Mailid);
        if (mail.Roleid != null) e.roleid = mail.Roleid.Value;
        if (mail.Type != null) e.type = mail.Type.Value;
        if (mail.Template != null) e.template = mail.Template.Value;
        if (mail.Time != null)
        {
            e.time = mail.Time.Value;
            e.timeTxt = CodeHelper.getTime2(e.time);
        }
        if (mail.Ps.Count > 0)
        {
            e.ps = new List<string>(mail.Ps);
        }
        if (mail.Gifts.Count > 0)
        {
            e.gifts = Gifts(mail.Gifts);
        }
    }

    /// <summary>
    /// Adds a battle report, or applies the diff to the one with the same id. A report whose
    /// collect state is Collected is also listed under COLLECT.
    /// </summary>
    public void add(DiffBattleReportMail mail)
    {
        mailInfo e = GetOrNew((int)EMAILTYPE.DEFAULT, mail.Mailid);
        if (mail.Roleid != null) e.roleid = mail.Roleid.Value;
        if (mail.Type != null) e.type = mail.Type.Value;
        if (mail.Time != null)
        {
            e.time = mail.Time.Value;
            e.timeTxt = CodeHelper.getTime2(e.time);
        }
        if (mail.Reportid != string.Empty) e.reportId = mail.Reportid;
        if (mail.X != null) e.x = mail.X.Value;
        if (mail.Y != null) e.y = mail.Y.Value;
        if (mail.Win != null) e.win = mail.Win.Value;
        if (mail.Hit != null) e.hit = mail.Hit.Value;
        if (mail.Hitlv != null) e.hitlv = mail.Hitlv.Value;
        if (mail.Team != null) e.team = mail.Team.Value;
        if (mail.Beatlv != null) e.beatlv = mail.Beatlv.Value;
        if (mail.Wall != null) e.wall = mail.Wall.Value;
        if (mail.Beatname != string.Empty) e.beatname = mail.Beatname;
        if (mail.Hitname != string.Empty) e.hitname = mail.Hitname;
        if (mail.HitIcon != null) e.hitIcon = DataPortrait.getData(mail.HitIcon.Value).getIcon();
        // Type 6 is a fight with a monster: the beaten side's name holds the monster id, and its
        // icon comes from the monster table.
        if (e.type == 6 && !string.IsNullOrEmpty(e.beatname))
        {
            e.icon = DataMonster.getData(int.Parse(e.beatname)).getIcon();
        }
        else if (mail.Icon != null)
        {
            e.icon = DataPortrait.getData(mail.Icon.Value).getIcon();
        }
        if (mail.Info != null)
        {
            e.info = mail.Info;
            SetBattleMailInfo(mail.Info, mail.Mailid);
        }
        if (mail.Massinfo.Count > 0) e.MassInfo = mail.Massinfo;
        if (mail.LeftAfter != null) e.leftAfter = mail.LeftAfter;
        if (mail.RightAfter != null) e.rightAfter = mail.RightAfter;
        if (mail.Gifts.Count > 0)
        {
            e.gifts = Gifts(mail.Gifts);
        }
        if (mail.Collect != null) e.collect = mail.Collect.Value;

        Dictionary<string, mailInfo> collected = getAll((int)EMAILTYPE.COLLECT);
        if (e.collect == (int)CollectType.Collected)
        {
            collected[e.mailid] = e;
        }
        else
        {
            collected.Remove(e.mailid);
        }
    }

    /// <summary>
    /// Adds an expedition record, or applies the diff to the one with the same id.
    /// </summary>
    public void add(DiffRecordMail mail)
    {
        mailInfo e = GetOrNew((int)EMAILTYPE.RECORD, mail.Mailid);
        if (mail.Roleid != null) e.roleid = mail.Roleid.Value;
        if (mail.Type != null) e.type = mail.Type.Value;
        if (mail.Teamid != null) e.team = mail.Teamid.Value;
        if (mail.Time != null)
        {
            e.time = mail.Time.Value;
            e.timeTxt = CodeHelper.getTime2(e.time);
        }
        if (mail.Record.Count > 0)
        {
            e.record = new Dictionary<int, recordInfo>();
            for (int i = 0; i < mail.Record.Count; i++)
            {
                recordInfo r = new recordInfo();
                if (mail.Record[i].Id != null) r.id = mail.Record[i].Id.Value;
                if (mail.Record[i].Time != null) r.time = mail.Record[i].Time.Value;
                r.ps.AddRange(mail.Record[i].Ps);
                e.record.Add(i, r);
            }
        }
        if (mail.Gifts.Count > 0)
        {
            e.gifts = Gifts(mail.Gifts);
        }
    }

    /// <summary>
    /// Gifts keyed by their index in the message, 0 to Count-1.
    /// </summary>
    Dictionary<int, giftInfo> Gifts(RepeatedField<DiffPropBean> props)
    {
        Dictionary<int, giftInfo> gifts = new Dictionary<int, giftInfo>();
        for (int i = 0; i < props.Count; i++)
        {
            giftInfo gift = new giftInfo();
            if (props[i].Type != null) gift.type = props[i].Type.Value;
            if (props[i].Id != null) gift.id = props[i].Id.Value;
            if (props[i].Value != null) gift.value = props[i].Value.Value;
            gifts.Add(i, gift);
        }
        return gifts;
    }

    mailInfo GetOrNew(int type, string mailid)
    {
        Dictionary<string, mailInfo> list = getAll(type);
        mailInfo e;
        if (!list.TryGetValue(mailid, out e))
        {
            e = new mailInfo();
            e.mailid = mailid;
            e.read = readMails != null && readMails.Contains(mailid) ? 1 : 0;
            list.Add(mailid, e);
        }
        return e;
    }

    /// <summary>
    /// The mail with this id in the list, or null.
    /// </summary>
    public mailInfo get(int type, string mailid)
    {
        mailInfo e;
        getAll(type).TryGetValue(mailid, out e);
        return e;
    }

    /// <summary>
    /// The list itself (an empty one is made for a type nothing came in for yet).
    /// </summary>
    public Dictionary<string, mailInfo> getAll(int type)
    {
        Dictionary<string, mailInfo> list;
        if (!mails.TryGetValue(type, out list))
        {
            list = new Dictionary<string, mailInfo>();
            mails.Add(type, list);
        }
        return list;
    }

    /// <summary>
    /// Stores a changed mail back under its id, in whichever list holds it, and keeps its read
    /// mark.
    /// </summary>
    public void Set(string mailid, mailInfo e)
    {
        foreach (var list in mails.Values)
        {
            if (list.ContainsKey(mailid))
            {
                list[mailid] = e;
            }
        }
        if (e.read != 0)
        {
            ReadMails.Add(mailid);
        }
        AllRedPoint();
    }

    /// <summary>
    /// Marks the mail read on this device. A system mail is not: it is read when its dialog sends
    /// CReadMail (Set), since its gifts are claimed while it is unread.
    /// </summary>
    public void AddReadMail(string mailid)
    {
        if (getAll((int)EMAILTYPE.SYSTEM).ContainsKey(mailid))
            return;
        ReadMails.Add(mailid);
        foreach (var list in mails.Values)
        {
            mailInfo e;
            if (list.TryGetValue(mailid, out e))
            {
                e.read = 1;
            }
        }
        AllRedPoint();
    }

    /// <summary>
    /// Sets redPoint from the unread mails and tells the mail buttons ("MailRed").
    /// </summary>
    public void AllRedPoint()
    {
        if (readMails == null && XSingleton<LoginManager>.Singleton.roleId > 0)
        {
            ReadFromLocal();
        }
        redPoint = false;
        foreach (var list in mails.Values)
        {
            foreach (var item in list.Values)
            {
                if (item.read == 0)
                {
                    redPoint = true;
                    break;
                }
            }
            if (redPoint)
                break;
        }
        XSingleton<EventManager>.Singleton.Publish(new EventData("MailRed"));
    }

    /// <summary>
    /// The details built for a report when it arrived, or null.
    /// </summary>
    public mailBattleInfo GetBattleInfo(string mailid)
    {
        mailBattleInfo b;
        battleInfos.TryGetValue(mailid, out b);
        return b;
    }

    /// <summary>
    /// Builds the details the battle tip shows from a report's teams, and keeps them under the
    /// report's mail id.
    /// </summary>
    public mailBattleInfo SetBattleMailInfo(DiffBattleReportMailInfo info)
    {
        return SetBattleMailInfo(info, info.Mailid);
    }

    mailBattleInfo SetBattleMailInfo(DiffBattleReportMailInfo info, string mailid)
    {
        mailBattleInfo b = new mailBattleInfo();
        if (info.LeftTeam != null)
        {
            DiffMailTeamBean t = info.LeftTeam;
            b.leftName = t.Name;
            b.leftUnion = t.Union;
            if (t.Soldier != null) b.leftSoldier = t.Soldier.Value;
            if (t.SoldierMax != null) b.leftSoldierMax = t.SoldierMax.Value;
            if (t.FightingBefore != null) b.leftfightingBefore = t.FightingBefore.Value;
            if (t.FightingAfter != null) b.leftfightingAfter = t.FightingAfter.Value;
            if (t.WallBefore != null) b.leftWallBefore = t.WallBefore.Value;
            if (t.WallAfter != null) b.leftWallAfter = t.WallAfter.Value;
            for (int i = 0; i < t.Hero.Count; i++)
            {
                b.leftHero[i] = Hero(t.Hero[i]);
            }
        }
        if (info.RightTeam != null)
        {
            DiffMailTeamBean t = info.RightTeam;
            b.rightName = t.Name;
            b.rightUnion = t.Union;
            if (t.Soldier != null) b.rightSoldier = t.Soldier.Value;
            if (t.SoldierMax != null) b.rightSoldierMax = t.SoldierMax.Value;
            if (t.FightingBefore != null) b.rightfightingBefore = t.FightingBefore.Value;
            if (t.FightingAfter != null) b.rightfightingAfter = t.FightingAfter.Value;
            if (t.WallBefore != null) b.rightWallBefore = t.WallBefore.Value;
            if (t.WallAfter != null) b.rightWallAfter = t.WallAfter.Value;
            for (int i = 0; i < t.Hero.Count; i++)
            {
                b.rightHero[i] = Hero(t.Hero[i]);
            }
        }
        if (!string.IsNullOrEmpty(mailid))
        {
            battleInfos[mailid] = b;
        }
        return b;
    }

    hero Hero(DiffMailTeamHeroBean h)
    {
        hero one = new hero();
        if (h.Type != null) one.type = h.Type.Value;
        if (h.Heroid != null) one.heroid = h.Heroid.Value;
        if (h.Herolv != null) one.herolv = h.Herolv.Value;
        if (h.Soldier != null) one.soldier = h.Soldier.Value;
        if (h.SoldierMax != null) one.soldierMax = h.SoldierMax.Value;
        if (h.Dead != null) one.dead = h.Dead.Value;
        if (h.Hurt != null) one.hurt = h.Hurt.Value;
        if (h.Cure != null) one.cure = h.Cure.Value;
        if (h.Hp != null) one.hp = h.Hp.Value;
        if (h.Def != null) one.def = h.Def.Value;
        if (h.Atk != null) one.atk = h.Atk.Value;
        if (h.Str != null) one.str = h.Str.Value;
        if (h.Agi != null) one.agi = h.Agi.Value;
        if (h.Mana != null) one.mana = h.Mana.Value;
        return one;
    }

    //--------------本地已读记录
    HashSet<string> ReadMails
    {
        get
        {
            if (readMails == null)
            {
                ReadFromLocal();
            }
            return readMails;
        }
    }

    void CreateReadTable()
    {
        SQLiteHelper.CreateTableA(READ_TABLE, new[] { "id", "roleid" }, new[] { "TEXT", "TEXT" });
    }

    /// <summary>
    /// Loads this role's read marks and marks the mails already held. Rows written for other roles
    /// on this device are kept aside and written back unchanged.
    /// </summary>
    void ReadFromLocal()
    {
        readMails = new HashSet<string>();
        otherRoleRows.Clear();
        CreateReadTable();
        LocalMailReadData[] rows = SQLiteHelper.ReadFullTable<LocalMailReadData>(READ_TABLE);
        string roleid = XSingleton<LoginManager>.Singleton.roleId.ToString();
        for (int i = 0; i < rows.Length; i++)
        {
            if (rows[i].roleid == roleid)
            {
                readMails.Add(rows[i].id);
            }
            else
            {
                otherRoleRows.Add(rows[i]);
            }
        }
        foreach (var list in mails.Values)
        {
            foreach (var item in list.Values)
            {
                if (readMails.Contains(item.mailid))
                {
                    item.read = 1;
                }
            }
        }
    }

    /// <summary>
    /// Rewrites the table: the other roles' rows, and this role's marks for the mails still in the
    /// mailbox (marks of mails the server no longer sends are dropped).
    /// </summary>
    public void WriteToLocal()
    {
        if (readMails == null)
            return;
        string roleid = XSingleton<LoginManager>.Singleton.roleId.ToString();
        HashSet<string> held = new HashSet<string>();
        foreach (var list in mails.Values)
        {
            held.UnionWith(list.Keys);
        }
        List<LocalMailReadData> rows = new List<LocalMailReadData>(otherRoleRows);
        foreach (string id in readMails)
        {
            if (held.Contains(id))
            {
                LocalMailReadData row = new LocalMailReadData();
                row.id = id;
                row.roleid = roleid;
                rows.Add(row);
            }
        }
        CreateReadTable();
        SQLiteHelper.DeleteAllValues(READ_TABLE);
        SQLiteHelper.BatchInsert<LocalMailReadData>(READ_TABLE, rows.ToArray());
    }

    /// <summary>
    /// Empties the mailbox on logout (after WriteToLocal); the next login reads the marks again.
    /// </summary>
    public static void Destroy()
    {
        UI_MailModel inst = XSingleton<UI_MailModel>.Singleton;
        inst.mails.Clear();
        inst.battleInfos.Clear();
        inst.readMails = null;
        inst.otherRoleRows.Clear();
        inst.redPoint = false;
    }
}
