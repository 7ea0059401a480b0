using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using WorldMap;
using Xunit;

[Collection("Game")]
public class WorldMapTests
{
    [Fact]
    public void EnteringTheMapShowsTheCitiesMonstersAndResourcesTheServerSends()
    {
        World.ScriptContent(World.City("104_101", 20002, "Neighbour"), World.Monster("97_98", 50001), World.Resource("102_96", 60001));
        try
        {
            World.Enter();

            Assert.Equal(10001L, Play.Server.Last<CGetMapInfo>().Roleid);
            Assert.Contains(100100, Play.Server.Last<CGetMapPos>().Position);
            Assert.Contains(100100, Play.Server.Last<CJoinBroadcast>().Channel);
            Play.Until(() => World.Labels().Contains("Neighbour") && World.Labels().Contains("Bandits") && World.Labels().Contains("Player10001"));
            MapManager map = MapManager.Singleton;
            Assert.Equal(CellType.City, map.GetMapData(104, 101).m_cellType);
            Assert.Equal(CellType.City, map.GetMapData(105, 102).m_cellType);
            Assert.Equal(CellType.Monster, map.GetMapData(97, 98).m_cellType);
            Assert.Equal(CellType.Res, map.GetMapData(102, 96).m_cellType);
            Play.Until(() => World.Models().Contains("city_apollo_1@(105.0, 0.1, 102.0)"));
            Assert.Contains("city_ares_1@(101.0, 0.1, 101.0)", World.Models());
            Assert.Contains("monster_bandit@(97.5, 0.1, 98.5)", World.Models());
            Assert.Contains("res_farm_1@(102.0, 0.1, 96.0)", World.Models());
        }
        finally
        {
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
            Play.Server.ClearRequests();
            World.GoTo(97, 98);

            MonsterLoadHandler tip = World.Tip<MonsterLoadHandler>();
            Assert.Equal(new[] { 0, 50, 100, 50000, 50050, 50100, 100000, 100050, 100100 }, Play.Server.Last<CGetMapPos>().Position);
            Assert.Equal("Bandits", tip.m_name.text);
            Assert.Equal("X:97 Y:98", tip.m_pos.text);
            Assert.Null(Play.Shown<UI_FindPosition>());
        }
        finally
        {
            World.ScriptContent();
            World.Leave();
        }
    }

    [Fact]
    public void SavingAPlaceListsItAndDeletingItRemovesIt()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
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
            Assert.Equal("Bandits", save.transform.Find("root/bg/info/savedec/InputField").GetComponent<InputField>().text);
            Play.Click(save, "root/bg/saveBtn");
            Play.Until(() => UI_MapModel.Singleton.bigMapSave.ContainsKey("97_98"));
            CSavePos sent = Play.Server.Last<CSavePos>();
            Assert.Equal(("Bandits", 97, 98), (sent.Des, sent.X, sent.Y));
            Assert.Null(Play.Shown<UI_SavePosition>());

            UI_MapPosTip list = World.Open<UI_MapPosTip>(MapBtn.Pos);
            Play.Until(() => list.transform.Find("root/bg/num").GetComponent<TMPro.TextMeshProUGUI>().text == "1/10");
            Transform card = World.Card(list, "0");
            Assert.Equal("X:97", card.Find("x_pos").GetComponent<TMPro.TextMeshProUGUI>().text);
            Assert.Equal("Y:98", card.Find("y_pos").GetComponent<TMPro.TextMeshProUGUI>().text);
            Assert.Equal("Bandits", card.Find("decimg/InputField").GetComponent<InputField>().text);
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
            Play.Until(() => wmap.anchoredPosition != Vector2.zero);
            Play.Frames(30);
            Play.Server.ClearRequests();
            // Map position (500, 500) is at (1620, 1620) of the small map's picture, (505, 505) 15
            // pixels to its right.
            World.ClickAt(wmap.gameObject, new Vector2(1635, 1620) + wmap.anchoredPosition);

            Play.Until(() => Play.Server.Last<CJoinBroadcast>() != null);
            Assert.Equal(new[] { 450450, 450500, 450550, 500450, 500500, 500550, 550450, 550500, 550550 }, Play.Server.Last<CGetMapPos>().Position);
            Assert.Null(Play.Shown<UI_WorldMapInfo>());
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
            Assert.Equal(new Vector3(120, 0.1f, 105), place.transform.position);
            Assert.True(place.transform.Find("w_dikuai_lv").gameObject.activeSelf);
            Assert.False(place.transform.Find("w_dikuai_hong").gameObject.activeSelf);
            Play.Frames(1);
            WindowManager.UIFlag = false;
            Play.Click(place.transform.Find("menu/iconbg1/iconc").gameObject);
            // No move item: the move costs diamonds, which the player confirms.
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

            Play.Until(() => UI_MapModel.Singleton.mapPos == "120_105");
            Assert.Equal((120, 105), (Play.Server.Last<CMoveCity>().X, Play.Server.Last<CMoveCity>().Y));
            Assert.Equal(new Vector2(120, 105), MapManager.Singleton.m_mapDataStructure.m_cityPos);
            Assert.Equal(CellType.City, MapManager.Singleton.GetMapData(121, 106).m_cellType);
            Assert.Equal(CellType.Grassland, MapManager.Singleton.GetMapData(100, 100).m_cellType);
            Play.Until(() => World.Models().Contains("city_ares_1@(121.0, 0.1, 106.0)"));
        }
        finally
        {
            Play.Server.Script("CMoveCity", null);
            World.Leave();
            QuitModel.LogOut();
            Play.EnterCity();
        }
    }

    [Fact]
    public void AttackingAMonsterMarchesATeamThereAndTheMapDrawsTheMarch()
    {
        World.ScriptContent(World.Monster("97_98", 50001));
        Play.Server.Script("CMarch", (id, body) =>
        {
            CMarch march = CMarch.Parser.ParseFrom(body);
            return new IMessage[] { World.Armies(World.March(march.Kind, 1, 100, 100, march.FinalX, march.FinalY, 60)), new SDiff { Reqid = id, Role = new DiffRole() } };
        });
        try
        {
            World.Enter();
            World.TeamOne(true);
            World.GoTo(97, 98);
            Play.Click(World.Tip<MonsterLoadHandler>().iconbg2Btn);
            Play.Until(() => Play.Shown<UI_TeamReady>() != null);
            Play.Frames(1);
            Play.Click(Play.Shown<UI_TeamReady>().m_expeditionBtn);

            Play.Until(() => MapLineManager.Instance().FindTeam("1") != null);
            CMarch sent = Play.Server.Last<CMarch>();
            Assert.Equal((1, (int)TeamState.ArmyHpMonster, -1, 97f, 98f), (sent.ArmyId, sent.Kind, sent.Propid, sent.FinalX, sent.FinalY));
            Assert.Equal(50, sent.Soldier[1]);
            Assert.Null(Play.Shown<UI_TeamReady>());
            LineTeamData line = MapLineManager.Instance().FindTeam("1");
            Assert.Equal((new Vector3(100, 0.1f, 100), new Vector3(97, 0.1f, 98), 60f), (line.startPos, line.endPos, line.needTime));
            Play.Until(() => line.curPos != line.startPos);
            Assert.True(UI_Map.Instance().m_teamState[0].activeSelf);
            Assert.Equal("1/1", UI_Map.Instance().transform.Find("teams/teamnum").GetComponent<TMPro.TextMeshProUGUI>().text);
        }
        finally
        {
            Play.Server.Script("CMarch", null);
            World.Reset();
        }
    }

    [Fact]
    public void CallingBackAMarchingTeamTurnsItHome()
    {
        Play.Server.Script("CCallBack", (id, body) =>
        {
            return new IMessage[] { World.Armies(World.March((int)TeamState.ArmyHpMonster, (int)AArmyState.ARetreat, 99, 99, 100, 100, 2)), new SDiff { Reqid = id, Role = new DiffRole() } };
        });
        try
        {
            World.Enter();
            World.TeamOne(true);
            Play.Server.Push(World.Armies(World.March((int)TeamState.ArmyHpMonster, 1, 100, 100, 97, 98, 60)));
            TeamLoadHandler tip = World.TeamTip();
            Assert.Equal("X:97 Y:98", tip.m_pos.text);
            Play.Click(tip.iconbg3Btn);
            // No free call back left: it costs diamonds, which the player confirms.
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

            Play.Until(() => MapLineManager.Instance().FindTeam("1")?.endPos == new Vector3(100, 0.1f, 100));
            Assert.Equal(1, Play.Server.Last<CCallBack>().Queueid);
            Assert.Equal((int)AArmyState.ARetreat, Gameplay.TeamManager.Singleton.GetWorldArmyData(1).armyState);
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
            Play.Until(() => Play.Shown<UI_SpeedUpTeam>() != null && World.Card(Play.Shown<UI_SpeedUpTeam>(), "card(Clone)", "card") != null);
            Transform card = World.Card(Play.Shown<UI_SpeedUpTeam>(), "card(Clone)", "card");
            Assert.Equal("50", card.Find("buyBtn_0/money").GetComponent<TMPro.TextMeshProUGUI>().text);
            Play.Click(card.Find("buyBtn_0").gameObject);

            Play.Until(() => MapLineManager.Instance().FindTeam("1")?.needTime <= 30);
            CWorldSpeedUp sent = Play.Server.Last<CWorldSpeedUp>();
            Assert.Equal((1, 33354), (sent.Queueid, sent.Propid));
        }
        finally
        {
            Play.Server.Script("CWorldSpeedUp", null);
            World.Reset();
        }
    }
}
