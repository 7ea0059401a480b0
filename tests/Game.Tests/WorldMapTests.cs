/*
 * Tests of the world map, driven end to end against a scripted server. Each test first sets, with
 * Play.Server.Script, the replies to the requests its steps send. It then drives the client
 * through the World helpers (Enter, GoTo, Tip, TeamOne, March, Armies) and Play's clicks, or
 * pushes server messages itself. Its asserts check both the requests the client sent
 * (Play.Server.Last) and what the map, its tips and its windows show. Every test sets its scripts
 * back to null in finally, and calls World.Leave or World.Reset, so that the next test starts in
 * the city with team 1 home and empty.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Gameplay;
using WorldMap;
using Xunit;

/// <summary>
/// The Game collection keeps xunit from running these tests in parallel with the other tests of
/// that collection. All of them drive the same singletons (MapManager, UI_Map, UI_MapModel,
/// Play.Server), so a test overlapping another would see its map and requests.
/// </summary>
[Collection("Game")]
public class WorldMapTests
{
    [Fact]
    public void EnteringTheMapShowsTheCitiesMonstersAndResourcesTheServerSends()
    {
        // The same content answers both CGetMapInfo and CGetMapPos, so these three come back for
        // whatever blocks the view asks for. It is scripted before Enter because entering the map
        // is what sends CGetMapInfo.
        World.ScriptContent(World.City("104_101", 20002, "Neighbour"), World.Monster("97_98", 50001), World.Resource("102_96", 60001));
        try
        {
            World.Enter();

            // 10001 is the logged-in player's role id, the same id World.Mass and the
            // "Player10001" label use.
            Assert.Equal(10001L, Play.Server.Last<CGetMapInfo>().Roleid);
            Assert.Contains(100100, Play.Server.Last<CGetMapPos>().Position);
            Assert.Contains(100100, Play.Server.Last<CJoinBroadcast>().Channel);
            // Labels appear only once the replies are drawn, so the test waits for them.
            // "Player10001" is the player's own city, which none of the scripted content supplies.
            Play.Until(() => World.Labels().Contains("Neighbour") && World.Labels().Contains("Bandits") && World.Labels().Contains("Player10001"));
            MapManager map = MapManager.Singleton;
            // A city takes more than its given cell: both 104,101 and 105,102 are City for the one
            // city at 104_101.
            Assert.Equal(CellType.City, map.GetMapData(104, 101).m_cellType);
            Assert.Equal(CellType.City, map.GetMapData(105, 102).m_cellType);
            Assert.Equal(CellType.Monster, map.GetMapData(97, 98).m_cellType);
            Assert.Equal(CellType.Res, map.GetMapData(102, 96).m_cellType);
            // City models stand one cell up and right of the city's position: the neighbour at
            // 104_101 shows at 105,102, and the player's city at 100,100 shows at 101,101.
            Play.Until(() => World.Models().Contains("city_apollo_1@(105.0, 0.1, 102.0)"));
            Assert.Contains("city_ares_1@(101.0, 0.1, 101.0)", World.Models());
            // The monster's model sits half a cell off its position (97.5, 98.5), while the
            // resource's sits on the cell itself.
            Assert.Contains("monster_bandit@(97.5, 0.1, 98.5)", World.Models());
            Assert.Contains("res_farm_1@(102.0, 0.1, 96.0)", World.Models());
        }
        finally
        {
            // With no content, ScriptContent sets both map scripts back to null, and later tests
            // get the usual empty replies. Leave does nothing if the map never got entered.
            World.ScriptContent();
            World.Leave();
        }
    }

    [Fact]
    public void GoingToAPositionMovesTheViewThereAndShowsWhatStandsThere()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
        try
        {
            World.Enter();
            // Cleared after entering, so that Last<CGetMapPos> below is the request the go-to
            // sends and not the one sent on entering.
            Play.Server.ClearRequests();
            World.GoTo(97, 98);

            MonsterLoadHandler tip = World.Tip<MonsterLoadHandler>();
            // The go-to asks for these nine values in this order. The whole array is compared, so
            // any change in how the client picks or orders the blocks fails here.
            Assert.Equal(new[] { 0, 50, 100, 50000, 50050, 50100, 100000, 100050, 100100 }, Play.Server.Last<CGetMapPos>().Position);
            Assert.Equal("Bandits", tip.m_name.text);
            Assert.Equal("X:97 Y:98", tip.m_pos.text);
            // The go-to window closes itself once its go button is clicked.
            Assert.Null(Play.Shown<UI_FindPosition>());
        }
        finally
        {
            World.ScriptContent();
            World.Leave();
        }
    }

    [Fact]
    public void APersonalMonsterTheServerChangesShowsAsItsNewKind()
    {
        // Personal monsters come in the role's diff keyed by position, not through ScriptContent,
        // so no map script is set in this test.
        SDiff bandits = new SDiff { Role = new DiffRole() };
        bandits.Role.PersonalMonster.Add("97_98", World.Monster("97_98", 50001));
        SDiff raiders = new SDiff { Role = new DiffRole() };
        raiders.Role.PersonalMonster.Add("97_98", World.Monster("97_98", 50002));
        try
        {
            World.Enter();
            Play.Server.Push(bandits);
            // Each push is awaited on the map data's id before the next is sent, so the second
            // diff is seen replacing the first and not racing it.
            Play.Until(() => MapManager.Singleton.GetMapData(97, 98).m_id == 50001);

            Play.Server.Push(raiders);
            Play.Until(() => MapManager.Singleton.GetMapData(97, 98).m_id == 50002);
            World.GoTo(97, 98);
            Assert.Equal("Raiders", World.Tip<MonsterLoadHandler>().m_name.text);
        }
        finally
        {
            SDiff gone = new SDiff { Role = new DiffRole() };
            // PersonalMonsterRm drops the key "97_98". The wait on the model's list being empty
            // keeps the monster from showing in the next test.
            gone.Role.PersonalMonsterRm.Add("97_98", new DiffWorldMonster());
            Play.Server.Push(gone);
            Play.Until(() => UI_MapModel.Singleton.bigMapPersonalMonster.Count == 0);
            World.Leave();
        }
    }

    [Fact]
    public void SavingAPlaceListsItAndDeletingItRemovesIt()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
        // The scripted save answers with the place keyed "x_y" and its description. Reqid = id
        // ties the reply to the client's request.
        Play.Server.Script("CSavePos", (id, body) =>
        {
            CSavePos save = CSavePos.Parser.ParseFrom(body);
            SDiff diff = new SDiff { Reqid = id, Role = new DiffRole() };
            diff.Role.BigMapSave.Add(save.X + "_" + save.Y, save.Des);
            return new IMessage[] { diff };
        });
        Play.Server.Script("CDeleteSavePos", (id, body) =>
        {
            CDeleteSavePos delete = CDeleteSavePos.Parser.ParseFrom(body);
            SDiff diff = new SDiff { Reqid = id, Role = new DiffRole() };
            // The delete answers by removing the same "x_y" key that the save added.
            diff.Role.BigMapSaveRm.Add(delete.X + "_" + delete.Y, "");
            return new IMessage[] { diff };
        });
        try
        {
            World.Enter();
            World.GoTo(97, 98);
            MonsterLoadHandler tip = World.Tip<MonsterLoadHandler>();
            Play.Click(tip.addBtn);
            Play.Until(() => Play.Shown<UI_SavePosition>() != null);
            UI_SavePosition save = Play.Shown<UI_SavePosition>();
            // The save dialog starts with the place's name as its description.
            Assert.Equal("Bandits", save.transform.Find("root/bg/info/savedec/InputField").GetComponent<InputField>().text);
            Play.Click(save, "root/bg/saveBtn");
            Play.Until(() => UI_MapModel.Singleton.bigMapSave.ContainsKey("97_98"));
            CSavePos sent = Play.Server.Last<CSavePos>();
            Assert.Equal(("Bandits", 97, 98), (sent.Des, sent.X, sent.Y));
            Assert.Null(Play.Shown<UI_SavePosition>());

            UI_MapPosTip list = World.Open<UI_MapPosTip>(MapBtn.Pos);
            // The count reads saved places over the limit of ten, the limit the last saved-place
            // test hits.
            Play.Until(() => list.transform.Find("root/bg/num").GetComponent<TMPro.TextMeshProUGUI>().text == "1/10");
            // Card reaches the list's cards through the window's private "item" template field.
            // Cards are named by index, so "0" is the first saved place.
            Transform card = World.Card(list, "0");
            Assert.Equal("X:97", card.Find("x_pos").GetComponent<TMPro.TextMeshProUGUI>().text);
            Assert.Equal("Y:98", card.Find("y_pos").GetComponent<TMPro.TextMeshProUGUI>().text);
            Assert.Equal("Bandits", card.Find("decimg/InputField").GetComponent<InputField>().text);
            // Press calls the delete button's click handlers directly, the way a pointer clicks a
            // button on a list card.
            World.Press(card.Find("delbtn").gameObject);
            Play.Until(() => UI_MapModel.Singleton.bigMapSave.Count == 0);
            Assert.Equal((97, 98), (Play.Server.Last<CDeleteSavePos>().X, Play.Server.Last<CDeleteSavePos>().Y));
        }
        finally
        {
            World.ScriptContent();
            Play.Server.Script("CSavePos", null);
            Play.Server.Script("CDeleteSavePos", null);
            World.Leave();
        }
    }

    [Fact]
    public void ClickingAPlaceOnTheSmallMapMovesTheViewThere()
    {
        World.Enter();
        try
        {
            UI_WorldMapInfo small = World.Open<UI_WorldMapInfo>(MapBtn.SmallMap);
            RectTransform wmap = small.transform.Find("root/ScrollView/Viewport/wmap").GetComponent<RectTransform>();
            // Waits until the small map has scrolled to the player's place, then 30 more frames so
            // that the picture has settled before its position is used.
            Play.Until(() => wmap.anchoredPosition != Vector2.zero);
            Play.Frames(30);
            Play.Server.ClearRequests();
            // Map position (500, 500) is at (1620, 1620) of the small map's picture, (505, 505) 15
            // pixels to its right.
            World.ClickAt(wmap.gameObject, new Vector2(1635, 1620) + wmap.anchoredPosition);

            // The broadcast join is sent once the view has moved, so it marks the end of the
            // small-map jump.
            Play.Until(() => Play.Server.Last<CJoinBroadcast>() != null);
            Assert.Equal(new[] { 450450, 450500, 450550, 500450, 500500, 500550, 550450, 550500, 550550 }, Play.Server.Last<CGetMapPos>().Position);
            Assert.Null(Play.Shown<UI_WorldMapInfo>());
            // No content is scripted here, so the clicked place shows the tip for vacant land.
            Assert.Equal("X:505 Y:505", World.Tip<VacantLandHandler>().m_pos.text);
        }
        finally
        {
            World.Leave();
        }
    }

    [Fact]
    public void MovingTheCityToFreeLandSendsItThereAndTheCityMoves()
    {
        // The scripted reply moves the role's map position to wherever the client asked.
        Play.Server.Script("CMoveCity", (id, body) =>
        {
            CMoveCity move = CMoveCity.Parser.ParseFrom(body);
            SDiff diff = new SDiff { Reqid = id, Role = new DiffRole { MapPosX = move.X, MapPosY = move.Y } };
            return new IMessage[] { diff };
        });
        try
        {
            World.Enter();
            World.GoTo(120, 105);
            Play.Click(World.Tip<VacantLandHandler>().iconbg1Btn);
            GameObject place = MapManager.Singleton.m_MigratedCityTip;
            // The move preview stands on the chosen cell itself, at height 0.1.
            Assert.Equal(new Vector3(120, 0.1f, 105), place.transform.position);
            // Green ground shown and red hidden marks land the city may move to; on water (the
            // next city test) it is the other way round.
            Assert.True(place.transform.Find("w_dikuai_lv").gameObject.activeSelf);
            Assert.False(place.transform.Find("w_dikuai_hong").gameObject.activeSelf);
            Play.Frames(1);
            // The flag is cleared by hand before the preview's confirm button is clicked; Tip and
            // TeamTip wait for this same flag to be false before the map takes clicks.
            WindowManager.UIFlag = false;
            Play.Click(place.transform.Find("menu/iconbg1/iconc").gameObject);
            // No move item: the move costs diamonds, which the player confirms.
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

            // The reply's MapPosX and MapPosY reach the model as "x_y".
            Play.Until(() => UI_MapModel.Singleton.mapPos == "120_105");
            Assert.Equal((120, 105), (Play.Server.Last<CMoveCity>().X, Play.Server.Last<CMoveCity>().Y));
            Assert.Equal(new Vector2(120, 105), MapManager.Singleton.m_mapDataStructure.m_cityPos);
            Assert.Equal(CellType.City, MapManager.Singleton.GetMapData(121, 106).m_cellType);
            // The old city cell turns back to grassland, and the new city covers 121,106, one up
            // and right of 120,105.
            Assert.Equal(CellType.Grassland, MapManager.Singleton.GetMapData(100, 100).m_cellType);
            Play.Until(() => World.Models().Contains("city_ares_1@(121.0, 0.1, 106.0)"));
        }
        finally
        {
            Play.Server.Script("CMoveCity", null);
            World.Leave();
            // Logging out and in again gives the city back its position from the login, since the
            // scripted move changed the role's own map position.
            QuitModel.LogOut();
            Play.EnterCity();
        }
    }

    [Fact]
    public void AttackingAMonsterMarchesATeamThereAndTheMapDrawsTheMarch()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
        // The scripted march echoes the requested kind and target, marching out (state 1) from
        // 100,100 for 60 seconds.
        Play.Server.Script("CMarch", (id, body) =>
        {
            CMarch march = CMarch.Parser.ParseFrom(body);
            return new IMessage[] { World.Armies(World.March(march.Kind, 1, 100, 100, march.FinalX, march.FinalY, 60)), new SDiff { Reqid = id, Role = new DiffRole() } };
        });
        try
        {
            World.Enter();
            // Team 1 must hold a hero before the march window has a team to send.
            World.TeamOne(true);
            World.GoTo(97, 98);
            Play.Click(World.Tip<MonsterLoadHandler>().iconbg2Btn);
            Play.Until(() => Play.Shown<UI_TeamReady>() != null);
            Play.Frames(1);
            Play.Click(Play.Shown<UI_TeamReady>().m_expeditionBtn);

            Play.Until(() => MapLineManager.Instance().FindTeam("1") != null);
            CMarch sent = Play.Server.Last<CMarch>();
            // A monster attack is sent as ArmyHpMonster with no item (Propid -1), to the monster's
            // own cell.
            Assert.Equal((1, (int)TeamState.ArmyHpMonster, -1, 97f, 98f), (sent.ArmyId, sent.Kind, sent.Propid, sent.FinalX, sent.FinalY));
            // The 50 soldiers that TeamOne gave team 1.
            Assert.Equal(50, sent.Soldier[1]);
            Assert.Null(Play.Shown<UI_TeamReady>());
            LineTeamData line = MapLineManager.Instance().FindTeam("1");
            // The line runs from the city's position 100,100 (not its model's cell) to the
            // monster's cell, over the 60 seconds that March set.
            Assert.Equal((new Vector3(100, 0.1f, 100), new Vector3(97, 0.1f, 98), 60f), (line.startPos, line.endPos, line.needTime));
            // The team's point moving off its start shows that the line is being drawn over time.
            Play.Until(() => line.curPos != line.startPos);
            Assert.True(UI_Map.Instance().m_teamState[0].activeSelf);
            Assert.Equal("1/1", UI_Map.Instance().transform.Find("teams/teamnum").GetComponent<TMPro.TextMeshProUGUI>().text);
        }
        finally
        {
            Play.Server.Script("CMarch", null);
            // Reset recalls team 1 and empties it, so a later test's TeamOne starts from no team.
            World.Reset();
        }
    }

    [Fact]
    public void CallingBackAMarchingTeamTurnsItHome()
    {
        try
        {
            // CallBack runs the whole flow: it enters the map, sets team 1 marching to 97,98,
            // opens its tip, clicks the recall button and confirms the diamond cost.
            TeamLoadHandler tip = World.CallBack((int)TeamState.ArmyHpMonster, 97, 98);
            Assert.Equal("X:97 Y:98", tip.m_pos.text);

            // The scripted recall reply marches the team from halfway back to 100,100, so the
            // line's end turning to the city shows that the reply was applied.
            Play.Until(() => MapLineManager.Instance().FindTeam("1")?.endPos == new Vector3(100, 0.1f, 100));
            Assert.Equal(1, Play.Server.Last<CCallBack>().Queueid);
            // The army state from the reply (ARetreat) is what the team manager now holds for team
            // 1.
            Assert.Equal((int)AArmyState.ARetreat, Gameplay.TeamManager.Singleton.GetWorldArmyData(1).armyState);
        }
        finally
        {
            Play.Server.Script("CCallBack", null);
            World.Reset();
        }
    }

    [Fact]
    public void AGatheringTeamCalledBackTurnsHomeAndTheMapGoesOn()
    {
        try
        {
            // A march to the field at 102,96 uses the same kind a gathering march sends (asserted
            // in the gathering test below).
            World.CallBack((int)TeamState.ArmyMoveTowardsPayCity, 102, 96);

            Play.Until(() => MapLineManager.Instance().FindTeam("1")?.endPos == new Vector3(100, 0.1f, 100));
            // The team's slot in the map's team list shows the returning icon while it walks home.
            Assert.Equal("state_back", UI_Map.Instance().m_teamState[0].transform.Find("state").GetComponent<Image>().sprite.name);
            // Home again: the map's team list lets the team go.
            Play.Server.Push(World.Armies(new DiffWorldArmy { Id = 1, State = Gameplay.TeamManager.TeamState.TeamRecle }));
            Play.Until(() => !UI_Map.Instance().m_teamState[0].activeSelf);
        }
        finally
        {
            Play.Server.Script("CCallBack", null);
            World.Reset();
        }
    }

    [Fact]
    public void SpeedingUpAMarchBuysAnItemAndTheMarchArrivesSooner()
    {
        // The scripted speed-up returns the same 60-second march with its finish 30 seconds after
        // its start.
        Play.Server.Script("CWorldSpeedUp", (id, body) =>
        {
            DiffWorldArmy faster = World.March((int)TeamState.ArmyHpMonster, 1, 100, 100, 97, 98, 60);
            faster.Finishtime = faster.Starttime + 30;
            return new IMessage[] { World.Armies(faster), new SDiff { Reqid = id, Role = new DiffRole() } };
        });
        try
        {
            World.Enter();
            World.TeamOne(true);
            Play.Server.Push(World.Armies(World.March((int)TeamState.ArmyHpMonster, 1, 100, 100, 97, 98, 60)));
            Play.Click(World.TeamTip().iconbg2Btn);
            // The speed-up window's cards are made from its "card" template, so the shown card is
            // the template's clone.
            Play.Until(() => Play.Shown<UI_SpeedUpTeam>() != null && World.Card(Play.Shown<UI_SpeedUpTeam>(), "card(Clone)", "card") != null);
            Transform card = World.Card(Play.Shown<UI_SpeedUpTeam>(), "card(Clone)", "card");
            // The first buy button's price as the card shows it.
            Assert.Equal("50", card.Find("buyBtn_0/money").GetComponent<TMPro.TextMeshProUGUI>().text);
            Play.Click(card.Find("buyBtn_0").gameObject);

            // needTime follows the reply's Finishtime minus Starttime, 30 here, down from 60.
            Play.Until(() => MapLineManager.Instance().FindTeam("1")?.needTime <= 30);
            CWorldSpeedUp sent = Play.Server.Last<CWorldSpeedUp>();
            // The request names the march's queue, 1, and the item the first buy button buys.
            Assert.Equal((1, 33354), (sent.Queueid, sent.Propid));
        }
        finally
        {
            Play.Server.Script("CWorldSpeedUp", null);
            World.Reset();
        }
    }

    [Fact]
    public void SpyingOnACityShowsTheReportTheServerSends()
    {
        World.ScriptContent(World.City("104_101", 20002, "Neighbour"));
        // The city tip asks the server for the role's name. Until this reply comes, the tip's name
        // is not "Neighbour".
        Play.Server.Script("CRoleInfo", (id, body) => new IMessage[] { new SRoleInfo { Name = "Neighbour" } });
        Play.Server.Script("CSpyOn", (id, body) =>
        {
            CSpyOn spy = CSpyOn.Parser.ParseFrom(body);
            // The report holds one resource line, 3000 of resource 101. The Spynum 1 diff is sent
            // ahead of the report in the same reply.
            AlertInfo seen = new AlertInfo { X = spy.X, Y = spy.Y, Roleid = 20002, Spylv = 7, Name = "Neighbour", Time = LoginManager.Singleton.serverTime, Fight = 1234 };
            seen.Resource.Add(new DiffPropBean { Type = DropType.RESOURCE, Id = 101, Value = 3000 });
            return new IMessage[] { new SDiff { Reqid = id, Role = new DiffRole { Spynum = 1 } }, new SSpyOn { Spy = seen } };
        });
        try
        {
            World.Enter();
            World.GoTo(104, 101);
            CityBrandHandler tip = World.Tip<CityBrandHandler>();
            Play.Until(() => tip.m_name.text == "Neighbour");
            Play.Click(tip.iconbg3Btn);
            // Three free spies left: the player confirms.
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

            // The report window can be shown before its fields are filled, so the wait is also on
            // the name.
            Play.Until(() => Play.Shown<UI_WatchtowerInveInfo>() != null && Play.Shown<UI_WatchtowerInveInfo>().m_name.text != "");
            Assert.Equal((104f, 101f), (Play.Server.Last<CSpyOn>().X, Play.Server.Last<CSpyOn>().Y));
            UI_WatchtowerInveInfo report = Play.Shown<UI_WatchtowerInveInfo>();
            Assert.Equal("Neighbour", report.m_name.text);
            Assert.Equal("1234", report.m_fightMy.text);
            Assert.Equal("<U>X104,Y101</U>", report.m_pos.text);
            // The number is shown through CodeHelper.SetTextNumberPub, so it is compared with that
            // function's output and not with "3000".
            Assert.Equal(CodeHelper.SetTextNumberPub(3000), report.m_res[0].text);
            Assert.True(report.m_res[0].transform.parent.gameObject.activeSelf);
            // Only as many resource lines show as the report holds; here one, so the second is
            // hidden.
            Assert.False(report.m_res[1].transform.parent.gameObject.activeSelf);
            // The Spynum from the reply reaches the map model; Reset sets it back to 0 and waits
            // for it.
            Assert.Equal(1, UI_MapModel.Singleton.spynum);
        }
        finally
        {
            Play.Server.Script("CRoleInfo", null);
            Play.Server.Script("CSpyOn", null);
            World.Reset();
        }
    }

    [Fact]
    public void ASpyReportShownInTheOpenReportAfterAnotherShowsAllItsDefences()
    {
        // The two reports share their time, the key the device keeps them by: the last one is
        // shown, and one delete takes both.
        int time = LoginManager.Singleton.serverTime;
        try
        {
            World.Enter();
            // A full report of a city with no defences: their slots are hidden.
            Play.Server.Push(new SSpyOn { Spy = new AlertInfo { X = 120, Y = 130, Roleid = 20003, Spylv = 7, Name = "Bare", Time = time } });
            Play.Until(() => Play.Shown<UI_WatchtowerInveInfo>() != null && Play.Shown<UI_WatchtowerInveInfo>().m_name.text == "Bare");

            SSpyOn walled = new SSpyOn { Spy = new AlertInfo { X = 120, Y = 130, Roleid = 20003, Spylv = 7, Name = "Walled", Time = time } };
            // One defence building, so only the first of the report's four defence slots should
            // show.
            walled.Build.Add(new AlertBuild { Modelid = 1, Lv = 2, Endurance = 80, Maxendurance = 100 });
            Play.Server.Push(walled);
            Play.Until(() => Play.Shown<UI_WatchtowerInveInfo>().m_name.text == "Walled");
            UI_WatchtowerInveInfo report = Play.Shown<UI_WatchtowerInveInfo>();
            Assert.True(report.m_defBuild[0].activeSelf);
            // The card shows the building's endurance over its maximum.
            Assert.Equal("80/100", report.m_defBuild[0].GetComponent<BuildCard>().m_soldierNum.text);
            Assert.False(report.m_defBuild[1].activeSelf);
            // Deleting here takes both reports, since they share their time, so none is left for
            // later tests.
            Play.Click(report.m_delBtn);
        }
        finally
        {
            World.Leave();
        }
    }

    [Fact]
    public void GatheringAResourceMarchesATeamThereAndTheFieldShowsOurTent()
    {
        // The field is free: Resource sets Roleid to -1.
        World.ScriptContent(World.Resource("102_96", 60001));
        Play.Server.Script("CMarch", (id, body) =>
        {
            CMarch march = CMarch.Parser.ParseFrom(body);
            return new IMessage[] { World.Armies(World.March(march.Kind, 1, 100, 100, march.FinalX, march.FinalY, 60)), new SDiff { Reqid = id, Role = new DiffRole() } };
        });
        try
        {
            World.Enter();
            World.TeamOne(true);
            World.GoTo(102, 96);
            ResLoadHandler tip = World.Tip<ResLoadHandler>();
            // "Left: 5000" is the 5000 that Resource gives the field.
            Assert.Equal(("Farmland", "X:102 Y:96", "Left: 5000"), (tip.m_name.text, tip.m_pos.text, tip.m_resNum.text));
            // The gather button shows only because nobody gathers on the field.
            Assert.True(tip.iconbg2Btn.activeSelf);
            Play.Click(tip.iconbg2Btn);
            Play.Until(() => Play.Shown<UI_TeamReady>() != null);
            Play.Frames(1);
            Play.Click(Play.Shown<UI_TeamReady>().m_expeditionBtn);

            Play.Until(() => MapLineManager.Instance().FindTeam("1") != null);
            CMarch sent = Play.Server.Last<CMarch>();
            // Gathering is sent as ArmyMoveTowardsPayCity to the field's cell.
            Assert.Equal(((int)TeamState.ArmyMoveTowardsPayCity, 102f, 96f), (sent.Kind, sent.FinalX, sent.FinalY));
            // The team reaches the field: the server tells every map in view who gathers there.
            DiffWorldResource ours = World.Resource("102_96", 60001);
            // 10001 is the player, so the broadcast field now belongs to the player's team.
            ours.Roleid = 10001;
            Play.Server.Push(new PWorldBroadcast { ResourceInfo = ours });
            // The player's tent model replaces the free field's model on the same cell.
            Play.Until(() => World.Models().Contains("zhangpeng_01@(102.0, 0.1, 96.0)"));
            Assert.Equal(10001L, MapManager.Singleton.GetMapData(102, 96).m_roleId);
        }
        finally
        {
            Play.Server.Script("CMarch", null);
            World.Reset();
        }
    }

    [Fact]
    public void PayingTributeToACityStateMarchesTheChosenGoodsThere()
    {
        // The scripted reply names goods 1 as the city state's popular goods.
        Play.Server.Script("CPolisPopular", (id, body) => new IMessage[] { new SPolisPopular { Item = { 1 } } });
        Play.Server.Script("CMarch", (id, body) =>
        {
            CMarch march = CMarch.Parser.ParseFrom(body);
            return new IMessage[] { World.Armies(World.March(march.Kind, 1, 100, 100, march.FinalX, march.FinalY, 60)), new SDiff { Reqid = id, Role = new DiffRole() } };
        });
        try
        {
            World.Enter();
            World.TeamOne(true);
            // Four of the goods' prop are held, so the card can show the count falling when goods
            // are chosen.
            World.Holds(30201, 4);
            World.GoTo(91, 106);
            CityStateLoadHandler tip = World.Tip<CityStateLoadHandler>();
            // No content is scripted here, so the city state at 91,106 does not come from
            // ScriptContent.
            Assert.Equal(("Free City", "X:91 Y:106"), (tip.m_name.text, tip.m_pos.text));
            Play.Click(tip.iconbg1Btn);
            Play.Until(() => Play.Shown<UI_CityStatePaytribute>() != null);
            Transform bg = Play.Shown<UI_CityStatePaytribute>().transform.Find("root/bg");
            Play.Until(() => bg.Find("0/title/goodesname").GetComponent<TMPro.TextMeshProUGUI>().text == "Wine x2");
            Assert.Equal(1, Play.Server.Last<CPolisPopular>().Id);
            // The held count shows 4 before any goods are chosen.
            Assert.EndsWith("4", bg.Find("0/havenum").GetComponent<Text>().text);
            World.Press(bg.Find("0").gameObject);
            Play.Until(() => bg.Find("PaytributeIcons/PaytributeIconBg1").gameObject.activeSelf);
            // Choosing "Wine x2" takes two of the four held, leaving 2 on the card.
            Assert.EndsWith("2", bg.Find("0/havenum").GetComponent<Text>().text);
            Play.Click(bg.Find("gobtn").gameObject);
            Play.Until(() => Play.Shown<UI_TeamReady>() != null);
            Play.Frames(1);
            Play.Click(Play.Shown<UI_TeamReady>().m_expeditionBtn);

            Play.Until(() => MapLineManager.Instance().FindTeam("1") != null);
            CMarch sent = Play.Server.Last<CMarch>();
            // The tribute march is sent to 90,105, one cell down and left of the clicked 91,106,
            // with the tribute kind.
            Assert.Equal(((int)TeamState.ArmyPayTribute, 90f, 105f), (sent.Kind, sent.FinalX, sent.FinalY));
            // The chosen goods go with the march.
            Assert.Equal(new[] { 1 }, sent.ShopItem);
        }
        finally
        {
            Play.Server.Script("CPolisPopular", null);
            Play.Server.Script("CMarch", null);
            // Reset also removes the prop that Holds gave.
            World.Reset(30201);
        }
    }

    [Fact]
    public void TheCityStatesShopListsItsGoodsAndBuysOne()
    {
        // The scripted purchase gives one of the goods' prop, which is what the test waits for in
        // the bag.
        Play.Server.Script("CShopBuy", (id, body) =>
        {
            SDiff diff = new SDiff { Reqid = id, Role = new DiffRole() };
            diff.Role.Prop.Add(30201, 1);
            return new IMessage[] { diff };
        });
        try
        {
            World.Enter();
            World.GoTo(91, 106);
            Play.Click(World.Tip<CityStateLoadHandler>().iconbg2Btn);
            Play.Until(() => Play.Shown<UI_CityStateShop>() != null && Play.Shown<CityShopItemCard>() != null);
            UI_CityStateShop shop = Play.Shown<UI_CityStateShop>();
            Assert.Equal("Free City", shop.transform.Find("root/bg/name").GetComponent<Text>().text);
            CityShopItemCard card = Play.Shown<CityShopItemCard>();
            // The shop's card shows the goods and their price.
            Assert.Equal(("Wine x1", "100"), (card.TitleName.text, card.MoneyNum.text));
            Play.Click(card.BuyBtn);

            Play.Until(() => BagManager.Singleton.prop.ContainsKey(30201));
            // The purchase is sent by commodity id, not by prop id.
            Assert.Equal(9101, Play.Server.Last<CShopBuy>().Commodityid);
        }
        finally
        {
            Play.Server.Script("CShopBuy", null);
            World.Reset(30201);
        }
    }

    [Fact]
    public void AnAttackOnTheWayShowsOnTheMapAndInTheWatchtower()
    {
        int now = LoginManager.Singleton.serverTime;
        // An alert of role 20002's army 1 marching on the player, with one team of 300 soldiers.
        AlertInfo raid = new AlertInfo { X = 110, Y = 110, Roleid = 20002, Armyid = 1, Spylv = 7, Name = "Raider", Fight = 999, Mass = 0 };
        raid.Team.Add(new AlertTeam { Type = 7, Unitid = 101, SoliderNum = 300, Lv = 3, Soldier = 101, Seat = 1 });
        try
        {
            // The watchtower's prefab slots are filled before any of its windows load.
            World.Watchtower();
            World.Enter();
            // Times are read after entering the map so the march is 120 seconds from the server
            // time at the push.
            raid.Time = LoginManager.Singleton.serverTime;
            raid.Reachtime = raid.Time + 120;
            Play.Server.Push(new PAlert { Alert = raid });
            Play.Until(() => UI_Map.Instance().transform.Find("rightup/watchtower").gameObject.activeSelf);
            // The map's watchtower icon counts the alerts on the way.
            Assert.Equal("1", UI_Map.Instance().transform.Find("rightup/watchtower/num").GetComponent<TMPro.TextMeshProUGUI>().text);
            // The march line is keyed by the raider's role id and army id written together, 20002
            // then 1.
            LineTeamData march = MapLineManager.Instance().FindTeam("200021");
            // Both ends are one cell up and right of the given positions (110,110 and the city's
            // 100,100), as with the city models.
            Assert.Equal((new Vector3(111, 0.1f, 111), new Vector3(101, 0.1f, 101)), (march.startPos, march.endPos));

            // The watchtower button is on the city UI, so the test goes back to the city first.
            World.Leave();
            SDiff tower = new SDiff { Role = new DiffRole() };
            // A watchtower building (model 1038) is given to the city so that its button opens the
            // watchtower.
            tower.Role.Build.Add(4, new DiffBuild { Buildid = 4, X = 30, Y = 20, Modelid = 1038, Lv = 1 });
            Play.Server.Push(tower);
            Play.Until(() => BuildManager.Singleton.GetCityMaxLevelBuildByMap(1038) != null);
            UI_CityBtn button = UI_City.Instance().transform.Find("watchtower").GetComponent<UI_CityBtn>();
            button.citybtn = UI_CityBtn.CityBtn.WatchTower;
            Play.Frames(1);
            Play.Click(button.gameObject);
            Play.Until(() => Play.Shown<UI_Watchtower>() != null && Play.Shown<InfoCard>() != null);
            InfoCard card = Play.Shown<InfoCard>();
            // The texts use a full-width colon.
            Assert.Equal(("Raider", "Power：999"), (card.m_NameText.text, card.m_PowerText.text));
            Assert.Equal("Marches on us：1", Play.Shown<UI_Watchtower>().m_vigilanceNum.text);
            Play.Click(card.m_Detailsbtn.gameObject);
            Play.Until(() => Play.Shown<UI_WatchtowerWarnInfo>() != null && Play.Shown<UI_WatchtowerWarnInfo>().m_name.text == "Raider");
            UI_WatchtowerWarnInfo details = Play.Shown<UI_WatchtowerWarnInfo>();
            Assert.Equal("Power：999", details.m_fight.text);
            // The troop line ends with the team's 300 soldiers.
            Assert.EndsWith("：300", details.m_troops.text);
        }
        finally
        {
            // Roleid -1 deletes every alert; the wait on the model's list shows they are gone.
            Play.Server.Push(new PDeleteAlert { Roleid = -1 });
            Play.Until(() => UI_MapModel.Singleton.m_vigilanceInfo.Count == 0);
            XSingleton<WindowManager>.Singleton.DestroyAllWindow();
            // The client keeps every building it was told of (it reads no removed buildings), so
            // the watchtower this test gave the city is taken out of its caches here.
            BuildManager.Singleton.RemoveBuildCache(4);
            // The red warning's top tip shows out its time.
            Play.Until(() => XSingleton<WindowManager>.Singleton.GetWindowCacheByName("common/UI_TopTips") == null);
            World.Reset();
        }
    }

    [Fact]
    public void AMassAttackOnACityGathersTheUnionAndItsCaptainLaunchesIt()
    {
        World.ScriptContent(World.City("104_101", 20002, "Neighbour"));
        Play.Server.Script("CRoleInfo", (id, body) => new IMessage[] { new SRoleInfo { Name = "Neighbour" } });
        Play.Server.Script("CMarch", (id, body) =>
        {
            CMarch march = CMarch.Parser.ParseFrom(body);
            // The scripted march answers as a gathering mass (state 4, 300 seconds) led by the
            // player, 10001, with the team it sent.
            DiffWorldArmy gathering = World.March(march.Kind, 4, 100, 100, march.FinalX, march.FinalY, 300);
            gathering.Mass = march.Mass;
            gathering.CaptionId = 10001;
            gathering.CaptionTeamId = march.ArmyId;
            return new IMessage[] { World.Armies(gathering), new SDiff { Reqid = id, Role = new DiffRole() } };
        });
        // The mass's info holds the captain's team and the ally's, so two cards show.
        Play.Server.Script("CGetMassInfo", (id, body) => new IMessage[] { new SGetMassInfo { Info = World.Mass(10001, 1, "Player10001") } });
        try
        {
            // The mass window's six slots are filled before the window loads.
            World.MassWindow();
            World.Enter();
            World.TeamOne(true);
            // The player is in union 7, whose mass this is (the seed's player is in none; the
            // login of World.Reset gives that back).
            Play.Server.Push(new SDiff { Role = new DiffRole { UnionInfo = new DiffUnionInfo { Unionid = 7 } } });
            Play.Until(() => XSingleton<UnionManager>.Singleton.addunionInfo.Unionid == 7);
            World.GoTo(104, 101);
            CityBrandHandler tip = World.Tip<CityBrandHandler>();
            Play.Click(tip.iconbg2Btn);
            Play.Until(() => Play.Shown<UI_TeamReady>() != null);
            Play.Frames(1);
            Play.Click(Play.Shown<UI_TeamReady>().m_expeditionBtn);
            // The gathering army from the reply is in the team manager once its mass flag is set.
            Play.Until(() => Gameplay.TeamManager.Singleton.GetWorldArmyData(1)?.mass == 1);
            CMarch sent = Play.Server.Last<CMarch>();
            // A mass attack on a city is sent as ArmyAttackCity with Mass 1.
            Assert.Equal(((int)TeamState.ArmyAttackCity, 1, 104f, 101f), (sent.Kind, sent.Mass, sent.FinalX, sent.FinalY));

            Play.Until(() => UI_Map.Instance().m_teamState[0].activeSelf && !WindowManager.UIFlag);
            World.Press(UI_Map.Instance().m_teamState[0]);
            Play.Until(() => Play.Shown<UI_UnionGather>() != null && Play.Shown<UI_UnionGather>().m_cards.Count == 2);
            // The mass info is asked for by its captain's role and team.
            Assert.Equal((10001L, 1), (Play.Server.Last<CGetMassInfo>().Roleid, Play.Server.Last<CGetMassInfo>().Armyid));
            UI_UnionGather gather = Play.Shown<UI_UnionGather>();
            Assert.Equal("x:104 y:101", gather.m_MassPositionText.text);
            // Two members, the captain and the ally, in a mass of five.
            Assert.EndsWith("2/5", gather.m_peopleCountText.text);
            // The total power is 500 + 300, the fights of the two teams in World.Mass.
            Assert.EndsWith("800", gather.m_powerText.text);
            Assert.Equal("Ally", gather.m_cards[1].GetComponent<UnionGatherCard>().m_nameTxt.text);
            // The captain's go button launches the mass; a member's leaves it, as in the next mass
            // test.
            Play.Click(gather.m_goBtn);

            Play.Until(() => Play.Server.Last<CMassMatch>() != null);
            Assert.Equal(1, Play.Server.Last<CMassMatch>().ArmyId);
            Assert.Null(Play.Shown<UI_UnionGather>());
        }
        finally
        {
            foreach (string request in new[] { "CRoleInfo", "CMarch", "CGetMassInfo" })
            {
                Play.Server.Script(request, null);
            }
            World.Reset();
        }
    }

    [Fact]
    public void TheCityMovesNeitherOntoWaterNorWhileATeamIsOut()
    {
        try
        {
            World.Enter();
            // The lake of the map's grid (110 to 114) is no land to build on.
            World.GoTo(110, 112);
            Play.Click(World.Tip<VacantLandHandler>().iconbg1Btn);
            GameObject place = MapManager.Singleton.m_MigratedCityTip;
            // Water shows the red ground and hides the green.
            Assert.True(place.transform.Find("w_dikuai_hong").gameObject.activeSelf);
            Assert.False(place.transform.Find("w_dikuai_lv").gameObject.activeSelf);
            Play.Frames(1);
            WindowManager.UIFlag = false;
            // The confirm on water sends nothing and shows no cost tip, which the 30 frames give
            // time to show.
            Play.Click(place.transform.Find("menu/iconbg1/iconc").gameObject);
            Play.Frames(30);
            Assert.Null(Play.Shown<UI_Common2Tip>());
            // The cancel button puts the preview away before the second try.
            Play.Click(place.transform.Find("menu/iconbg2/iconc").gameObject);

            // Free land, but team 1 is out on the map.
            World.TeamOne(true);
            Play.Server.Push(World.Armies(World.March((int)TeamState.ArmyHpMonster, 1, 100, 100, 97, 98, 60)));
            // A team state above 1 is the team out on the map; Reset waits for 1, the team home.
            Play.Until(() => Gameplay.TeamManager.Singleton.GetTeamState(1) > 1 && !WindowManager.UIFlag);
            World.GoTo(120, 105);
            Play.Click(World.Tip<VacantLandHandler>().iconbg1Btn);
            // The ground itself is fine here, so the refusal below comes from the team being out.
            Assert.True(place.transform.Find("w_dikuai_lv").gameObject.activeSelf);
            Play.Frames(1);
            WindowManager.UIFlag = false;
            Play.Click(place.transform.Find("menu/iconbg1/iconc").gameObject);
            Play.Until(() => World.Notices().Contains("Call your teams home before you move the city."));
            Assert.Null(Play.Shown<UI_Common2Tip>());
            // No move request reached the server.
            Assert.Null(Play.Server.Last<CMoveCity>());
        }
        finally
        {
            World.Reset();
        }
    }

    [Fact]
    public void APlaceIsSavedOnceAndNoMoreThanTheLimitAreSaved()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
        try
        {
            World.Enter();
            SDiff saved = new SDiff { Role = new DiffRole() };
            // The place is saved by a pushed diff, not through the save window.
            saved.Role.BigMapSave.Add("97_98", "Bandits");
            Play.Server.Push(saved);
            Play.Until(() => UI_MapModel.Singleton.bigMapSave.ContainsKey("97_98"));
            World.GoTo(97, 98);
            Play.Click(World.Tip<MonsterLoadHandler>().addBtn);
            Play.Until(() => World.Notices().Contains("This place is saved already."));
            Assert.Null(Play.Shown<UI_SavePosition>());

            // Ten places saved: the limit of the value table.
            SDiff full = new SDiff { Role = new DiffRole() };
            for (int i = 0; i < 9; i++)
            {
                // Keys "10_1" to "18_1" are nine more places, ten with "97_98".
                full.Role.BigMapSave.Add("1" + i + "_1", "Place " + i);
            }
            Play.Server.Push(full);
            Play.Until(() => UI_MapModel.Singleton.bigMapSave.Count == 10);
            World.GoTo(120, 105);
            // 120,105 is free land that is not saved, so only the limit stops the save.
            Play.Click(World.Tip<VacantLandHandler>().addBtn);
            Play.Until(() => World.Notices().Contains("No room for more saved places."));
            Assert.Null(Play.Shown<UI_SavePosition>());
        }
        finally
        {
            SDiff none = new SDiff { Role = new DiffRole() };
            // Every key the model holds is removed, whichever of the two parts of the test got
            // that far.
            foreach (string key in UI_MapModel.Singleton.bigMapSave.Keys)
            {
                none.Role.BigMapSaveRm.Add(key, "");
            }
            Play.Server.Push(none);
            Play.Until(() => UI_MapModel.Singleton.bigMapSave.Count == 0);
            World.Reset();
        }
    }

    [Fact]
    public void AMonsterAboveTheLevelThePlayerMayAttackIsNotMarchedOn()
    {
        // Monster 50002 at 95_99, the kind the comment below calls level 2.
        World.ScriptContent(World.Monster("95_99", 50002));
        try
        {
            World.Enter();
            World.TeamOne(true);
            // A level 2 monster is above the level the player may attack (1).
            World.GoTo(95, 99);
            Play.Click(World.Tip<MonsterLoadHandler>().iconbg2Btn);
            Play.Until(() => World.Notices().Contains("Monsters up to level 1 may be attacked."));
            // Thirty frames for a late march window or request to show before the asserts.
            Play.Frames(30);
            Assert.Null(Play.Shown<UI_TeamReady>());
            Assert.Null(Play.Server.Last<CMarch>());
        }
        finally
        {
            World.Reset();
        }
    }

    [Fact]
    public void MovingTheViewAsksForTheBlocksAroundItOnlyOnceItCrossesIntoAnotherBlock()
    {
        try
        {
            World.Enter();
            Transform camera = MapManager.Singleton.GetMapCamera().transform;
            // The end of a drag is what the map controller hands on to the map; the touch
            // stand-in has no pointer, so the camera is set where the drag left it.
            camera.position += new Vector3(3, 0, 3);
            // Each camera move is handed on to the map by hand, as the end of a drag would be.
            MapManager.Singleton.UpdataMap();
            Play.Frames(10);
            // Cleared only after the first move's frames, so any request below is from the later
            // moves.
            Play.Server.ClearRequests();
            // Moved 8 in all from the start, which is still in the same block: no request.
            camera.position += new Vector3(5, 0, 5);
            MapManager.Singleton.UpdataMap();
            Play.Frames(30);
            Assert.Null(Play.Server.Last<CGetMapPos>());

            // Sixty more along x crosses into another block, so the blocks around it are asked
            // for.
            camera.position += new Vector3(60, 0, 0);
            MapManager.Singleton.UpdataMap();
            Play.Until(() => Play.Server.Last<CGetMapPos>() != null);
            Assert.Equal(new[] { 50100, 50150, 50200, 100100, 100150, 100200, 150100, 150150, 150200 }, Play.Server.Last<CGetMapPos>().Position);
        }
        finally
        {
            World.Leave();
        }
    }

    [Fact]
    public void AMemberOfAMassAttackLeavesIt()
    {
        // Here the ally, 20003 with team 2, is the captain, and the player's team 1 is the member.
        Play.Server.Script("CGetMassInfo", (id, body) => new IMessage[] { new SGetMassInfo { Info = World.Mass(20003, 2, "Ally") } });
        try
        {
            World.MassWindow();
            World.Enter();
            World.MassOfTeamOne(20003, 2);
            Assert.Equal((20003L, 2), (Play.Server.Last<CGetMassInfo>().Roleid, Play.Server.Last<CGetMassInfo>().Armyid));
            // Only the captain may change the mass's auto setting, so the member's toggle is off.
            Assert.False(Play.Shown<UI_UnionGather>().m_toggle.interactable);
            // For a member the go button leaves the mass, after the player confirms.
            Play.Click(Play.Shown<UI_UnionGather>().m_goBtn);
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

            Play.Until(() => Play.Server.Last<CExitMass>() != null);
            // The leave names the mass by its captain's team and role id.
            Assert.Equal((2, 20003L), (Play.Server.Last<CExitMass>().Teamid, Play.Server.Last<CExitMass>().Roleid));
            Assert.Null(Play.Shown<UI_UnionGather>());
        }
        finally
        {
            Play.Server.Script("CGetMassInfo", null);
            World.Reset();
        }
    }

    [Fact]
    public void AMassCaptainSetsItOutByItselfKicksAMemberAndReordersTheTeamsOnTheWay()
    {
        Play.Server.Script("CGetMassInfo", (id, body) => new IMessage[] { new SGetMassInfo { Info = World.Mass(10001, 1, "Player10001") } });
        try
        {
            World.MassWindow();
            // The order window's slots are filled too, since the captain opens it below.
            World.MassOrderWindow();
            World.Enter();
            DiffWorldArmy gathering = World.MassOfTeamOne(10001, 1);
            // The captain lets the mass set out by itself once it is full.
            Play.Click(Play.Shown<UI_UnionGather>().m_toggle.gameObject);
            Play.Until(() => Play.Server.Last<CUpdateAutoState>() != null);
            // The request names the captain's army 1 and turns Auto on.
            Assert.Equal((1, 1), (Play.Server.Last<CUpdateAutoState>().Armyid, Play.Server.Last<CUpdateAutoState>().Auto));
            UnionGatherCard ally = Play.Shown<UI_UnionGather>().m_cards[1].GetComponent<UnionGatherCard>();
            // The kick button shows on the ally's card to the captain.
            Assert.True(ally.m_OutBtn.activeSelf);
            Play.Frames(1);
            Play.Click(ally.m_OutBtn);
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
            Play.Until(() => Play.Server.Last<CKickMass>() != null);
            // The kick names the captain's army and the role kicked.
            Assert.Equal((1, 20003L), (Play.Server.Last<CKickMass>().ArmyId, Play.Server.Last<CKickMass>().Roleid));

            // The mass sets out: the captain puts the ally's team first.
            gathering.ArmyState = 1;
            Play.Server.Push(World.Armies(gathering));
            TeamLoadHandler tip = World.TeamTip();
            // The march's tip opens the mass order window.
            Play.Click(tip.iconbg1Btn);
            // Only clones are counted, so the template card m_Card itself is left out.
            System.Func<UI_UnionGatherInfoCard[]> cards = () => Play.Shown<UI_UnionGatherInfo>().m_Card.transform.parent.GetComponentsInChildren<UI_UnionGatherInfoCard>()
                .Where(c => c.name.EndsWith("(Clone)")).ToArray();
            Play.Until(() => Play.Shown<UI_UnionGatherInfo>() != null && cards().Length == 2);
            UI_UnionGatherInfoCard card = cards()[1];
            Assert.Equal("Ally", card.m_titlePlayerName.text);
            // The ally's card is the last, so it has no move-down button.
            Assert.False(card.m_downBtn.activeSelf);
            Play.Frames(1);
            Play.Click(card.m_upBtn);
            Play.Frames(2);
            // The new order is sent when the window closes, not on the up click itself.
            Play.Click(Play.Shown<UI_UnionGatherInfo>().m_closeBtn);
            Play.Until(() => Play.Server.Last<CMassSort>() != null);
            Assert.Equal(1, Play.Server.Last<CMassSort>().Armyid);
            // The ally's role now comes before the player's.
            Assert.Equal(new[] { 20003L, 10001L }, Play.Server.Last<CMassSort>().Member);
        }
        finally
        {
            Play.Server.Script("CGetMassInfo", null);
            World.Reset();
        }
    }
}
