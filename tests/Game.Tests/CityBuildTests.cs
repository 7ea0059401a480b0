/*
 * Tests of building in the city, each driving the game as a player would through the city UI's
 * buttons and the test server. A test enters the city with City.Enter and scripts the server's
 * answer before the click that sends the request (City.Reply with City.Diff), or pushes a diff
 * itself (Army.Push, Play.Server.Push). It then waits with Play.Until until the diff has landed
 * and no UI_Wait is shown, and checks both the request sent and the city that results. Most tests
 * end with City.Leave, naming the requests they scripted so the next test gets the server's own
 * replies and a fresh login. The private helpers hold the steps several tests share: placing a
 * farmland, starting the temple's upgrade, and dragging a building through the touch controller's
 * events.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Gameplay;
using Org.Star.Io.Protobuf;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one at a time, so these tests never overlap with the
/// others of "Game" that drive the same running game.
/// </summary>
[Collection("Game")]
public class CityBuildTests
{
    [Fact]
    public void BuildingAFarmlandFromTheBuildListSendsCCreateBuildAndItsDiffStartsTheQueue()
    {
        City.Enter();
        // A new building's id is one above the highest cached one (ids up to 12 give 13); the
        // scripted diff adds the farmland under that id, and the wait below looks for it.
        int newId = new List<int>(BuildManager.Singleton.BuildInfoCaches.Keys).Max() + 1;
        PlacementObject placed = PlaceFromTheBuildList();
        Assert.Equal(1020, placed.modelid);

        // The answer is scripted before the click, and Last<CCreateBuild> is read only when the
        // answer is made, so the diff puts the building on the cell the client actually sent.
        City.Reply("CCreateBuild", id => City.Diff(id, role =>
        {
            CCreateBuild sent = Play.Server.Last<CCreateBuild>();
            role.Build.Add(newId, new DiffBuild { Buildid = newId, X = sent.X, Y = sent.Y, Modelid = 1020, Lv = 1, Queueid = 1 });
            role.Queue.Add(1, new DiffCityQueue { State = (int)BuildState.BBuild, Buildid = newId, Starttime = City.Now, Finishtime = City.Now + 60 });
            role.Resource.Add(102, 4900);
        }));
        // The build list has just closed, and the city ignores clicks for a while after a window,
        // so the sure button would be lost without this wait.
        City.Free();
        Play.Click(UI_City.Instance(), "confirm/confirm/grid/sure");
        // Waiting for the wait dialog to close as well as for the building ensures the reply's
        // handler has run to its end before anything is checked.
        Play.Until(() => BuildManager.Singleton.GetOneBuild(newId) != null && Play.Shown<UI_Wait>() == null);

        CCreateBuild create = Play.Server.Last<CCreateBuild>();
        Assert.Equal(1020, create.Modelid);
        Build built = BuildManager.Singleton.GetOneBuild(newId);
        // The model placed from the list becomes the new building's instance: the diff must not
        // make a second model.
        Assert.Same(placed, built.instance);
        Assert.Equal(new IntVector2(create.X, create.Y), placed.gridPosition);
        // The 2x2 cells at the sent cell now overlap, so the grid has taken the building in.
        Assert.Equal(PlacementFitState.Overlaps, BuildManager.Singleton.PlacementGrid.Fits(create.X, create.Y, 2, 2));
        Assert.Equal(PlacementObjectBasicsState.BuildIng, placed.basicsState);
        // The scaffold is loaded as a resource and appears some frames later, so it is polled for
        // rather than looked up once.
        Play.Until(() => BuildManager.Singleton.cityBuildResParent.transform.Find("jianzaozhongdejiazi(Clone)") != null);
        Assert.Equal("1/1", UI_City.Instance().transform.Find("edit/queue/Image/Text").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal(4900 + 2000, CodeHelper.GetResNumByID(102));
        City.Leave("CCreateBuild");
    }

    [Fact]
    public void CancellingANewBuildingRemovesItsModelAndSendsNothing()
    {
        City.Enter();
        // The count before placing; a cancel must leave the cache with the same number of
        // buildings.
        int built = BuildManager.Singleton.BuildInfoCaches.Count;
        PlacementObject placed = PlaceFromTheBuildList();
        City.Free();
        // Requests from the city's entry are cleared, so a CCreateBuild seen below could only come
        // from the cancel.
        Play.Server.ClearRequests();
        Play.Click(UI_City.Instance(), "confirm/confirm/grid/cancel");
        // Object.Destroy takes effect at the end of a frame; Unity's overloaded bool makes the
        // destroyed model false below.
        Play.Frames(2);

        Assert.False(placed);
        Assert.Null(BuildManager.Singleton.PlacementController.currentlyDraggedPickableNotPlace);
        Assert.Null(Play.Server.Last<CCreateBuild>());
        Assert.Equal(built, BuildManager.Singleton.BuildInfoCaches.Count);
    }

    [Fact]
    public void UpgradingTheTempleFromItsLevelTabSendsCUpgradeBuildAndItsDiffStartsTheUpgrade()
    {
        City.Enter();
        Build temple = StartUpgradingTheTemple();

        CUpgradeBuild sent = Play.Server.Last<CUpgradeBuild>();
        // Building 2 is the temple that StartUpgradingTheTemple upgraded.
        Assert.Equal(2, sent.Buildid);
        Assert.Equal(-1, sent.Diamond);
        // The temple's window is expected to have closed once the upgrade started.
        Assert.Null(Play.Shown<UI_Temple>());
        Assert.Equal(PlacementObjectBasicsState.Upgradeing, temple.instance.basicsState);
        Assert.Equal("1/1", UI_City.Instance().transform.Find("edit/queue/Image/Text").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal(4900 + 2000, CodeHelper.GetResNumByID(103));
        City.Leave("CUpgradeBuild");
    }

    [Fact]
    public void SpeedingUpTheUpgradeWithDiamondsSendsCSpeedUpAndItsDiffEndsIt()
    {
        City.Enter();
        Build temple = StartUpgradingTheTemple();
        City.Select(temple);
        Play.Click(UI_City.Instance(), "confirm/confirm/grid/speedup");
        Play.Until(() => Play.Shown<UI_SpeedUpBuild>() != null);
        UI_SpeedUpBuild speedUp = Play.Shown<UI_SpeedUpBuild>();
        // The dialog is given two frames to set itself up before its button is clicked.
        Play.Frames(2);

        City.Reply("CSpeedUp", id => City.Diff(id, role =>
        {
            role.Build.Add(2, new DiffBuild { Lv = 2, Queueid = 0 });
            role.Queue.Add(1, new DiffCityQueue { State = (int)BuildState.NULL, Buildid = 0, Starttime = 0, Finishtime = 0 });
            // The diamonds left are 100 less what the request spent, read when the answer is made.
            role.Resource.Add(107, 100 - Play.Server.Last<CSpeedUp>().Diamond);
        }));
        Play.Click(speedUp, "0/oneBtn");
        Play.Until(() => temple.level == 2 && Play.Shown<UI_Wait>() == null);

        CSpeedUp sent = Play.Server.Last<CSpeedUp>();
        Assert.Equal(2, sent.Buildid);
        // (600 s left - 180 free) * factor 50 / 1000, less the seconds gone by.
        Assert.InRange(sent.Diamond, 19, 21);
        Assert.Null(Play.Shown<UI_SpeedUpBuild>());
        Assert.Equal(PlacementObjectBasicsState.Normal, temple.instance.basicsState);
        // The diff emptied queue 1, so its slot in the queue bar reads Idle again.
        Assert.Equal("Idle", City.QueueSlot(1).transform.Find("anim/Text").GetComponent<UnityEngine.UI.Text>().text);
        City.Leave("CSpeedUp");
    }

    [Fact]
    public void FinishingTheCastlesUpgradeInItsLastThreeMinutesIsFreeThoughItsEarlierPriceIsMoreThanThePlayerHas()
    {
        City.Enter();
        Build castle = BuildManager.Singleton.GetOneBuild(1);
        // Setting diamonds to 0 makes the price shown below more than the player has, so only a
        // free finish can send the request.
        Army.Push(role =>
        {
            role.Build.Add(1, new DiffBuild { Queueid = 1 });
            role.Queue.Add(1, new DiffCityQueue { State = 3, Buildid = 1, Starttime = City.Now, Finishtime = City.Now + 400 });
            role.Resource.Add(107, 0);
        }, () => castle.instance.basicsState == PlacementObjectBasicsState.Upgradeing && CodeHelper.GetDiamond() == 0);
        UI_MainCity window = City.OpenBuilding<UI_MainCity>(castle);
        Play.Click(window, "root/content/tabList/TabBtn1");
        Transform panel = window.transform.Find("root/content/uplv");
        // (400 s left - 180 free) * factor 50 / 1000, less the seconds gone by; then the end is
        // moved to 100 s from now.
        TMPro.TextMeshProUGUI price = panel.Find("bg/right/Text").GetComponent<TMPro.TextMeshProUGUI>();
        // The price text starts empty and is filled in some frames later.
        Play.Until(() => price.gameObject.activeSelf && price.text != string.Empty);
        Assert.InRange(int.Parse(price.text), 10, 11);
        // Moving the end to 100 s from now puts it inside the last three minutes (180 s), so the
        // price is hidden and the finish is free.
        Army.Push(role => role.Queue.Add(1, new DiffCityQueue { Finishtime = City.Now + 100 }), () => BuildManager.Singleton.GetCityQueueToCacheByID(1).finishtime <= City.Now + 100);
        Play.Until(() => !price.gameObject.activeSelf);

        Play.Click(panel, "bg/right/uplevel");
        Play.Until(() => Play.Server.Last<CSpeedUp>() != null);
        // Building 1 is finished for 0 diamonds.
        Assert.Equal((1, 0), (Play.Server.Last<CSpeedUp>().Buildid, Play.Server.Last<CSpeedUp>().Diamond));
        // Nothing was scripted with City.Reply here, so no request is named.
        City.Leave();
    }

    [Fact]
    public void OpeningTheLockedAreaWithItsTreeButtonSendsCOpenAreaAndItsDiffFreesTheCells()
    {
        City.Enter();
        PlacementGrid grid = BuildManager.Singleton.PlacementGrid;
        // The 4x4 cells at 40,20 are blocked while the area is still locked.
        Assert.Equal(PlacementFitState.Overlaps, grid.Fits(40, 20, 4, 4));
        PlacementTree tree = Object.FindObjectOfType<PlacementTree>();
        // The tree's menu is set some frames after the city loads.
        Play.Until(() => tree.cityMenu != null);
        Assert.True(tree.cityMenu.transform.Find("pos/content/openarea").gameObject.activeSelf);
        Assert.Equal("500", tree.cityMenu.transform.Find("pos/content/openarea/text").GetComponent<UnityEngine.UI.Text>().text);

        City.Reply("COpenArea", id => City.Diff(id, role =>
        {
            role.Area.Add(2, 2);
            role.Resource.Add(103, 4500);
        }));
        // The menu's open-area button has its listener set in the prefab: it calls OpenArea.
        tree.cityMenu.OpenArea();
        // The wait ends once the area is in OpenAreas and the reply's handler has closed the wait.
        Play.Until(() => BuildManager.Singleton.OpenAreas.ContainsKey(2) && Play.Shown<UI_Wait>() == null);
        Play.Frames(2);

        Assert.Equal(2, Play.Server.Last<COpenArea>().Groupid);
        Assert.Equal(PlacementFitState.Fits, grid.Fits(40, 20, 4, 4));
        // The tree is destroyed with the area it locked, and Unity's bool makes it false.
        Assert.False(tree);
        City.Leave("COpenArea");
    }

    [Fact]
    public void EditingTheRoadsFromTheBuildListEndsWithCRoadSendingTheLinkedRoads()
    {
        City.Enter();
        // The road editing works on the grid its editor took when it started: the city's own, once
        // the editor of the city before (a logout ago) is gone.
        FieldInfo editorGrid = typeof(PlacementEditController).GetField("placementGrid", BindingFlags.NonPublic | BindingFlags.Instance);
        // The editor must hold a grid before editing starts; otherwise the road edit would act on
        // no grid.
        Play.Until(() => PlacementRoadManager.Singleton.editController != null && (Object)editorGrid.GetValue(PlacementRoadManager.Singleton.editController) != null);
        // This cell is taken before the roads are edited, and the check after CRoad expects it to
        // stay taken.
        Assert.Equal(PlacementFitState.Overlaps, BuildManager.Singleton.PlacementGrid.Fits(24, 21, 1, 1));
        Play.CityButton(UI_CityBtn.CityBtn.Build);
        Play.Until(() => Play.Shown<UI_CityBuild>() != null);
        Play.Click(Play.Shown<UI_CityBuild>(), "root/road");
        Play.Until(() => PlacementRoadManager.isEditRoad && Play.Shown<UI_CityBuild>() == null);

        City.Reply("CRoad", id => City.Diff(id, role =>
        {
            role.Road.Add(new[] { 24020, 24021, 24022 });
            role.RoadBuild.Add(1);
        }));
        City.Free();
        // The road back button ends the editing, and CRoad is sent as it ends.
        Play.Click(UI_City.Instance(), "confirm/confirm/grid/roadback");
        Play.Until(() => Play.Server.Last<CRoad>() != null && !PlacementRoadManager.isEditRoad);
        // Three frames let the roads' diff be applied before the grid is checked.
        Play.Frames(3);

        CRoad road = Play.Server.Last<CRoad>();
        // The keys are sorted first, since the order in which the client lists them is not what is
        // being tested.
        Assert.Equal(new[] { 24020, 24021, 24022 }, road.Road.OrderBy(key => key).ToArray());
        Assert.Equal(PlacementFitState.Overlaps, BuildManager.Singleton.PlacementGrid.Fits(24, 21, 1, 1));
        City.Leave("CRoad");
    }

    [Fact]
    public void TheMerchantOnTheRoadsGivesHisGoldWithCMerchant()
    {
        City.Enter();
        PlacementMerchant merchant = Object.FindObjectOfType<PlacementMerchant>();
        Play.Until(() => merchant.cityMenu != null);
        Assert.True(merchant.cityMenu.Merchantbtn.activeSelf);
        // The merchant must start harvestable, so the false below can only come from the button.
        Assert.True(PlacementRoadManager.Singleton.isMerchantHarvestable);

        // The menu's merchant button has its listener set in the prefab: it calls Merchant.
        merchant.cityMenu.Merchant();
        Play.Until(() => Play.Server.Last<CMerchant>() != null);

        Assert.False(PlacementRoadManager.Singleton.isMerchantHarvestable);
        City.Leave();
    }

    [Fact]
    public void MovingTheStatueWithItsMoveButtonSendsCMoveBuildAndItsDiffPutsItAtTheNewCell()
    {
        City.Enter();
        PlacementGrid grid = BuildManager.Singleton.PlacementGrid;
        Build statue = BuildManager.Singleton.GetOneBuild(12);
        City.Select(statue);
        Play.Click(UI_City.Instance(), "confirm/confirm/grid/move");
        // The move button puts the statue into its moving state; the drag only works in that
        // state.
        Play.Until(() => statue.instance.basicsState == PlacementObjectBasicsState.Moveing);
        // The city must take clicks again before the sure button, clicked after the drag, can be
        // acted on.
        City.Free();
        Drag(statue.instance, new IntVector2(30, 30));

        Play.Click(UI_City.Instance(), "confirm/confirm/grid/sure");
        Play.Until(() => statue.instance.basicsState == PlacementObjectBasicsState.Normal && Play.Shown<UI_Wait>() == null);

        CMoveBuild sent = Play.Server.Last<CMoveBuild>();
        Assert.Equal(12, sent.Buildid);
        Assert.Equal(new IntVector2(30, 30), new IntVector2(sent.X, sent.Y));
        Assert.Equal(new IntVector2(30, 30), statue.instance.gridPosition);
        Assert.Equal(PlacementFitState.Overlaps, grid.Fits(30, 30, 1, 1));
        // The cell at 38,20 fits again: the statue's old cell has been freed.
        Assert.Equal(PlacementFitState.Fits, grid.Fits(38, 20, 1, 1));
        City.Leave();
    }

    [Fact]
    public void TheFarmlandsUpgradeEndingShowsNoUpgradeTipOnTheTemplesLevelTab()
    {
        City.Enter();
        Build farmland = BuildManager.Singleton.GetOneBuild(8);
        Army.Push(role =>
        {
            role.Build.Add(8, new DiffBuild { Queueid = 1 });
            // State 3 on queue 1 puts the farmland into its upgrade, so the push below ends an
            // upgrade that is running.
            role.Queue.Add(1, new DiffCityQueue { State = 3, Buildid = 8, Starttime = City.Now, Finishtime = City.Now + 300 });
        }, () => farmland.instance.basicsState == PlacementObjectBasicsState.Upgradeing);
        Build temple = BuildManager.Singleton.GetOneBuild(2);
        UI_Temple window = City.OpenBuilding<UI_Temple>(temple);
        Play.Click(window, "root/content/tabList/tab1");
        // The level panel is loaded as a child some frames after the tab is clicked.
        Play.Until(() => City.Loaded<UI_BuildUpLv>(window, "root/content/upPanel/lvup", "UI_BuildUpLv(Clone)") != null);
        Play.Frames(2);

        // The server's word that the farmland's queue has run out.
        Play.Server.Push(City.Diff((int)CmdType.RequestBuildRefresh, role =>
        {
            // Level 2 with no queue ends the farmland's upgrade, as the server does when the time
            // runs out.
            role.Build.Add(8, new DiffBuild { Lv = 2, Queueid = 0 });
            role.Queue.Add(1, new DiffCityQueue { State = (int)BuildState.NULL, Buildid = 0, Starttime = 0, Finishtime = 0 });
        }));
        Play.Until(() => farmland.level == 2);
        // Thirty frames give any upgrade tip time to float up before the tips are read.
        Play.Frames(30);

        // The tip as the temple's upgrade would word it: its building name followed by the
        // upgraded text; only the farmland ended, so it must not appear.
        string templeUpgraded = CodeHelper.GetWord(BRIRINIA.DataBuildbasic.getData(1002).getName()) + CodeHelper.GetWord(Enum_Language.upgradedTips1);
        Assert.DoesNotContain(templeUpgraded, Battle.Tips());
        City.Leave();
    }

    /// <summary>
    /// The farmland chosen in the build list's production tab, its model put on the grid to be
    /// confirmed.
    /// </summary>
    static PlacementObject PlaceFromTheBuildList()
    {
        Play.CityButton(UI_CityBtn.CityBtn.Build);
        Play.Until(() => Play.Shown<UI_CityBuild>() != null);
        UI_CityBuild list = Play.Shown<UI_CityBuild>();
        Play.Click(list, "root/content/buildList/MainScrollView/Viewport/Content/item1");
        // The list is expected to have closed by the time the farmland's model is placed.
        Play.Click(list, "0");
        // NotBuild is the state of a model placed on the grid but not yet confirmed.
        Play.Until(() => BuildManager.Singleton.curPlacementObject != null && BuildManager.Singleton.curPlacementObject.basicsState == PlacementObjectBasicsState.NotBuild);
        Assert.Null(Play.Shown<UI_CityBuild>());
        return BuildManager.Singleton.curPlacementObject;
    }

    /// <summary>
    /// The temple's upgrade started from its window's level tab, with the server's diff: queue 1
    /// upgrades building 2 for 600 s.
    /// </summary>
    static Build StartUpgradingTheTemple()
    {
        Build temple = BuildManager.Singleton.GetOneBuild(2);
        UI_Temple window = City.OpenBuilding<UI_Temple>(temple);
        Play.Click(window, "root/content/tabList/tab1");
        Play.Until(() => City.Loaded<UI_BuildUpLv>(window, "root/content/upPanel/lvup", "UI_BuildUpLv(Clone)") != null);
        UI_BuildUpLv upgrade = City.Loaded<UI_BuildUpLv>(window, "root/content/upPanel/lvup", "UI_BuildUpLv(Clone)");

        City.Reply("CUpgradeBuild", id => City.Diff(id, role =>
        {
            role.Build.Add(2, new DiffBuild { Queueid = 1 });
            role.Queue.Add(1, new DiffCityQueue { State = 3, Buildid = 2, Starttime = City.Now, Finishtime = City.Now + 600 });
            role.Resource.Add(103, 4900);
        }));
        // The speed button on the level panel sends CUpgradeBuild, answered by the diff scripted
        // just above.
        Play.Click(upgrade, "bg/right/speed");
        // State 3 on queue 1 is what the scripted diff sets, so this waits for that diff to land.
        Play.Until(() => BuildManager.Singleton.CityBuildQueue[1].state == 3 && Play.Shown<UI_Wait>() == null);
        City.Free();
        return temple;
    }

    /// <summary>
    /// The building being moved dragged to a cell, as the touch controller reports a drag from the
    /// building to that cell (the stand-in's pointer presses nothing): the drag, the lift, the drag's
    /// end. The press that starts it is left out: it picks up the building under the finger, which
    /// the move button has picked up already, and the placeholder model has no shape for the ray.
    /// </summary>
    static void Drag(PlacementObject moved, IntVector2 cell)
    {
        TouchInputController touch = BuildManager.Singleton.PlacementController.GetComponent<TouchInputController>();
        Camera camera = BuildManager.Singleton.PlacementTouchCamera.Cam;
        // The building's position and the target cell's are turned into screen points, since the
        // touch events take screen positions.
        Vector3 from = camera.WorldToScreenPoint(moved.transform.position);
        Vector3 to = camera.WorldToScreenPoint(BuildManager.Singleton.PlacementGrid.GridToWorld(cell, moved.placementSize));
        // The drag update takes where the drag started, where it is now, and the change between
        // them.
        Raise(touch, "OnDragUpdate", from, to, to - from);
        Raise(touch, "OnFingerUp");
        Raise(touch, "OnDragStop", to, Vector3.zero);
    }

    static void Raise(TouchInputController touch, string name, params object[] args)
    {
        // Raise reads the controller's private event field by reflection and calls whatever
        // handlers it holds, as a real touch would.
        System.Delegate handlers = (System.Delegate)typeof(TouchInputController).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(touch);
        // With nothing subscribed the field is null and nothing is raised; the arguments must
        // match the event's parameters, or DynamicInvoke throws.
        handlers?.DynamicInvoke(args);
    }
}
