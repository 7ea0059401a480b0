/*
 * Opens the shared windows through the window manager and CodeHelper, then checks where they sit
 * and how they close. Stacked dialogs sit each one uiDepth above the one under it. Top dialogs sit
 * at the top dialog depth plus their TopDialogLayer. Closing a dialog hides it and keeps it
 * cached, while destroying it removes it from the cache at once. The Unity object goes only at the
 * end of the frame, which is why tests run a frame before asserting that it is false. Opened waits
 * because a window is loaded and shown over frames.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Xunit;

[Collection("Game")]
public class WindowTests
{
    static WindowManager Windows => XSingleton<WindowManager>.Singleton;

    [Fact]
    public void ACommonTipShowsItsWordsAboveTheDialogsAndItsButtonClosesItAndRunsTheAction()
    {
        bool done = false;
        // The action runs when OK closes the tip.
        CodeHelper.CommonTip("Gold", "Not enough gold.", () => done = true);
        UI_CommonTip tip = Opened<UI_CommonTip>("common/UI_CommonTip");

        Assert.Equal("Gold", tip.transform.Find("root/bg/titleTxt").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal("Not enough gold.", tip.transform.Find("root/bg/infoImg/infoTxt").GetComponent<Text>().text);
        Assert.Equal("OK", tip.transform.Find("root/bg/okBtn/okTxt").GetComponent<TextMeshProUGUI>().text);
        Assert.Same(Engine.Stage2D.transform, tip.transform.parent);
        Assert.Same(Engine.Camera2D, tip.windowRoot.worldCamera);
        Assert.Equal(RenderMode.ScreenSpaceCamera, tip.windowRoot.renderMode);
        // A common tip sits 100 above the lowest dialog depth, and its plane distance falls as its
        // order rises: at order 600 it would be 1900, so higher tips sit nearer the camera.
        Assert.Equal(Windows.GetDialogMinDepth() + 100, tip.windowRoot.sortingOrder);
        Assert.Equal(2500 - tip.windowRoot.sortingOrder, tip.windowRoot.planeDistance);

        Play.Click(tip, "root/bg/okBtn");
        Assert.True(done);
        // Closing removes the tip from the cache at once; the GameObject is destroyed at the
        // frame's end, so it compares false only after one frame.
        Assert.Null(Windows.GetDialogCacheByName("common/UI_CommonTip"));
        Play.Frames(1);
        Assert.False(tip);
    }

    [Fact]
    public void TheCastleWindowOpensAboveTheCityUiAndClosedLeavesTheCityToTheTouchAgain()
    {
        Play.EnterCity();
        BaseWindow cityUi = Windows.GetWindowCacheByName("city/UI_City");
        // The city UI sits below the window minimum by its FloorWindowLayer value, so every window
        // opens above it.
        Assert.Equal(Windows.GetWindowMinDepth() - (int)FloorWindowLayer.UICity, cityUi.windowRoot.sortingOrder);

        UI_MainCity castle = City.OpenBuilding<UI_MainCity>(Gameplay.BuildManager.Singleton.GetOneBuild(1));
        Assert.Same(castle, Windows.GetWindowCacheByName("maincity/UI_MainCity"));
        Assert.Same(Engine.Stage2D.transform, castle.transform.parent);
        Assert.Equal(Windows.GetWindowMinDepth(), castle.windowRoot.sortingOrder);
        // isUI stays true while a window is open over the city.
        Assert.True(Windows.isUI);

        Play.Click(castle, "root/content/back");
        Assert.Null(Windows.GetWindowCacheByName("maincity/UI_MainCity"));
        Assert.False(Windows.isUI);
        Assert.True(cityUi.Active);
        // Half a second after the last window, the city takes touches again.
        Assert.True(WindowManager.UIFlag);
        Play.Until(() => !WindowManager.UIFlag, 40);
        Assert.False(castle);
    }

    [Fact]
    public void ACommon2TipRunsItsActionOnlyOnOkAndBothButtonsCloseIt()
    {
        int done = 0;
        CodeHelper.Common2Tip("Shop", "Buy 10 wood?", "Buy", () => done++);
        UI_Common2Tip tip = Opened<UI_Common2Tip>("common/UI_Common2Tip");
        Assert.Equal("Buy 10 wood?", tip.transform.Find("root/bg/infoImg/infoTxt").GetComponent<Text>().text);
        Assert.Equal("Buy", tip.transform.Find("root/bg/okBtn/okTxt").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal("Cancel", tip.transform.Find("root/bg/cancelBtn/cancelTxt").GetComponent<TextMeshProUGUI>().text);
        Play.Click(tip, "root/bg/cancelBtn");
        // Cancel closes the tip without running the action.
        Assert.Equal(0, done);
        Assert.Null(Windows.GetDialogCacheByName("common/UI_Common2Tip"));

        // Without words of its own the button says OK.
        CodeHelper.Common2Tip("Shop", "Buy 10 wood?", null, () => done++);
        tip = Opened<UI_Common2Tip>("common/UI_Common2Tip");
        Assert.Equal("OK", tip.transform.Find("root/bg/okBtn/okTxt").GetComponent<TextMeshProUGUI>().text);
        Play.Click(tip, "root/bg/okBtn");
        Assert.Equal(1, done);
        Assert.Null(Windows.GetDialogCacheByName("common/UI_Common2Tip"));
    }

    [Fact]
    public void DialogsStackInTheOrderTheyOpenAndCloseTheGapWhenOneCloses()
    {
        Windows.OpenDialog("common/UI_CommonTip");
        BaseWindow first = Opened<UI_CommonTip>("common/UI_CommonTip");
        int bottom = first.windowRoot.sortingOrder;
        Windows.OpenDialog("common/UI_Common2Tip");
        BaseWindow second = Opened<UI_Common2Tip>("common/UI_Common2Tip");
        // The second dialog sits one uiDepth of the first above it.
        Assert.Equal(bottom + first.uiDepth, second.windowRoot.sortingOrder);

        // Closed, the first is hidden and kept; the one above it comes down into its place.
        Windows.CloseDialog("common/UI_CommonTip");
        Assert.False(first.Active);
        Assert.Same(first, Windows.GetDialogCacheByName("common/UI_CommonTip"));
        Assert.Equal(bottom, second.windowRoot.sortingOrder);

        // Opened again, the kept one is shown at once, on top.
        Windows.OpenDialog("common/UI_CommonTip");
        Assert.True(first.Active);
        // Reopened, the first goes above the second by the second's uiDepth.
        Assert.Equal(bottom + second.uiDepth, first.windowRoot.sortingOrder);

        Windows.DestroyDialog("common/UI_CommonTip");
        Windows.DestroyDialog("common/UI_Common2Tip");
        Assert.Null(Windows.GetDialogCacheByName("common/UI_CommonTip"));
        // Destroyed objects compare false only after the frame ends.
        Play.Frames(1);
        Assert.False(first);
        Assert.False(second);
    }

    [Fact]
    public void ATopDialogOpensOnItsLayerAboveTheDialogsOnlyOnceUntilItIsDestroyed()
    {
        int opened = 0;
        Windows.OpenTopDialog<UI_CommonTip>("common/UI_CommonTip", TopDialogLayer.Error, tip => opened++);
        Play.Until(() => opened == 1);
        UI_CommonTip top = (UI_CommonTip)Windows.GetWindowCacheByName("common/UI_CommonTip");
        Assert.True(top.Active);
        Assert.Equal(Windows.GetTopDialogDepth() + (int)TopDialogLayer.Error, top.windowRoot.sortingOrder);

        // A second call while the first tip exists does not run the callback again.
        Windows.OpenTopDialog<UI_CommonTip>("common/UI_CommonTip", TopDialogLayer.Error, tip => opened++);
        Play.Frames(5);
        Assert.Equal(1, opened);

        Windows.DestroyTopDialogByName("common/UI_CommonTip");
        Assert.Null(Windows.GetWindowCacheByName("common/UI_CommonTip"));
        Play.Frames(1);
        Assert.False(top);
    }

    [Fact]
    public void TopTipsShowTheirMessagesOneAfterAnotherThenClose()
    {
        UI_TopTips.PushMsg("The march has arrived.");
        UI_TopTips.PushMsg("The scouts are back.");
        Play.Until(() => Windows.GetWindowCacheByName("common/UI_TopTips") != null);
        UI_TopTips tips = (UI_TopTips)Windows.GetWindowCacheByName("common/UI_TopTips");
        Text desp = tips.transform.Find("root/tip/desp").GetComponent<Text>();
        Assert.Equal(Windows.GetTopDialogDepth() + (int)TopDialogLayer.PushMsg, tips.windowRoot.sortingOrder);
        Assert.Equal("The march has arrived.", desp.text);

        // Each stays 2 seconds after sliding in, then slides out; the next comes half a second later.
        Assert.True(PlayerLoop.RunUntil(() => desp.text == "The scouts are back.", 60 * 4));
        // After the last message the tips window destroys itself and leaves the cache.
        Assert.True(PlayerLoop.RunUntil(() => !tips, 60 * 4));
        Assert.Null(Windows.GetWindowCacheByName("common/UI_TopTips"));
    }

    [Fact]
    public void AFloatTextShowsTheNameAndCountOfWhatWasGotRisesAndGoes()
    {
        XSingleton<UI_FloatTextModel>.Singleton.CreateOneFloat(DropType.RESOURCE, 106, 250);
        // The item shows its words once it has started.
        Play.Until(() => Play.Shown<UI_FloatTextItem>() != null && Play.Shown<UI_FloatTextItem>().UI_ItemText.text != "");
        UI_FloatText floats = (UI_FloatText)Windows.GetWindowCacheByName("floattext/UI_FloatText");
        Assert.Equal(Windows.GetTopDialogDepth() + (int)TopDialogLayer.FloatText, floats.windowRoot.sortingOrder);
        UI_FloatTextItem item = Play.Shown<UI_FloatTextItem>();
        Assert.Same(floats.transform, item.transform.parent);
        // Resource 106 shows as its name, an x and the count, with no spaces.
        Assert.Equal("Goldx250", item.UI_ItemText.text);
        float start = item.transform.position.y;

        // It rises for 1.3 seconds, then is gone; the dialog stays for the next one.
        Play.Frames(30);
        Assert.True(item.transform.position.y > start);
        Assert.True(PlayerLoop.RunUntil(() => !item, 60 * 2));
        // The float text dialog stays open for the next item.
        Assert.True(floats.Active);
    }

    /// <summary>
    /// The dialog of this name once it is loaded and shown.
    /// </summary>
    static T Opened<T>(string name) where T : BaseWindow
    {
        // The pattern both checks the type and requires the window to be active, so a cached but
        // hidden window is not returned.
        Play.Until(() => Windows.GetWindowCacheByName(name) is T window && window.Active);
        return (T)Windows.GetWindowCacheByName(name);
    }
}
