using Gameplay;
using Org.Star.Io.Protobuf;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CityBuildTests
{
    [Fact]
    public void BuildingAFarmlandFromTheBuildListSendsCCreateBuildAndItsDiffStartsTheQueue()
    {
        City.Enter();
        Play.CityButton(UI_CityBtn.CityBtn.Build);
        Play.Until(() => Play.Shown<UI_CityBuild>() != null);
        UI_CityBuild list = Play.Shown<UI_CityBuild>();
        Play.Click(list, "root/content/buildList/MainScrollView/Viewport/Content/item1");
        Play.Click(list, "0");
        Play.Until(() => BuildManager.Singleton.curPlacementObject != null && BuildManager.Singleton.curPlacementObject.basicsState == PlacementObjectBasicsState.NotBuild);
        PlacementObject placed = BuildManager.Singleton.curPlacementObject;
        Assert.Equal(1020, placed.modelid);

        City.Reply("CCreateBuild", id => City.Diff(id, role =>
        {
            CCreateBuild sent = Play.Server.Last<CCreateBuild>();
            role.Build.Add(4, new DiffBuild { Buildid = 4, X = sent.X, Y = sent.Y, Modelid = 1020, Lv = 1, Queueid = 1 });
            role.Queue.Add(1, new DiffCityQueue { State = (int)BuildState.BBuild, Buildid = 4, Starttime = City.Now, Finishtime = City.Now + 60 });
            role.Resource.Add(102, 4900);
        }));
        City.Free();
        Play.Click(UI_City.Instance(), "confirm/confirm/grid/sure");
        Play.Until(() => BuildManager.Singleton.GetOneBuild(4) != null && Play.Shown<UI_Wait>() == null);

        CCreateBuild create = Play.Server.Last<CCreateBuild>();
        Assert.Equal(1020, create.Modelid);
        Build built = BuildManager.Singleton.GetOneBuild(4);
        Assert.Same(placed, built.instance);
        Assert.Equal(new IntVector2(create.X, create.Y), placed.gridPosition);
        Assert.Equal(PlacementFitState.Overlaps, BuildManager.Singleton.PlacementGrid.Fits(create.X, create.Y, 2, 2));
        Assert.Equal(PlacementObjectBasicsState.BuildIng, placed.basicsState);
        Assert.Equal("1/1", UI_City.Instance().transform.Find("edit/queue/Image/Text").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal(4900 + 2000, CodeHelper.GetResNumByID(102));
        City.Leave("CCreateBuild");
    }
}
