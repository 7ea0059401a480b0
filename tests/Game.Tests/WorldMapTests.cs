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
}
