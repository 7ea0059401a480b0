/*
 * Drives the city's economy windows end to end. Each test enters the city, opens a building's
 * window through City.OpenBuilding and reads its TextMeshPro texts; for server actions it scripts
 * the reply with City.Reply and City.Diff before clicking. Each wait pairs the model's new value
 * with UI_Wait gone, so the window has handled the diff before anything is asserted. Tests that
 * scripted a request pass its name to City.Leave, which unscripts it and logs out for the next
 * test.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one after another, which these need because they share
/// the game's singletons and its login.
/// </summary>
[Collection("Game")]
public class CityEconomyTests
{
    [Fact]
    public void CollectingTheTaxFromTheCastleSendsCTaxationAndItsDiffCountsItDown()
    {
        City.Enter();
        UI_MainCity castle = City.OpenBuilding<UI_MainCity>(BuildManager.Singleton.GetOneBuild(1));
        Assert.Equal("+3", Text(castle, "root/content/ParentUI_Infomation/crnum"));

        // The diff records one tax taken, with the next one an hour after the server time, so the
        // castle's count drops from +3 to +2 and its countdown (dtime) is shown.
        City.Reply("CTaxation", id => City.Diff(id, role =>
        {
            role.Taxation = new DiffTaxation { TaxationCount = 1, NextTime = City.Now + 3600 };
            role.Resource.Add(106, 1100);
        }));
        Play.Click(castle, "root/content/ParentUI_Infomation/cbtn");
        Play.Until(() => XSingleton<LoginManager>.Singleton.CtiyCollection.TaxationCount == 1 && Play.Shown<UI_Wait>() == null);

        Assert.NotNull(Play.Server.Last<CTaxation>());
        Assert.Equal("+2", Text(castle, "root/content/ParentUI_Infomation/crnum"));
        Assert.True(castle.transform.Find("root/content/ParentUI_Infomation/dtime").gameObject.activeSelf);
        Assert.Equal(1100 + 500, CodeHelper.GetResNumByID(106));

        // Cleared so that Last<CTaxation> below can only see a request from the second click, and
        // within two frames none is sent.
        Play.Server.ClearRequests();
        Play.Click(castle, "root/content/ParentUI_Infomation/cbtn");
        Play.Frames(2);
        Assert.Null(Play.Server.Last<CTaxation>());
        City.Leave("CTaxation");
    }

    [Fact]
    public void ForcingTheTaxWithDiamondsSendsCForceTaxationAndItsDiffCountsTheDiamondTaxes()
    {
        City.Enter();
        UI_MainCity castle = City.OpenBuilding<UI_MainCity>(BuildManager.Singleton.GetOneBuild(1));
        Assert.Equal("10", Text(castle, "root/content/ParentUI_Infomation/dnum"));
        Assert.Equal("+5", Text(castle, "root/content/ParentUI_Infomation/frnum"));

        // Only DiamondCount is set here, and the forced-tax count shown as frnum goes from +5 to
        // +4.
        City.Reply("CForceTaxation", id => City.Diff(id, role =>
        {
            role.Taxation = new DiffTaxation { DiamondCount = 1 };
            role.Resource.Add(106, 1100);
            role.Resource.Add(107, 90);
        }));
        Play.Click(castle, "root/content/ParentUI_Infomation/fbtn");
        Play.Until(() => XSingleton<LoginManager>.Singleton.CtiyCollection.DiamondCount == 1 && Play.Shown<UI_Wait>() == null);

        Assert.NotNull(Play.Server.Last<CForceTaxation>());
        Assert.Equal("+4", Text(castle, "root/content/ParentUI_Infomation/frnum"));
        Assert.Equal(90, CodeHelper.GetDiamond());
        City.Leave("CForceTaxation");
    }

    [Fact]
    public void TheFarmlandShowsItsYieldAndItsHarvestButtonSendsCHarvest()
    {
        City.Enter();
        Build farmland = BuildManager.Singleton.GetOneBuild(8);
        UI_Farmland window = City.OpenBuilding<UI_Farmland>(farmland);
        Play.Click(window, "root/content/tabList/tab2");
        Assert.Equal("60/h", Text(window, "root/content/main/bg/right/up/hour"));
        Assert.Equal("100", Text(window, "root/content/main/bg/right/up/total"));
        // City.Free then waits until WindowManager.UIFlag clears, since the city takes no clicks
        // while it is set.
        Play.Click(window, "root/content/back");
        City.Free();

        CityMenu menu = farmland.instance.menu;
        Assert.True(menu.Rewardbtn.activeSelf);
        City.Reply("CHarvest", id => City.Diff(id, role =>
        {
            DiffFarmType farms = new DiffFarmType();
            farms.Farms.Add(8, new DiffFarm { Warehouse = 0 });
            role.FarmMessage.Add(1020, farms);
            role.Resource.Add(101, 5080);
        }));
        // The menu's harvest button has its listener set in the prefab: it calls Reward.
        menu.Reward();
        // Resource 101 reaching 7080, which is 2000 above the diff's 5080, is the sign that the
        // harvest reply has been handled.
        Play.Until(() => CodeHelper.GetResNumByID(101) == 5080 + 2000);

        Assert.Equal(1020, Play.Server.Last<CHarvest>().Modelid);
        Assert.Equal(0, XSingleton<UI_FarmlandModel>.Singleton.GetOneFarm(1020, 8).warehouse);
        // The reward's flight dialog is allowed to finish before leaving, so that it does not
        // carry over into the next login.
        Play.Until(() => Play.Shown<UI_FlyAnimationDialog>() == null);
        City.Leave("CHarvest");
    }

    [Fact]
    public void TheWarehouseShowsWhatItsCapacityProtectsOfEachResource()
    {
        City.Enter();
        UI_Store store = City.OpenBuilding<UI_Store>(BuildManager.Singleton.GetOneBuild(11));
        Transform main = store.transform.Find("root/content/main");
        UI_StoreMainCard food = main.Find("0").GetComponent<UI_StoreMainCard>();
        UI_StoreMainCard gold = main.Find("5").GetComponent<UI_StoreMainCard>();

        Assert.Equal("Food", Text(food, "name"));
        Assert.Equal("Protected: 1000", Text(food, "protect"));
        Assert.Equal("Unprotected: 4000", Text(food, "notProtect"));
        Assert.Equal("Capacity: 500", Text(gold, "limit"));
        Assert.Equal("Unprotected: 500", Text(gold, "notProtect"));
        // No request was scripted here, so instead of calling City.Leave the window is closed by
        // its back button and the test waits for it to go. The decoration test does the same.
        Play.Click(store, "root/content/back");
        Play.Until(() => Play.Shown<UI_Store>() == null);
    }

    [Fact]
    public void ADecorationShowsHowManyOfItTheCityHasAndWhatTheyAdd()
    {
        City.Enter();
        UI_Decorate statue = City.OpenBuilding<UI_Decorate>(BuildManager.Singleton.GetOneBuild(12));
        Transform info = statue.transform.Find("root/content/main/bg");

        Assert.Equal("Statue", Text(statue, "root/content/title"));
        Assert.Equal("1/3", Text(info, "value1"));
        Assert.Equal("Safety+5", Text(info, "value2"));
        Assert.Equal("Up to 3 in the city", Text(info, "info/1/Text"));
        Play.Click(statue, "root/content/back");
        Play.Until(() => Play.Shown<UI_Decorate>() == null);
    }

    /// <summary>
    /// Reads the TextMeshProUGUI text at a path taken relative to the given component's transform.
    /// </summary>
    static string Text(Component window, string path)
    {
        return window.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }
}
