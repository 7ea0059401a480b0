/*
 * Maps one server diff message to client-side refreshes by its request id. Init reads sdiff.Reqid
 * and walks a fixed series of checks; each matching check either publishes a named event through
 * the EventManager singleton with a null payload, calls a method on a window reached through its
 * static Instance(), shows a tip by numeric text id, or closes or opens a dialog through
 * WindowManager. The checks are separate ifs, not else-ifs, so an id that matches several of them
 * triggers all of them, in source order. An id with no match does nothing.
 */
using UnityEngine;
using XLua;

/// <summary>
/// Holds no fields of its own, so every effect of a diff goes through the singletons and window
/// instances that Init reaches.
/// </summary>
public class DiffReqManager : XSingleton<DiffReqManager>
{
    public DiffReqManager()
    {
    }

    /// <summary>
    /// Returns nothing and keeps no state between calls. A null sdiff throws on the first Reqid
    /// read, before any branch runs.
    /// </summary>
    public void Init(Org.Star.Io.Protobuf.SDiff sdiff)
    {
        var reqid = sdiff.Reqid;
        if (reqid == 107001)
        {
            // The window is used only when Instance() returns non-null, so a diff that arrives
            // while the barrack window is absent changes nothing here.
            if (UI_Barrack.Instance() != null)
            {
                UI_Barrack.Instance().ResetSoldier();
            }
        }

        reqid = sdiff.Reqid;
        // Both ids publish the same ResetTalent event, and the payload is null, so listeners
        // cannot tell which id caused it.
        if (reqid == 107003 || reqid == 107007)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetTalent", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 107005)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetHero", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 106003)
        {
            // Shows tip 50728 directly instead of publishing an event.
            CodeHelper.SimpleTips(50728);
        }

        reqid = sdiff.Reqid;
        if (reqid == 106007)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("MapPosTip", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 129001)
        {
            // Closes the produce selection dialog by its path; the 101011 branch at the end opens
            // that same path.
            XSingleton<WindowManager>.Singleton.DestroyDialog("produce/UI_SelectProduce");
        }

        reqid = sdiff.Reqid;
        // 128003 and 128005 lead to the same ResetPray call, each with its own null check.
        if (reqid == 128003 && UI_Temple.Instance() != null)
        {
            UI_Temple.Instance().ResetPray();
        }

        reqid = sdiff.Reqid;
        if (reqid == 128005 && UI_Temple.Instance() != null)
        {
            UI_Temple.Instance().ResetPray();
        }

        reqid = sdiff.Reqid;
        if (reqid == 112008)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetPart", null));
        }

        reqid = sdiff.Reqid;
        // Any of three ids publishes ResetMachineReform once, since they share one branch.
        if (reqid == 112005 || reqid == 112006 || reqid == 112007)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetMachineReform", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 112001)
        {
            // 112001 and, in the next branch, 112009 both publish BuildMachine.
            XSingleton<EventManager>.Singleton.Publish(new EventData("BuildMachine", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 112009)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("BuildMachine", null));
        }

        reqid = sdiff.Reqid;
        // 112004 also matches the UI_SpeedUpBuild branch further down, so one call publishes
        // SpeedUpMachine here and then refreshes that window's time.
        if (reqid == 112004)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("SpeedUpMachine", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 112003)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("MachineCreateOver", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 111001)
        {
            // TeamInfo is always published before TeamSet for this id.
            XSingleton<EventManager>.Singleton.Publish(new EventData("TeamInfo", null));
            XSingleton<EventManager>.Singleton.Publish(new EventData("TeamSet", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 114001 || reqid == 114002 || reqid == 114003)
        {
            if (UI_Battalion.Instance() != null)
            {
                UI_Battalion.Instance().dataHandler();
            }
        }

        reqid = sdiff.Reqid;
        if (reqid == 115002 || reqid == 115001)
        {
            if (UI_MainCity.Instance() != null)
            {
                UI_MainCity.Instance().ResetMainCityInfo();
            }
        }

        reqid = sdiff.Reqid;
        if (reqid == 119008 && UI_UnionChangeName.Instance() != null)
        {
            UI_UnionChangeName.Instance().ChangeUnionNameOK();
        }

        reqid = sdiff.Reqid;
        if (reqid == 119029 && UI_UnionFlag.Instance() != null)
        {
            UI_UnionFlag.Instance().CloseWindow();
        }

        reqid = sdiff.Reqid;
        if (reqid == 116003)
        {
            // 116003 matches again further down, so after this event the same call also shows tip
            // 7107.
            XSingleton<EventManager>.Singleton.Publish(new EventData("SendCEditRoleNickOK", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 120001 && UI_TaskDailyAndAchievement.Instance() != null)
        {
            UI_TaskDailyAndAchievement.Instance().RefreshDailyTask();
        }

        reqid = sdiff.Reqid;
        if (reqid == 116008)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("GetAwardOK", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 120003 && UI_TaskDailyAndAchievement.Instance() != null)
        {
            UI_TaskDailyAndAchievement.Instance().RefreshAchieveTask();
        }

        reqid = sdiff.Reqid;
        if (reqid == 120002 && UI_TaskDailyAndAchievement.Instance() != null)
        {
            UI_TaskDailyAndAchievement.Instance().RefreshActiveAward();
        }

        reqid = sdiff.Reqid;
        if (reqid == 116004)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("changePortraitOK", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 123001 || reqid == 123002)
        {
            if (UI_Fort.Instance() != null)
            {
                UI_Fort.Instance().Repair();
            }
        }

        reqid = sdiff.Reqid;
        if (reqid == 126001)
        {
            // The three shop events are published in this fixed order for a single purchase id.
            XSingleton<EventManager>.Singleton.Publish(new EventData("RewardBuyShopItem", null));
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetShopHaveMoney", null));
            XSingleton<EventManager>.Singleton.Publish(new EventData("shopBuyOver", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 119045)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("GetUnionTaskRewardOK", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 127005)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("GetPvpScoreReward", null));
        }

        reqid = sdiff.Reqid;
        if (reqid == 116003)
        {
            // This is the second branch for 116003; it runs after SendCEditRoleNickOK was
            // published above.
            CodeHelper.SimpleTips(7107);
        }

        reqid = sdiff.Reqid;
        if (reqid == 132003 && UI_Trade.Instance() != null)
        {
            // TradeBuyOk gets 0 for 132003 and 1 for 132004; this argument is the only difference
            // between the two branches.
            UI_Trade.Instance().TradeBuyOk(0);
        }

        reqid = sdiff.Reqid;
        if (reqid == 132004 && UI_Trade.Instance() != null)
        {
            UI_Trade.Instance().TradeBuyOk(1);
        }

        reqid = sdiff.Reqid;
        if (reqid == 132007 && UI_Trade.Instance() != null)
        {
            // 132007 here and 132006 below both end in RefreshBox.
            UI_Trade.Instance().RefreshBox();
        }

        reqid = sdiff.Reqid;
        if (reqid == 132005 && UI_Trade.Instance() != null)
        {
            UI_Trade.Instance().PutInBoxOk();
        }

        reqid = sdiff.Reqid;
        if (reqid == 132006 && UI_Trade.Instance() != null)
        {
            UI_Trade.Instance().RefreshBox();
        }

        reqid = sdiff.Reqid;
        // 112004 reaches this branch after already publishing SpeedUpMachine above.
        if (reqid == 112004 || reqid == 125002 || reqid == 103012)
        {
            if (UI_SpeedUpBuild.Instance() != null)
            {
                UI_SpeedUpBuild.Instance().RefreshTime();
            }
        }

        reqid = sdiff.Reqid;
        if (reqid == 101011)
        {
            // The temple selection dialog is closed first. The produce selection dialog opens only
            // when AppConfig.OPEN_GUIDE is false; with the guide on, nothing is opened.
            XSingleton<WindowManager>.Singleton.DestroyDialog("temple/UI_SelectTemple");
            if (!AppConfig.OPEN_GUIDE)
            {
                XSingleton<WindowManager>.Singleton.OpenDialog("produce/UI_SelectProduce", null, false);
            }
        }
    }
}
