/*
 * Drives the production building's window (building 13) and the trade choice through the client's
 * own UI against a scripted server. Each test enters the city and scripts the reply to the request
 * it expects, with City.Reply or Play.Server.Script, before clicking the button that sends that
 * request. It then waits until the request is recorded and the wait window has closed, and asserts
 * on both the message sent and the redrawn window. Each test ends with City.Leave, given the names
 * of the requests it triggered. StartMaking needs a window that still shows its idle panel.
 */
using System;
using System.IO;
using Gameplay;
using GameServer;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// Sharing the xUnit collection "Game" with the other city test classes keeps xUnit from running
/// them in parallel. These tests all act on the same singletons and the same Play.Server.
/// </summary>
[Collection("Game")]
public class CityProduceTests
{
    [Fact]
    public void StartingAMakingAtTheWeaverSendsCMakeAndItsDiffShowsItUnderWay()
    {
        City.Enter();
        UI_Produce weaver = OpenWeaver();
        // With nothing in the making, the idle panel offers five silk in ten minutes. 00:10:00 is
        // the same 600 seconds that StartMaking's diff puts on the end time.
        Assert.True(weaver.transform.Find("root/info/p_idle").gameObject.activeSelf);
        Assert.Equal("SilkX5", Text(weaver, "root/info/p_idle/proname"));
        Assert.Equal("00:10:00", Text(weaver, "root/info/p_idle/protime"));

        StartMaking(weaver);

        // Building 13 and product 301 are the values that StartMaking's scripted diff also uses
        // for the building's making.
        CMake make = Play.Server.Last<CMake>();
        Assert.Equal(13, make.Buildid);
        Assert.Equal(301, make.Productid);
        // An end time in the future switches the window to its over panel, showing the
        // instant-finish button and a harvest count of 5, the five of SilkX5.
        Assert.True(weaver.transform.Find("root/info/p_over/imOverBtn").gameObject.activeSelf);
        Assert.Equal("5", Text(weaver, "root/info/p_over/hvcount"));
        City.Leave("CMake");
    }

    [Fact]
    public void FinishingTheMakingWithDiamondsSendsCSpeedMakeAndHarvestingItSendsCGetMake()
    {
        City.Enter();
        UI_Produce weaver = OpenWeaver();
        StartMaking(weaver);
        // The instant-finish button opens the speed-up window rather than sending a request
        // itself.
        Play.Click(weaver, "root/info/p_over/imOverBtn");
        Play.Until(() => Play.Shown<UI_SpeedUpBuild>() != null);
        UI_SpeedUpBuild speedUp = Play.Shown<UI_SpeedUpBuild>();
        Play.Frames(2);
        // The diff sets the end time to the current time, so the making counts as done once the
        // reply is applied and the instant-finish button hides.
        City.Reply("CSpeedMake", id => City.Diff(id, role =>
        {
            role.ProductBuilds.Add(13, new DiffProduct { Endtime = City.Now });
            role.Resource.Add(107, 90);
        }));
        Play.Click(speedUp, "0/oneBtn");
        // Waiting on the wait window as well as on the request keeps the checks from running
        // before the reply's diff has reached the window.
        Play.Until(() => Play.Server.Last<CSpeedMake>() != null && Play.Shown<UI_Wait>() == null);
        Play.Frames(3);
        CSpeedMake speed = Play.Server.Last<CSpeedMake>();
        Assert.Equal(13, speed.Buildid);
        // 600 seconds left at 60 a diamond, one more for the rest.
        Assert.InRange(speed.Diamond, 10, 11);
        Assert.False(weaver.transform.Find("root/info/p_over/imOverBtn").gameObject.activeSelf);

        // Script, unlike Reply, answers with several messages: a diff that empties the building's
        // making and puts 10 of item 41002 in the bag, then the SGetMake itself.
        Play.Server.Script("CGetMake", (id, body) => new IMessage[]
        {
            City.Diff(id, role =>
            {
                role.ProductBuilds.Add(13, new DiffProduct { Productid = 0, Endtime = 0 });
                role.Prop.Add(41002, 10);
            }),
            new SGetMake { Num = 5, IsCrit = -1 },
        });
        // The places' viewport is three places wide in the prefab; the placeholder has no size,
        // and the harvest flies the goods only from places in view.
        weaver.transform.Find("root/info/ItemScroll/Viewport").GetComponent<RectTransform>().sizeDelta = new Vector2(1020, 400);
        // The loop keeps the last place named panimc(Clone), so bale is that place's icon, or null
        // if no such place was drawn.
        GameObject bale = null;
        foreach (Transform place in weaver.transform.Find("root/info/ItemScroll/Viewport/Content"))
        {
            if (place.name == "panimc(Clone)")
            {
                bale = place.Find("icon").gameObject;
            }
        }
        Play.Click(bale);
        Play.Until(() => Play.Server.Last<CGetMake>() != null && Play.Shown<UI_Wait>() == null);
        Play.Frames(3);

        Assert.Equal(13, Play.Server.Last<CGetMake>().Buildid);
        Assert.True(weaver.transform.Find("root/info/p_idle").gameObject.activeSelf);
        // The 10 is the amount the CGetMake diff gave item 41002.
        Assert.Equal(10, CodeHelper.GetBagNumByIdAndType(41002, 3));
        // The harvest's flying goods are left to finish before the test leaves the city.
        Play.Until(() => Play.Shown<UI_FlyAnimationDialog>() == null);
        City.Leave("CMake", "CSpeedMake", "CGetMake");
    }

    [Fact]
    public void BuyingAnotherPlaceForTheMakingSendsCAddMakeNum()
    {
        City.Enter();
        UI_Produce weaver = OpenWeaver();
        Transform content = weaver.transform.Find("root/info/ItemScroll/Viewport/Content");
        // Adding a place costs 50 at first. After the diff raises the building to 2 places, the
        // idle line doubles from SilkX5 to SilkX10 and the next place costs 200.
        Assert.Equal("50", Text(content, "addposbtn/addnum"));
        Play.Click(content, "addposbtn");
        Play.Until(() => Play.Shown<UI_BuyTip>() != null);
        City.Reply("CAddMakeNum", id => City.Diff(id, role =>
        {
            role.ProductBuilds.Add(13, new DiffProduct { Num = 2 });
            role.Resource.Add(107, 50);
        }));
        Play.Click(Play.Shown<UI_BuyTip>(), "root/bg/okBtn");
        Play.Until(() => Play.Server.Last<CAddMakeNum>() != null && Play.Shown<UI_Wait>() == null);
        Play.Frames(2);

        Assert.Equal(13, Play.Server.Last<CAddMakeNum>().Buildid);
        Assert.Equal("SilkX10", Text(weaver, "root/info/p_idle/proname"));
        Assert.Equal("200", Text(content, "addposbtn/addnum"));
        City.Leave("CAddMakeNum");
    }

    [Fact]
    public void APlayerWithoutATradePicksOneAndCChangeProductSetsIt()
    {
        City.Enter();
        // The scripted login answers with the seed role, with its product set to -1. The login
        // then opens the trade choice instead of the city's usual view.
        QuitModel.LogOut();
        // The server's snapshot of a player who has not picked a trade yet (product -1).
        Play.Server.Script("CLogin", (id, body) =>
        {
            SDiff snapshot = new SDiff();
            snapshot.Role = Seed.Load(Path.Combine(AppContext.BaseDirectory, "seed.json")).Role;
            snapshot.Role.Product = -1;
            return new IMessage[] { new SLogin { ServerTime = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() }, snapshot };
        });
        Play.LogIn();
        Play.Until(() => Play.Shown<UI_SelectProduce>() != null);
        UI_SelectProduce select = Play.Shown<UI_SelectProduce>();
        Play.Until(() => select.transform.Find("2") != null);
        Assert.Equal("Smithing", Text(select, "2/godName"));

        // With no trade chosen, OK shows no confirmation. Only after option 2 is picked does OK
        // ask first.
        Play.Click(select, "root/content/okBtn");
        Assert.Null(Play.Shown<UI_Common2Tip>());
        Play.Click(select, "2");
        Play.Click(select, "root/content/okBtn");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        City.Reply("CChangeProduct", id => City.Diff(id, role => role.Product = 2));
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        Play.Until(() => Play.Shown<UI_SelectProduce>() == null && Play.Shown<UI_Wait>() == null);

        // The choice is checked in the request and in both places the client keeps it,
        // LoginManager and UIProduceManager.
        Assert.Equal(2, Play.Server.Last<CChangeProduct>().Id);
        Assert.Equal(2, XSingleton<LoginManager>.Singleton.product);
        Assert.Equal(2, UIProduceManager.Instance().GetCurJob());
        City.Leave("CLogin", "CChangeProduct");
    }

    static UI_Produce OpenWeaver()
    {
        return City.OpenBuilding<UI_Produce>(BuildManager.Singleton.GetOneBuild(13));
    }

    /// <summary>
    /// The silk chosen and its making started: the server's diff has it done in ten minutes.
    /// </summary>
    static void StartMaking(UI_Produce weaver)
    {
        // The reply is scripted before the click, so it is ready when the CMake arrives.
        City.Reply("CMake", id => City.Diff(id, role =>
        {
            role.ProductBuilds.Add(13, new DiffProduct { Productid = 301, Endtime = City.Now + 600 });
            role.Resource.Add(102, 4950);
        }));
        Play.Click(weaver, "root/info/p_idle/imStartBtn");
        Play.Until(() => Play.Server.Last<CMake>() != null && Play.Shown<UI_Wait>() == null);
        Play.Frames(2);
    }

    /// <summary>
    /// Transform.Find returns null for a missing path, so a wrong path fails here with a
    /// NullReferenceException rather than a failed assertion.
    /// </summary>
    static string Text(Component window, string path)
    {
        return window.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }
}
