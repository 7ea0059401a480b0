using System;
using System.Collections.Generic;
using GameServer;
using BRIRINIA;
using Gameplay;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using Xunit;

/// <summary>
/// The tables the game reads its words and rules from, and what it keeps on the device (the SQLite
/// file in the persistent folder) from one run to the next.
/// </summary>
[Collection("Game")]
public class DataTests
{
    [Fact]
    public void TheGodChoiceShowsTheGodsOfTheirTableInTheWordsOfTheWordTable()
    {
        Play.EnterCity();
        QuitModel.LogOut();
        // The kept user id has no role yet: the start page opens the god choice.
        Play.Server.Script("CIsNewUid", (id, body) => new IMessage[] { new SIsNewUid { Have = 0 } });
        Engine.ReStartGame();
        Play.Until(() => Play.Shown<UI_SelectTemple>() != null && Play.Shown<UI_SelectTemple>().transform.Find("root/content/info/3") != null);
        Play.Server.Script("CIsNewUid", null);

        UI_SelectTemple temple = Play.Shown<UI_SelectTemple>();
        Assert.Equal("Choose your god", Text(temple, "root/content/title"));
        Assert.Equal("OK", Text(temple, "root/content/okBtn/Text"));
        Assert.Equal(new[] { "Ares", "Apollo", "Athena" }, Array.ConvertAll(new[] { "1", "2", "3" }, god => Text(temple, "root/content/info/" + god + "/godName")));
        Assert.Equal("God of the sun.", Text(temple, "root/content/info/2/des"));

        // Cleared, as after a resource update, a table is read from its file again at the next use.
        DataGod ares = DataGod.getData(1);
        DataUtil.ClearAllTableCache();
        Assert.NotSame(ares, DataGod.getData(1));
        Assert.Equal(111231, DataGod.getData(1).getName());
        Assert.Equal(3, DataGod.getAllData().Count);

        Play.EnterCity();
    }

    [Fact]
    public void MusicTurnedOffInTheSettingsIsReadBackOffInTheNextRun()
    {
        Play.EnterCity();
        // What the music switch of the settings window (UI_SettingSettingDown, id 0) calls.
        SoundManager.closeBackGround(true);
        QuitModel.LogOut();
        Play.EnterCity();

        // The next run's manager reads the kept settings from the file.
        SettingManager next = new SettingManager();
        Assert.False(next.SettingOpenByType(Enum_SettingType.SoundBG));
        Assert.True(next.SettingOpenByType(Enum_SettingType.Effect));
        Assert.True(next.SettingOpenByType(Enum_SettingType.PowerSave));

        SoundManager.closeBackGround(false);
        Assert.True(new SettingManager().SettingOpenByType(Enum_SettingType.SoundBG));
    }

    [Fact]
    public void MusicTurnedOffUnderAnOlderVersionIsStillOffAfterAnUpdateThatAddsSettingColumns()
    {
        Play.EnterCity();
        SettingData[] kept = SQLiteHelper.ReadFullTable<SettingData>("setting_tb");
        // The settings an older version kept, without the device columns, beside the backup
        // table that the update before that one left.
        Mono.Data.Sqlite.SqliteConnection cnn = SQLiteHelper.GetOpenConnection();
        SQLiteHelper.ExecuteNonQuery("DROP TABLE IF EXISTS setting_tb", cnn);
        SQLiteHelper.ExecuteNonQuery("DROP TABLE IF EXISTS setting_tb_old", cnn);
        SQLiteHelper.ExecuteNonQuery("CREATE TABLE setting_tb_old (sound INTEGER, effect INTEGER)", cnn);
        SQLiteHelper.ExecuteNonQuery("CREATE TABLE setting_tb (sound INTEGER, effect INTEGER, powersave INTEGER, picquality INTEGER)", cnn);
        SQLiteHelper.ExecuteNonQuery("INSERT INTO setting_tb VALUES (1, 0, 0, 0)", cnn);
        cnn.Close();
        try
        {
            // The next run's manager reads the kept settings from the file.
            SettingManager next = new SettingManager();
            Assert.False(next.SettingOpenByType(Enum_SettingType.SoundBG));
            Assert.True(next.SettingOpenByType(Enum_SettingType.Effect));
        }
        finally
        {
            cnn = SQLiteHelper.GetOpenConnection();
            SQLiteHelper.ExecuteNonQuery("DROP TABLE IF EXISTS setting_tb", cnn);
            SQLiteHelper.ExecuteNonQuery("DROP TABLE IF EXISTS setting_tb_old", cnn);
            cnn.Close();
            new SettingManager().SettingOpenByType(Enum_SettingType.SoundBG);
            SQLiteHelper.BatchInsert("setting_tb", kept);
        }
    }

    [Fact]
    public void AScoutingReportIsListedInTheWatchtowerInTheNextRunUntilItIsDeleted()
    {
        Watchtower();
        World.Enter();
        // The report the server sends for a scouting on the map: kept on the device and shown.
        AlertInfo seen = new AlertInfo { X = 120, Y = 130, Roleid = 20003, Spylv = 7, Name = "Hilda", Time = LoginManager.Singleton.serverTime, Fight = 4321 };
        Play.Server.Push(new SSpyOn { Spy = seen });
        Play.Until(() => Play.Shown<UI_WatchtowerInveInfo>() != null && Play.Shown<UI_WatchtowerInveInfo>().m_name.text == "Hilda");
        World.Leave();
        QuitModel.LogOut();

        // A new run of the game knows no role until the login's snapshot names it.
        LoginManager.Singleton.roleId = 0;
        Play.EnterCity();
        UI_Watchtower tower = OpenWatchtower();
        Play.Click(tower.m_tabs[2]);
        Play.Until(() => Play.Shown<InfoCard2>() != null);
        InfoCard2 card = Play.Shown<InfoCard2>();
        Assert.Equal(("Hilda", "(120,130)", "Full report"), (card.m_NameText.text, card.m_PosText.text, card.m_InfoLvText.text));
        Play.Click(card.m_Detailsbtn.gameObject);
        Play.Until(() => Play.Shown<UI_WatchtowerInveInfo>() != null && Play.Shown<UI_WatchtowerInveInfo>().m_name.text == "Hilda");
        Assert.Equal("4321", Play.Shown<UI_WatchtowerInveInfo>().m_fightMy.text);
        XSingleton<WindowManager>.Singleton.DestroyDialog("watchtower/UI_WatchtowerInveInfo");

        Play.Click(card.m_Delbtn.gameObject);
        Play.Frames(1);
        QuitModel.LogOut();
        Play.EnterCity();
        tower = OpenWatchtower();
        Play.Click(tower.m_tabs[2]);
        Play.Frames(2);
        Assert.DoesNotContain(tower.GetComponentsInChildren<InfoCard2>(), shown => shown.m_NameText.text == "Hilda");
        City.Leave();
    }

    [Fact]
    public void ACityEventTheServerEndedIsListedAsOverInTheCastleInTheNextRun()
    {
        City.Enter();
        // Thieves come to the city, and the server ends them: only the device keeps ended events.
        SDiff come = new SDiff { Role = new DiffRole { CityEvent = new DiffCityEvent() } };
        come.Role.CityEvent.Evt.Add(21, new DiffEventBean { Eventid = 21, Startime = City.Now, LastTime = 3600 });
        Play.Server.Push(come);
        Play.Until(() => UIEventsManager.Instance().GetCityEventsList().Exists(shown => shown.eventid == 21));
        SDiff ended = new SDiff { Role = new DiffRole { CityEvent = new DiffCityEvent() } };
        ended.Role.CityEvent.EvtRm.Add(21, new DiffEventBean { Eventid = 21 });
        Play.Server.Push(ended);
        Play.Until(() => UIEventsManager.Instance().GetCityEventsList().Exists(shown => shown.eventid == 21 && shown.startime == -2));
        City.Leave();

        // A new run of the game: no role and no events known until the login's snapshot.
        LoginManager.Singleton.roleId = 0;
        UIEventsManager.Destroy();
        City.Enter();
        UI_MainCity castle = City.OpenBuilding<UI_MainCity>(BuildManager.Singleton.GetOneBuild(1));
        MainCityEventItem over = null;
        foreach (MainCityEventItem item in castle.transform.Find("root/content/ParentUI_Infomation/EScroll/Viewport/Content").GetComponentsInChildren<MainCityEventItem>())
        {
            if (item.transform.Find("otxt").gameObject.activeSelf)
            {
                over = item;
            }
        }
        Assert.NotNull(over);
        Assert.Equal("Thieves are about in the city.", over.transform.Find("des").GetComponent<UnityEngine.UI.Text>().text);
        City.Leave();

        // The device forgets the role's events, and the next login knows only the server's.
        UIEventsManager.Instance().DeleteAllLocalEvents();
        UIEventsManager.Destroy();
    }

    [Fact]
    public void AMailReadIsShownReadInTheNextRunThoughTheServerSendsNoReadMark()
    {
        Play.EnterCity();
        QuitModel.LogOut();
        Play.Server.Script("CLogin", LoginWithMail);
        Play.EnterCity();
        Assert.True(XSingleton<UI_MailModel>.Singleton.redPoint);
        Play.CityButton(UI_CityBtn.CityBtn.Mail);
        Play.Until(() => Play.Shown<UI_Mail>() != null && Play.Shown<UI_Mail>().transform.Find("m9") != null);
        Play.Click(Play.Shown<UI_Mail>(), "m9/info");
        Play.Until(() => Play.Shown<UI_MailSystemTip>() != null);
        Play.Click(Play.Shown<UI_MailSystemTip>(), "root/bg/close");
        // The list is drawn again once the mail is read.
        Play.Until(() => Play.Shown<UI_MailSystemTip>() == null && Play.Shown<UI_Wait>() == null && Play.Shown<UI_Mail>().transform.Find("m9/info/read").gameObject.activeSelf);
        Assert.Equal(1, XSingleton<UI_MailModel>.Singleton.get((int)EMAILTYPE.SYSTEM, "m9").read);
        Play.Click(Play.Shown<UI_Mail>(), "root/close");
        City.Leave();

        // A new run of the game: no role and no mails known until the login names them.
        LoginManager.Singleton.roleId = 0;
        UI_MailModel.Destroy();
        Play.EnterCity();
        Play.Server.Script("CLogin", null);
        Assert.False(XSingleton<UI_MailModel>.Singleton.redPoint);
        Play.CityButton(UI_CityBtn.CityBtn.Mail);
        Play.Until(() => Play.Shown<UI_Mail>() != null && Play.Shown<UI_Mail>().transform.Find("m9") != null);
        Assert.True(Play.Shown<UI_Mail>().transform.Find("m9/info/read").gameObject.activeSelf);
        Play.Click(Play.Shown<UI_Mail>(), "root/close");
        City.Leave();
        UI_MailModel.Destroy();
    }

    /// <summary>
    /// The usual login, its SLogin carrying a mail without gifts, unread as the server sends every
    /// mail.
    /// </summary>
    static IEnumerable<IMessage> LoginWithMail(int id, byte[] body)
    {
        List<IMessage> replies = new List<IMessage>();
        foreach (Reply reply in Play.Server.Protocol.Answer("CLogin", id, body))
        {
            IMessage message = Protocol.Read(reply.Name, reply.Body);
            if (message is SLogin login)
            {
                login.Mails.Add(new DiffMail { Mailid = "m9", Type = 1, Template = 1, Time = LoginManager.Singleton.serverTime - 60 });
            }
            replies.Add(message);
        }
        return replies;
    }

    /// <summary>
    /// The watchtower's prefab (World.Watchtower) with its scouting list's row holding one card, as
    /// set in the editor.
    /// </summary>
    static void Watchtower()
    {
        World.Watchtower();
        UI_Watchtower prefab = World.Prefab("Assets/ori_make/panels/watchtower/UI_Watchtower.prefab").GetComponent<UI_Watchtower>();
        ListInfo2 row = prefab.mInvestLoopListView.transform.Find("UI_RightItemParent").GetComponent<ListInfo2>();
        if (row.mItemList.Count == 0)
        {
            row.mItemList.Add(row.transform.Find("card").GetComponent<InfoCard2>());
        }
    }

    /// <summary>
    /// The watchtower built in the city, as the server tells it, and opened from its button (a
    /// UI_CityBtn set to WatchTower in the prefab).
    /// </summary>
    static UI_Watchtower OpenWatchtower()
    {
        SDiff built = new SDiff { Role = new DiffRole() };
        built.Role.Build.Add(4, new DiffBuild { Buildid = 4, X = 30, Y = 20, Modelid = 1038, Lv = 1 });
        Play.Server.Push(built);
        Play.Until(() => BuildManager.Singleton.GetCityMaxLevelBuildByMap(1038) != null);
        UI_CityBtn button = UI_City.Instance().transform.Find("watchtower").GetComponent<UI_CityBtn>();
        button.citybtn = UI_CityBtn.CityBtn.WatchTower;
        Play.Frames(1);
        Play.Click(button.gameObject);
        Play.Until(() => Play.Shown<UI_Watchtower>() != null);
        return Play.Shown<UI_Watchtower>();
    }

    static string Text(UI_SelectTemple window, string path)
    {
        return window.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }
}
