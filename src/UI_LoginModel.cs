/*
 * Keeps the client's logged-in session in step with the server. Init registers one handler per
 * message type with NetWorkEventMgr, and each handler parses the protobuf payload from
 * ProtoBean.getProto(), then passes the result to the matching singleton manager or publishes an
 * EventManager event. ReceiveSlogin seeds server time and mail, then starts a heartbeat timer and
 * a clock-tick timer; ReceiveSHeart resynchronizes the clock that the tick advances. ReceiveSDiff
 * applies incremental role state to LoginManager, fans the whole diff out to the other managers,
 * and then marks the diff as received. LogOut undoes Init's registrations and stops both timers,
 * and Destroy resets LoginManager to its pre-login values, including the -1 markers that
 * ReceiveSDiff uses to tell a first value from a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gameplay;
using Google.Protobuf;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 服务器发送请求
/// 客户端发送请求
/// SDiff 存下来的所有数据的都是大写 访问了就用小写
/// </summary>
[ResourceAttr(Name = "UI_LoginModel")]
public class UI_LoginModel : XSingleton<UI_LoginModel>
{
    /// <summary>
    /// Heartbeat timer created by ReceiveSlogin. OnApplicationPause also treats a non-null value as
    /// meaning the session is active.
    /// </summary>
    TimeTrigger heart = null;
    /// <summary>
    /// Timer that runs ServerTimeRun. It stays null until the first SLogin and returns to null in
    /// LogOut, which lets a later login start it again.
    /// </summary>
    TimeTrigger serverTime = null;
    /// <summary>
    /// Becomes true only at the end of ReceiveSDiff, after every manager has been handed the diff.
    /// Destroy clears it; LogOut does not.
    /// </summary>
    bool isRecivedDiff;
    public UI_LoginModel()
    {

    }

    /// <summary>
    /// Lets callers wait until at least one full SDiff has been applied. It stays true across later
    /// diffs until the static Destroy resets it.
    /// </summary>
    public bool IsAlreadyReciveDiff()
    {
        return isRecivedDiff;
    }

    /// <summary>
    /// Registers every network handler this class depends on, some on this class and some on
    /// UI_MapModel. It must run before the server's login reply arrives, or ReceiveSlogin never
    /// sees it. LogOut unregisters the same set of message type and handler pairs, so a handler
    /// added here also needs a matching removal there.
    /// </summary>
    public void Init()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PAlertList, XSingleton<UI_MapModel>.Singleton.ReceivePAlertList);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PAlter, XSingleton<UI_MapModel>.Singleton.ReceivePAlter);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PDeleteAlter, XSingleton<UI_MapModel>.Singleton.ReceivePDeleteAlter);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SLogin, ReceiveSlogin);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SHeart, ReceiveSHeart);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SDiffWorldArmy, ReceiveWorldArmy);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SDiffAllies, ReceiveAllies);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SDiff, ReceiveSDiff);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SRoleInfo, ReceiveSRoleInfo);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.NewMail, ReceiveMail);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.BattleReport, ReceiveBattleMail);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.RecordMail, ReceiveRecordMail);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.SUnionList, ReceiveUnionList);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PUnionDiff, ReceivePUnionDiff);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PMemberInfo, ReceivePMemberInfo);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PChat, ReceivePChat);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PChatList, ReceivePChatList);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PGroupInfo, ReceivePGroupInfo);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PMoveCity, XSingleton<UI_MapModel>.Singleton.ReceivePMoveCity);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PUnionBattleInfos, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleInfos);//收到公会战有关的信息
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PUnionBattleInfo, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleInfo);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PUnionBattleCancel, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleCancel);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PUnionBattleReportMails, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleReportMails);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PUnionBattleReportMail, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleReportMail);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PUnionMassRed,XSingleton<UI_MapModel>.Singleton.ReceivePUnionMassRed);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PForbid, Forbid);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(CType.PLamp, Lamp);
    }

    /// <summary>
    /// Removes only the SLogin and PForbid handlers. Every other registration from Init stays
    /// active until LogOut.
    /// </summary>
    public void DestroyLogin()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SLogin, ReceiveSlogin);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PForbid, Forbid);
    }

    /// <summary>
    /// Parses the forbid message and shows a common tip. The title and message come from localized
    /// word ids, and the message template is filled with the forbid time as formatted by
    /// CodeHelper.getTime4.
    /// </summary>
    public void Forbid(ProtoBean forbid)
    {
        Org.Star.Io.Protobuf.PForbid forbidInfo = Org.Star.Io.Protobuf.PForbid.Parser.ParseFrom(forbid.getProto());
        CodeHelper.CommonTip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(117525), CodeHelper.getTime4(forbidInfo.Time)));
    }

    /// <summary>
    /// Turns a broadcast id into a scrolling announcement. The text template comes from
    /// DataBroadcast by lamp.Id, and an unknown id drops the message without any output.
    /// </summary>
    public void Lamp(ProtoBean data)
    {
        Org.Star.Io.Protobuf.PLamp lamp = Org.Star.Io.Protobuf.PLamp.Parser.ParseFrom(data.getProto());
        DataBroadcast dataBroacast = DataBroadcast.getData(lamp.Id);
        if (dataBroacast == null)
            return;
        string content = string.Empty;
        // When parameters arrive, they fill the template's placeholders in order. For example, a
        // template "{0} won {1}" with Ps ["A","B"] gives "A won B". With no parameters, the
        // template is shown as-is.
        if (lamp.Ps != null && lamp.Ps.Count > 0)
        {
            content = string.Format(dataBroacast.getContent(), lamp.Ps.ToArray());
        }
        else
        {
            content = dataBroacast.getContent();
        }
        // The numeric Back field is cast directly to MessagePriority, so it has to match that
        // enum's values.
        UI_AnnouncementTip.PushMsg(content, (MessagePriority)lamp.Back);
    }

    /// <summary>
    /// 收到联盟列表
    /// </summary>
    /// <param name="unions"></param>
    void ReceiveUnionList(ProtoBean unions)
    {
        // The union list is cleared before refilling, so it holds only the unions from this reply
        // and no entries from earlier requests.
        Org.Star.Io.Protobuf.SUnionList unionlist = Org.Star.Io.Protobuf.SUnionList.Parser.ParseFrom(unions.getProto());
        XSingleton<LoginManager>.Singleton.UnionBeanList.Clear();
        for (int i = 0; i < unionlist.UnionList.Count; i++)
        {
            AddUnionList(unionlist.UnionList[i]);
        }
        // Subscribers to JoinUnionPanel receive the same list instance that LoginManager holds,
        // not a copy.
        XSingleton<EventManager>.Singleton.Publish(new EventData("JoinUnionPanel", XSingleton<LoginManager>.Singleton.UnionBeanList));
    }

    void ReceivePUnionDiff(ProtoBean pack)
    {
        // Only the optional fields present in the diff overwrite the cached union settings; absent
        // fields keep their previous values.
        Org.Star.Io.Protobuf.PUnionDiff unionDiff = Org.Star.Io.Protobuf.PUnionDiff.Parser.ParseFrom(pack.getProto());
        if (unionDiff.Diff.Setting != null)
        {
            XSingleton<UnionManager>.Singleton.unionInfo.setting = unionDiff.Diff.Setting.Value;
        }
        if (unionDiff.Diff.Needdonate != null)
        {
            XSingleton<UnionManager>.Singleton.unionInfo.needdonate = unionDiff.Diff.Needdonate.Value;
        }
        if (unionDiff.Diff.Needlv != null)
        {
            XSingleton<UnionManager>.Singleton.unionInfo.needlv = unionDiff.Diff.Needlv.Value;
        }
        // Both request ids lead to the same event, so listeners cannot tell from the event alone
        // which action the server confirmed.
        if (unionDiff.Reqid == 119015)
        {//接受申请
            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionApplyAcceptOrRefuse"));
        }
        if (unionDiff.Reqid == 119018)
        {//拒绝申请
            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionApplyAcceptOrRefuse"));
        }
        // InitUnionInfo runs after the three direct field assignments above and receives the full
        // diff.
        XSingleton<UnionManager>.Singleton.InitUnionInfo(unionDiff.Diff);
    }
    /// <summary>
    /// 收到公会成员信息
    /// </summary>
    void ReceivePMemberInfo(ProtoBean pack)
    {
        // The single member in the message is passed to UnionManager.AddMemberInfo.
        Org.Star.Io.Protobuf.PMemberInfo pMemberInfo = Org.Star.Io.Protobuf.PMemberInfo.Parser.ParseFrom(pack.getProto());
        XSingleton<UnionManager>.Singleton.AddMemberInfo(pMemberInfo.Member);
    }

    void AddUnionList(Org.Star.Io.Protobuf.ApplyUnionInfo data)
    {
        // Appends to the list without a duplicate check. ReceiveUnionList clears the list first,
        // so the entries only build up within one reply.
        XSingleton<LoginManager>.Singleton.UnionBeanList.Add(data);
    }

    /// <summary>
    /// 收到聊天信息
    /// </summary>
    /// <param name="pack"></param>
    void ReceivePChat(network.socket.ProtoBean pack)
    {
        // Each incoming chat goes through two steps: first the content is stored, then the
        // red-point cache is updated from the same chat object.
        Org.Star.Io.Protobuf.PChat PChat = Org.Star.Io.Protobuf.PChat.Parser.ParseFrom(pack.getProto());
        XSingleton<ChatManager>.Singleton.InitChatContent(PChat.Chat);
        XSingleton<ChatManager>.Singleton.InitRedPointCahce(PChat.Chat);
    }

    /// <summary>
    /// 收到聊天列表
    /// </summary>
    /// <param name="pack"></param>
    void ReceivePChatList(network.socket.ProtoBean pack)
    {
        // Hands the whole chat list to ChatManager in one call.
        Org.Star.Io.Protobuf.PChatList PChatList = Org.Star.Io.Protobuf.PChatList.Parser.ParseFrom(pack.getProto());
        XSingleton<ChatManager>.Singleton.InitChatListContent(PChatList.Chatlist);
    }

    void ReceivePGroupInfo(network.socket.ProtoBean pack)
    {
        // The full PGroupInfo message is handed over, not just a field of it.
        Org.Star.Io.Protobuf.PGroupInfo pGroupInfo = Org.Star.Io.Protobuf.PGroupInfo.Parser.ParseFrom(pack.getProto());
        XSingleton<ChatManager>.Singleton.InitPGroupInfo(pGroupInfo);
    }
    void ReceiveRecordMail(ProtoBean mails)
    {
        Org.Star.Io.Protobuf.PRecordMail record = Org.Star.Io.Protobuf.PRecordMail.Parser.ParseFrom(mails.getProto());
        // Only record mails of type 3 are added to the mail model. Red points are recomputed for
        // every record message, whether or not a mail was added.
        if (record.Type == 3)
            XSingleton<UI_MailModel>.Singleton.add(record.Mail);
        XSingleton<UI_MailModel>.Singleton.AllRedPoint();
    }
    void ReceiveBattleMail(ProtoBean mails)
    {
        // Battle report mails are always added, and then the red points are recalculated.
        Org.Star.Io.Protobuf.PBattleReportMail record = Org.Star.Io.Protobuf.PBattleReportMail.Parser.ParseFrom(mails.getProto());
        XSingleton<UI_MailModel>.Singleton.add(record.Mail);
        XSingleton<UI_MailModel>.Singleton.AllRedPoint();
    }
    void ReceiveMail(ProtoBean mails)
    {
        // New mail is always added, and then the red points are recalculated.
        Org.Star.Io.Protobuf.PNewMail record = Org.Star.Io.Protobuf.PNewMail.Parser.ParseFrom(mails.getProto());
            XSingleton<UI_MailModel>.Singleton.add(record.Mail);
        XSingleton<UI_MailModel>.Singleton.AllRedPoint();
    }
    void ReceiveSlogin(ProtoBean login)
    {
        Util.Log("ReceiveSlogin");
        // The loading notice goes up before parsing, so it is already showing while the mailboxes
        // and scene switch below are set up.
        NoticeManager.Instance.Notice(NoticeType.Loading, NoticeMsg.Loading, 1001);
        Org.Star.Io.Protobuf.SLogin loginData = Org.Star.Io.Protobuf.SLogin.Parser.ParseFrom(login.getProto());
        XSingleton<WindowManager>.Singleton.DestroyDialog("temple/UI_SelectTemple");
        // Seeds the clock that ServerTimeRun then advances locally and ReceiveSHeart later
        // corrects.
        XSingleton<LoginManager>.Singleton.serverTime = loginData.ServerTime;
        XSingleton<LoginManager>.Singleton.startServerTime = loginData.StartServerTime;
        // The three mail lists from the login reply are each passed to InitMailInfo in turn:
        // ordinary mail, battle reports, then record mail.
        XSingleton<UI_MailModel>.Singleton.InitMailInfo(loginData.Mails);
        XSingleton<UI_MailModel>.Singleton.InitMailInfo(loginData.Battlereportmails);
        XSingleton<UI_MailModel>.Singleton.InitMailInfo(loginData.Recordmails);
        // SkipScene is published before the timers start and before the union and chat data are
        // loaded.
        XSingleton<EventManager>.Singleton.Publish(new EventData("SkipScene"));
        // The null checks keep a second SLogin, such as one after a reconnect, from starting
        // duplicate timers. One timer calls Heart every 10 intervals, and the other calls
        // ServerTimeRun every 1.
        if (heart == null)
            heart = Util.SetInterval(Heart, 10);
        if (serverTime == null)
            serverTime = Util.SetInterval(ServerTimeRun, 1);
        // Union data is applied only when the login reply carries a union; otherwise UnionManager
        // keeps its current state.
        if (loginData.Union != null)
        {
            XSingleton<UnionManager>.Singleton.InitUnionInfo(loginData.Union);
        }
        // Chats are cleared first and then reloaded by ReadSQLDataToPlayers and then
        // ReadSQLDataToChats, so data from a previous session is not mixed with the reload.
        XSingleton<ChatManager>.Singleton.ClearChats();
        XSingleton<ChatManager>.Singleton.ReadSQLDataToPlayers();
        XSingleton<ChatManager>.Singleton.ReadSQLDataToChats();
    }

    /// <summary>
    /// Applies one incremental state update. Optional role fields overwrite LoginManager only when
    /// they are present, and map fields are merged key by key. The whole diff is then passed to
    /// each domain manager in a fixed order. If any step throws, the rest are skipped and
    /// isRecivedDiff stays as it was.
    /// </summary>
    void ReceiveSDiff(ProtoBean diff)
    {
        Org.Star.Io.Protobuf.SDiff sdiff = Org.Star.Io.Protobuf.SDiff.Parser.ParseFrom(diff.getProto());
        // Reqid is stored when present, and later code compares it against specific ids to decide
        // follow-up actions.
        if (sdiff.Reqid != null)
        {
            XSingleton<LoginManager>.Singleton.reqId = sdiff.Reqid.Value;
        }
        // Resource entries are added through CacheMapHelper. For the entries in ResourceRm, only
        // the keys are used for removal and their values are ignored. Protected resources follow
        // the same add-then-remove pattern.
        foreach (KeyValuePair<int, int> item in sdiff.Role.Resource)
        {
            XSingleton<CacheMapHelper>.Singleton.add(XSingleton<LoginManager>.Singleton.resource, item.Key, item.Value);
        }
        foreach (KeyValuePair<int, int> item in sdiff.Role.ResourceRm)
        {
            XSingleton<CacheMapHelper>.Singleton.remove(XSingleton<LoginManager>.Singleton.resource, item.Key);
        }
        foreach (KeyValuePair<int, int> item in sdiff.Role.ResourceProtect)
        {
            XSingleton<CacheMapHelper>.Singleton.add(XSingleton<LoginManager>.Singleton.resourceProtect, item.Key, item.Value);
        }
        foreach (KeyValuePair<int, int> item in sdiff.Role.ResourceProtectRm)
        {
            XSingleton<CacheMapHelper>.Singleton.remove(XSingleton<LoginManager>.Singleton.resourceProtect, item.Key);
        }
        if (sdiff.Role.Roleid != null)
        {
            XSingleton<LoginManager>.Singleton.roleId = sdiff.Role.Roleid.Value;
        }
        if (sdiff.Role.Icon != null)
        {
            XSingleton<LoginManager>.Singleton.icon = sdiff.Role.Icon.Value;
        }
        // A diff with an empty Nick leaves the stored nick unchanged.
        if (sdiff.Role.Nick != string.Empty)
        {
            XSingleton<LoginManager>.Singleton.nick = sdiff.Role.Nick;
        }
        // Level -1 means no level has been received since Destroy. In that case the first value is
        // stored without a popup. Example: after Destroy the level is -1, a diff with 5 stores 5,
        // and a later diff with 6 finds 5 != 6 and queues the tip with (5, 6).
        if (sdiff.Role.Level != null)
        {
            if (XSingleton<LoginManager>.Singleton.level != -1)
            {
                if (XSingleton<LoginManager>.Singleton.level != sdiff.Role.Level.Value)
                {
                    int lvOld = XSingleton<LoginManager>.Singleton.level;
                    // The level-up tip is queued with key 80000. The VIP and product tips below
                    // both use 70000.
                    XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(80000, () =>
                    {
                        XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_LordUpTip>("levelup/UI_LordUpTip", TopDialogLayer.LevelUp, (win) =>
                        {
                            win.SetData(lvOld, sdiff.Role.Level.Value);
                        });
                    });
                }
            }
            XSingleton<LoginManager>.Singleton.level = sdiff.Role.Level.Value;
        }
        // Uses the same -1 first-value rule as level. The road maximum is recalculated whenever a
        // VIP value arrives, even if it has not changed, and always after the new VIP has been
        // stored.
        if (sdiff.Role.Vip != null)
        {
            if (XSingleton<LoginManager>.Singleton.vip != -1)
            {
                if (XSingleton<LoginManager>.Singleton.vip != sdiff.Role.Vip.Value)
                {
                    int vipOld = XSingleton<LoginManager>.Singleton.vip;
                    XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(70000, () =>
                    {
                        XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_VipUpTip>("levelup/UI_VipUpTip", TopDialogLayer.LevelUp, (win) =>
                        {
                            win.SetVipData(vipOld, sdiff.Role.Vip.Value);
                        });
                    });
                }
            }
            XSingleton<LoginManager>.Singleton.vip = sdiff.Role.Vip.Value;
            XSingleton<PlacementRoadManager>.Singleton.UpdateRoadMaxNum();
        }
        // Role additions are re-initialized on every diff, whether or not the role fields above
        // were present.
        XSingleton<AdditionManager>.Singleton.InitAddition(sdiff.Role.AddBean, AdditionEnum.role);
        if (sdiff.Role.MonthCard != null)
        {
            XSingleton<LoginManager>.Singleton.monthCard = sdiff.Role.MonthCard.Value;
            XSingleton<EventManager>.Singleton.Publish(new EventData("updateMonthCardTime"));
        }

        if (sdiff.Role.MonthCardReward != null)
        {
            XSingleton<LoginManager>.Singleton.monthCardReward = sdiff.Role.MonthCardReward.Value;
            XSingleton<EventManager>.Singleton.Publish(new EventData("updateMonthCardAwardTime"));
        }

        if (sdiff.Role.DailyReward != null)
        {
            XSingleton<LoginManager>.Singleton.dailyReward = sdiff.Role.DailyReward.Value;
            XSingleton<EventManager>.Singleton.Publish(new EventData("updateCDailyReward"));
        }
        // Each entry is added to the stored fund list, and earlier entries stay in place because
        // nothing is cleared first. First-pay entries are handled the same way.
        if (sdiff.Role.FundReward != null)
        {
            foreach (int item in sdiff.Role.FundReward)
            {
                XSingleton<LoginManager>.Singleton.fundReward.Add(item);
            }
            XSingleton<EventManager>.Singleton.Publish(new EventData("updateFund"));
        }
        if (sdiff.Role.FirstPay != null)
        {
            foreach (int item in sdiff.Role.FirstPay)
            {
                XSingleton<LoginManager>.Singleton.firstPay.Add(item);
            }
            XSingleton<EventManager>.Singleton.Publish(new EventData("updateFirstPay"));
        }

        // Attributes are merged as an upsert: existing keys get the new value and new keys are
        // added. UpdateUnionCOIN is published once per non-empty batch.
        if (sdiff.Role.Attrs.Count > 0)
        {
            foreach (KeyValuePair<int, int> item in sdiff.Role.Attrs)
            {
                if (XSingleton<LoginManager>.Singleton.attrsMap.ContainsKey(item.Key))
                {
                    XSingleton<LoginManager>.Singleton.attrsMap[item.Key] = item.Value;
                }
                else
                {
                    XSingleton<LoginManager>.Singleton.attrsMap.Add(item.Key, item.Value);
                }
            }
            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateUnionCOIN"));
        }
        // For attribute removals only the keys matter, and keys that are not present are skipped.
        if (sdiff.Role.AttrsRm.Count > 0)
        {
            foreach (KeyValuePair<int, int> item in sdiff.Role.AttrsRm)
            {
                if (XSingleton<LoginManager>.Singleton.attrsMap.ContainsKey(item.Key))
                {
                    XSingleton<LoginManager>.Singleton.attrsMap.Remove(item.Key);
                }
            }
        }
        if (sdiff.Role.Wartime != null)
        {
            XSingleton<LoginManager>.Singleton.waitTime = sdiff.Role.Wartime.Value;
        }
        // godtype is always stored. The main city model event fires only for a value other than
        // -1.
        if (sdiff.Role.God != null)
        {
            XSingleton<LoginManager>.Singleton.godtype = sdiff.Role.God.Value;
            if (XSingleton<LoginManager>.Singleton.godtype != -1)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateMainCityModel"));
            }
        }
        // Product follows the same -1 first-value rule as level and VIP. It queues with key 70000
        // and reuses the UI_VipUpTip window, but calls SetData instead of SetVipData.
        if (sdiff.Role.Product != null)
        {
            if (XSingleton<LoginManager>.Singleton.product != -1)
            {
                if (XSingleton<LoginManager>.Singleton.product != sdiff.Role.Product.Value)
                {
                    int productOld = XSingleton<LoginManager>.Singleton.product;
                    XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(70000, () =>
                    {
                        XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_VipUpTip>("levelup/UI_VipUpTip", TopDialogLayer.LevelUp, (win) =>
                        {
                            win.SetData(productOld, sdiff.Role.Product.Value);
                        });
                    });
                }
            }
            XSingleton<LoginManager>.Singleton.product = sdiff.Role.Product.Value;
            // This follow-up runs only when the diff answers request 129001 with a positive
            // product. It advances the guide if one is active, and otherwise publishes
            // CityBuildRed.
            if (sdiff.Reqid == 129001)
            {
                if (sdiff.Role.Product.Value > 0)
                {
                    if (GuideManager.isGuide)
                    {
                        XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
                    }
                    else
                    {
                        XSingleton<EventManager>.Singleton.Publish("CityBuildRed");
                    }
                }
            }
            if (XSingleton<LoginManager>.Singleton.godtype != -1 && XSingleton<LoginManager>.Singleton.product == -1 && !AppConfig.OPEN_GUIDE)
            {
                XSingleton<WindowManager>.Singleton.OpenDialog("produce/UI_SelectProduce");
                Util.Log("OpenWindow:UI_SelectProduce");
            }

        }
        if (sdiff.Role.RegTime != null)
        {
            XSingleton<LoginManager>.Singleton.regtime = sdiff.Role.RegTime.Value;
        }
        if (sdiff.Role.LastTime != null)
        {
            XSingleton<LoginManager>.Singleton.lasttime = sdiff.Role.LastTime.Value;
        }
        if (sdiff.Role.VipGiftTime != null)
        {
            XSingleton<LoginManager>.Singleton.vipGiftTime = sdiff.Role.VipGiftTime.Value;
            XSingleton<EventManager>.Singleton.Publish("DailyAwardRed");
        }
        if (sdiff.Role.Fighting != null)
        {
            XSingleton<LoginManager>.Singleton.fighting = sdiff.Role.Fighting.Value;
        }
        if (sdiff.Role.Strength != null)
        {
            XSingleton<LoginManager>.Singleton.strength = sdiff.Role.Strength.Value;
        }
        if (sdiff.Role.PowerTime != null)
        {
            XSingleton<LoginManager>.Singleton.powerTime = sdiff.Role.PowerTime.Value;
        }

        // From here on, most managers receive the whole SDiff and pick out their own parts.
        // Changing the order changes which manager sees its data first.
        XSingleton<BuildManager>.Singleton.Init(sdiff);

        if (sdiff.Role.Arena != null)
        {
            XSingleton<PVPManager>.Singleton.SetArenaPlayerInfo(sdiff.Role.Arena);
        }

        XSingleton<UI_MapModel>.Singleton.ReciveDiff(sdiff);

        if (sdiff.Role.Powercount != null)
        {
            XSingleton<LoginManager>.Singleton.powercount = sdiff.Role.Powercount.Value;
        }

        // Taxation fields are copied one by one when present. Only a TaxationCount change
        // publishes UpdateNormalTex.
        if (sdiff.Role.Taxation != null)
        {
            if (sdiff.Role.Taxation.NextTime != null)
            {
                XSingleton<LoginManager>.Singleton.CtiyCollection.NextTime = sdiff.Role.Taxation.NextTime;
            }
            if (sdiff.Role.Taxation.TaxationCount != null)
            {
                XSingleton<LoginManager>.Singleton.CtiyCollection.TaxationCount = sdiff.Role.Taxation.TaxationCount;
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateNormalTex"));
            }
            if (sdiff.Role.Taxation.DiamondCount != null)
            {
                XSingleton<LoginManager>.Singleton.CtiyCollection.DiamondCount = sdiff.Role.Taxation.DiamondCount;
            }
            if (sdiff.Role.Taxation.AddCount != null)
            {
                XSingleton<LoginManager>.Singleton.CtiyCollection.AddCount = sdiff.Role.Taxation.AddCount;
            }
        }
        XSingleton<UI_FarmlandModel>.Singleton.InitFarmMessage(sdiff);
        XSingleton<ShopManager>.Singleton.Init(sdiff);
        XSingleton<BossBuffManager>.Singleton.Init(sdiff);
        XSingleton<BarrackManager>.Singleton.Init(sdiff);

        XSingleton<SoldierAddManager>.Singleton.Init(sdiff);

        // Each changed machine is filled by its key. MachinesAdd is then passed on even when it is
        // empty.
        if (sdiff.Role.Machines.Count > 0)
        {
            foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffMachine> item in sdiff.Role.Machines)
            {
                XSingleton<HeroManager>.Singleton.FillOneMachineData(item.Key, item.Value);
            }
        }

        XSingleton<HeroManager>.Singleton.MachineAdd(sdiff.Role.MachinesAdd);
        XSingleton<ActivityManager>.Singleton.Init(sdiff);
        XSingleton<UI_MapModel>.Singleton.ReceiveBigMapSave(sdiff);
        XSingleton<UI_MapModel>.Singleton.ReceivePersonalMonster(sdiff);
        XSingleton<UI_MapModel>.Singleton.ReceivePersonalRes(sdiff);
        XSingleton<BagManager>.Singleton.Init(sdiff);
        XSingleton<SettingManager>.Singleton.InitData(sdiff);
        XSingleton<HeroManager>.Singleton.ReceiveEquipData(sdiff);
        XSingleton<HeroManager>.Singleton.ReciveHeroData(sdiff);
        XSingleton<BattalionModel>.Singleton.Init(sdiff);
        XSingleton<FortManager>.Singleton.Init(sdiff);
        XSingleton<TeamManager>.Singleton.InitCityArmy(sdiff);

        XSingleton<OnlineAwardManager>.Singleton.Init(sdiff);
        XSingleton<UI_TempleModel>.Singleton.Init(sdiff);
        XSingleton<UITradeManager>.Singleton.Init(sdiff);
        XSingleton<GuideManager>.Singleton.Init(sdiff);
        XSingleton<TaskManager>.Singleton.Init(sdiff);
        XSingleton<UnionManager>.Singleton.Init(sdiff);
        XSingleton<TechManager>.Singleton.Init(sdiff);
        UIProduceManager.Instance().ReciveDiff(sdiff);
        XSingleton<PlacementRoadManager>.Singleton.ReciveDiff(sdiff);
        XSingleton<ChatManager>.Singleton.InitChatBlack(sdiff);
        XSingleton<ChatManager>.Singleton.InitChatGroup(sdiff);
        UIEventsManager.Instance().ReciveDiff(sdiff);
        XSingleton<SigninManager>.Singleton.Init(sdiff);
        XSingleton<ChatManager>.Singleton.Init(sdiff);
        XSingleton<CityMonsterManager>.Singleton.Init(sdiff);
        XSingleton<DiffReqManager>.Singleton.Init(sdiff);

        // Set last, so IsAlreadyReciveDiff only reports true once every manager above has been
        // given this diff.
        isRecivedDiff = true;
    }

    /// <summary>
    /// When the app resumes (isPaused false) while a login session is running, a heartbeat is sent
    /// at once with iswait set to true. Before any login, heart is null and nothing is sent.
    /// </summary>
    public void OnApplicationPause(bool isPaused)
    {
        if (!isPaused && heart != null)
        {
            SendHeart(true);
        }
    }

    /// <summary>
    /// Sends an empty CHeart request. The timer path uses the default iswait of false, while the
    /// resume path passes true.
    /// </summary>
    void SendHeart(bool iswait = false)
    {
        Org.Star.Io.Protobuf.CHeart cHeart = new Org.Star.Io.Protobuf.CHeart();
        NetWorkEventMgr.GetInstance().SendMessage(cHeart, iswait, false, CType.SHeart);
    }

    /// <summary>
    /// Called by the heartbeat timer that ReceiveSlogin creates.
    /// </summary>
    public void Heart()
    {
        SendHeart();
    }
    void ReceiveSHeart(ProtoBean heart)
    {
        // The server's time overwrites the locally counted value. Example: if the local counter
        // has drifted to 1000 and the reply carries 1003, serverTime becomes 1003 and
        // ServerTimeRun counts on from there.
        Org.Star.Io.Protobuf.SHeart sHeart = Org.Star.Io.Protobuf.SHeart.Parser.ParseFrom(heart.getProto());
        XSingleton<LoginManager>.Singleton.serverTime = sHeart.ServerTime;
    }

    /// <summary>
    /// 收到玩家详细信息
    /// </summary>
    void ReceiveSRoleInfo(ProtoBean data)
    {
        // The parsed role info is published as the event payload and not stored here.
        Org.Star.Io.Protobuf.SRoleInfo sPlayerInfo = Org.Star.Io.Protobuf.SRoleInfo.Parser.ParseFrom(data.getProto());
        XSingleton<EventManager>.Singleton.Publish(new EventData("RoleInfo", sPlayerInfo));

    }
    void ReceiveWorldArmy(ProtoBean data)
    {
        Org.Star.Io.Protobuf.SDiffWorldArmy SDiffWorldArmy = Org.Star.Io.Protobuf.SDiffWorldArmy.Parser.ParseFrom(data.getProto());
        // An empty list is ignored, so the existing world army data stays as it is.
        if (SDiffWorldArmy.Infos.Count > 0)
        {
            XSingleton<TeamManager>.Singleton.InitWorldArmy(SDiffWorldArmy.Infos);
        }
    }
    void ReceiveAllies(ProtoBean data)
    {
        Org.Star.Io.Protobuf.SDiffAllies SDiffAllies = Org.Star.Io.Protobuf.SDiffAllies.Parser.ParseFrom(data.getProto());
        // The embassy model is always updated. The view refreshes only when UI_Embassy.Instance()
        // evaluates true, so a closed panel is left alone.
        XSingleton<UI_EmbassyModel>.Singleton.EmbassyData(SDiffAllies.Allies.Member);
        if (UI_Embassy.Instance())
            UI_Embassy.Instance().updataEmbassyTeam();
    }
    /// <summary>
    /// Runs once per second while logged in, so serverTime is counted in seconds between heartbeat
    /// replies, and the chats are saved every few minutes (ChatManager.Tick).
    /// </summary>
    void ServerTimeRun()
    {
        // Advances the local clock by one for each timer tick and passes the same step to
        // ChatManager.Tick.
        XSingleton<LoginManager>.Singleton.serverTime++;
        XSingleton<ChatManager>.Singleton.Tick(1);
    }

    /// <summary>
    /// Undoes every registration that Init made, using the same handler references, and stops both
    /// timers. Each timer field is nulled so that the next ReceiveSlogin creates it again.
    /// </summary>
    public void LogOut()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PAlertList, XSingleton<UI_MapModel>.Singleton.ReceivePAlertList);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PAlter, XSingleton<UI_MapModel>.Singleton.ReceivePAlter);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PDeleteAlter, XSingleton<UI_MapModel>.Singleton.ReceivePDeleteAlter);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SLogin, ReceiveSlogin);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SHeart, ReceiveSHeart);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SDiffWorldArmy, ReceiveWorldArmy);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SDiffAllies, ReceiveAllies);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SDiff, ReceiveSDiff);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SRoleInfo, ReceiveSRoleInfo);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.NewMail, ReceiveMail);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.BattleReport, ReceiveBattleMail);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.RecordMail, ReceiveRecordMail);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.SUnionList, ReceiveUnionList);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PUnionDiff, ReceivePUnionDiff);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PMemberInfo, ReceivePMemberInfo);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PChat, ReceivePChat);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PChatList, ReceivePChatList);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PGroupInfo, ReceivePGroupInfo);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PMoveCity, XSingleton<UI_MapModel>.Singleton.ReceivePMoveCity);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PUnionBattleInfos, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleInfos);//收到公会战有关的信息
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PUnionBattleInfo, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleInfo);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PUnionBattleCancel, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleCancel);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PUnionBattleReportMails, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleReportMails);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PUnionBattleReportMail, XSingleton<UI_MapModel>.Singleton.ReceivePUnionBattleReportMail);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PUnionMassRed,XSingleton<UI_MapModel>.Singleton.ReceivePUnionMassRed);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PForbid, Forbid);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(CType.PLamp,Lamp);

        Util.ClearInterval(heart);
        heart = null;
        Util.ClearInterval(serverTime);
        serverTime = null;

        // Story quest progress is reset to -1 on logout.
        XSingleton<TaskManager>.Singleton.storyQuest = -1;
    }

    /// <summary>
    /// Static reset of session state: it clears the diff flag on the singleton and returns
    /// LoginManager's fields to their pre-login values. The fields skipped when LoginManager is
    /// null are simply not reset.
    /// </summary>
    public static  void Destroy()
    {
        XSingleton<UI_LoginModel>.Singleton.isRecivedDiff = false;

        LoginManager loginManager = XSingleton<LoginManager>.Singleton;
        if (loginManager != null)
        {
            loginManager.serverName = string.Empty;
            loginManager.reqId = 0;
            loginManager.userId = string.Empty;
            loginManager.serverTime = 0;
            loginManager.startServerTime = 0;
            loginManager.vipGiftTime = 0;
            loginManager.nick = null;
            loginManager.regtime = 0L;
            loginManager.lasttime = 0L;
            // level, vip, icon and product go back to -1, the marker ReceiveSDiff treats as no
            // value yet, so the first diff of the next session stores them without level-up or VIP
            // popups. godtype goes to 0.
            loginManager.level = -1;
            loginManager.vip = -1;
            loginManager.fighting = 0;
            loginManager.strength = 0;
            loginManager.citylevel = 0;
            loginManager.godtype = 0;
            loginManager.powercount = 0;
            loginManager.language = 0;
            loginManager.icon = -1;
            loginManager.powerTime = 0;
            loginManager.waitTime = 0;
            loginManager.nbMachine = 0;
            loginManager.nbMachineFighting = 0;
            loginManager.monthCard = 0;
            loginManager.monthCardReward = 0;
            loginManager.dailyReward = 0;
            loginManager.product = -1;
            // The collections are cleared in place instead of being replaced, so any other holder
            // of the same instances sees them empty.
            loginManager.fundReward.Clear();
            loginManager.firstPay.Clear();
            loginManager.attrsMap.Clear();
            loginManager.techMap.Clear();
            loginManager.CtiyCollection.NextTime = 0;
            loginManager.CtiyCollection.AddCount = 0;
            loginManager.CtiyCollection.DiamondCount = 0;
            loginManager.CtiyCollection.TaxationCount = 0;
            loginManager.UnionBeanList.Clear();
            loginManager.resource.Clear();
            loginManager.resourceProtect.Clear();
        }
    }
}
