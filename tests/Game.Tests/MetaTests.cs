/*
 * Drives the client end to end through its meta screens: bag, shop, top-up, tasks, activities,
 * sign-in, settings, guide and the start-up hot update. Each test scripts the fake server's
 * answers, clicks through the real windows, then asserts both the request the client sent and what
 * the screen and managers show afterwards. Server answers are scripted with Reply (a role diff,
 * then a reply message) or Army.Reply, and state the client already holds is changed with
 * Army.Push. Some helpers set a loaded prefab up once, behind a guard, before its window opens, so
 * the window's scripts find the components and lists they expect. The tests share one game, so
 * most end by clearing their scripts, closing windows and pushing back the role values they
 * changed.
 */
using System;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one after another, never in parallel; these need that
/// because they all drive one shared game, its singletons and its scripted server.
/// </summary>
[Collection("Game")]
public class MetaTests
{
    /// <summary>
    /// Reads a TextMeshPro label by its path under root. A wrong path, or a child without that
    /// component, throws a NullReferenceException instead of returning null, so a broken path fails
    /// the test where it is read.
    /// </summary>
    static string Text(Component root, string path)
    {
        return root.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }

    /// <summary>
    /// The server's answer to a request: the diff of the role tied to it, then the reply message.
    /// </summary>
    static void Reply(string request, Action<DiffRole> change, IMessage then)
    {
        // The handler gets the request's id and body and answers with two messages. The role diff
        // built from change comes first in the array, then the reply, so the client is sent the
        // new counts before the reply message.
        Play.Server.Script(request, (id, body) => new IMessage[] { City.Diff(id, change), then });
    }

    /// <summary>
    /// The bag opened with the city UI's bag button; its prefab as the editor sets it: the list's
    /// row of five item cells, and the four slots of an equipment's extra abilities.
    /// </summary>
    static UI_Bag OpenBag()
    {
        // The prefab is changed in place. The empty-row check lets only the first call add the
        // list item script and the five cells; a later call sees the cells already there and adds
        // no second copy of any component.
        UI_Bag prefab = Army.Prefab("bag/UI_Bag").GetComponent<UI_Bag>();
        Transform row = prefab.mLoopListView.transform.Find("Viewport/Content/UI_RightItemParent");
        if (row.childCount == 0)
        {
            // Each cell gets its UI_Item together with the info object and count label that the
            // item script writes to, so the list can fill a row without null fields.
            row.gameObject.AddComponent<SuperScrollView.ListItem15>();
            for (int i = 0; i < 5; i++)
            {
                Transform cell = row.Find("item" + i);
                UI_Item item = cell.gameObject.AddComponent<UI_Item>();
                item.ParentUI_ItemInfo = cell.Find("ParentUI_ItemInfo").gameObject;
                item.UI_ItemTimeOrAddNun = cell.Find("ParentUI_ItemInfo/UI_ItemTimeOrAddNun").gameObject.AddComponent<TextMeshProUGUI>();
            }
        }
        // The same guard for the four ability slots: the array is built only while it is still
        // empty, from ability0 to ability3 under the equipment info.
        if (prefab.AbilityItemList.Length == 0)
        {
            prefab.AbilityItemList = new GameObject[4];
            for (int i = 0; i < 4; i++)
            {
                prefab.AbilityItemList[i] = prefab.transform.Find("root/bg/Left_ItemInfo/EquipItemInfoStr/ability" + i).gameObject;
            }
        }
        // The bag is opened the way a player opens it, with the city button, and the returned
        // instance is the one on screen, not the prefab that was changed above.
        Play.CityButton(UI_CityBtn.CityBtn.Bag);
        Play.Until(() => Play.Shown<UI_Bag>() != null, 100);
        return Play.Shown<UI_Bag>();
    }

    [Fact]
    public void ItemsUsedFromTheBagAreSentAndWhatTheyGaveIsShown()
    {
        City.Enter();
        // Three of item 31001 are pushed first; the check passed alongside waits until the client
        // reads its count back as 3, so the bag opens on a known stack.
        Army.Push(role => role.Prop.Add(31001, 3), () => CodeHelper.GetPropNumByID(31001) == 3);
        // The scripted answer leaves 1 of the 3 items, matching the 2 the dialog will send, and
        // sets resource 101 to 7000.
        Reply("CUseProp", role =>
        {
            role.Prop.Add(31001, 1);
            role.Resource.Add(101, 7000);
        }, new SUseProp());
        UI_Bag bag = OpenBag();
        Play.Until(() => Text(bag, "root/bg/Left_ItemInfo/UI_LeftItemName") == "Food crate");
        Assert.Equal("Gives 1000 food.", bag.transform.Find("root/bg/Left_ItemInfo/PropItemInfoStr/UI_LeftInfoStr").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("1/200", Text(bag, "root/bg/Right_ItemList/BagItemHaveBG/BagItemHaveNum"));

        // Use opens a count dialog that starts at 1; one click on the add button takes it to 2,
        // and that count is what is sent.
        Play.Click(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/UseBtn");
        Play.Until(() => Play.Shown<UI_ItemUse>() != null);
        UI_ItemUse use = Play.Shown<UI_ItemUse>();
        Assert.Equal("Use", Text(use, "bg/UI_TitleTxt"));
        Assert.Equal("1", Text(use, "bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_ItemUseNum"));
        Play.Click(use, "bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_UseNumAddBtn");
        Assert.Equal("2", Text(use, "bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_ItemUseNum"));
        Play.Click(use, "bg/ParentUI_ItemInfo/ParentUI_ItemUse/UI_ItemUseBtn");

        // The reward tip appearing marks the round trip done, so the sent request and the closed
        // dialog can be checked at once.
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        CUseProp sent = Play.Server.Last<CUseProp>();
        // Worked through: 2 used at 1000 food each is the 2000 in the reward tip, and the
        // cleanup's 5000 for resource 101 plus 2000 is the 7000 the scripted diff sets.
        Assert.Equal((31001, 2), (sent.Propid, sent.Count));
        Assert.Null(Play.Shown<UI_ItemUse>());
        Play.Until(() => Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("2000", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));
        // The left count label goes from 3 to 1 only once the diff is applied, so this waits for
        // the bag to redraw from the new stack.
        Play.Until(() => bag.transform.Find("root/bg/Left_ItemInfo/UI_LeftItem/UI_LeftItemNum").GetComponent<TextMeshProUGUI>().text == "1");
        Assert.Equal(7000, CodeHelper.GetResourceNumByID(101));

        // Cleanup: the reward tip is closed through its black background, the CUseProp script is
        // set to null, windows are closed, and the item is removed while resource 101 goes back to
        // 5000.
        Army.CloseTip<UI_RewardTip>("blackBg");
        Play.Server.Script("CUseProp", null);
        City.CloseWindows();
        Army.Push(role =>
        {
            role.PropRm.Add(31001, 0);
            role.Resource.Add(101, 5000);
        }, () => CodeHelper.GetPropNumByID(31001) == 0);
    }

    /// <summary>
    /// This item has no count dialog: one click on Use sends a count of 1 at once, so the test
    /// waits on the stack reaching 0 rather than on a window.
    /// </summary>
    [Fact]
    public void APeaceShieldUsedFromTheBagIsSent()
    {
        City.Enter();
        Army.Push(role => role.Prop.Add(31004, 1), () => CodeHelper.GetPropNumByID(31004) == 1);
        Reply("CUseProp", role => role.PropRm.Add(31004, 0), new SUseProp());
        UI_Bag bag = OpenBag();
        Play.Until(() => Text(bag, "root/bg/Left_ItemInfo/UI_LeftItemName") == "Peace shield");

        Play.Click(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/UseBtn");
        Play.Until(() => CodeHelper.GetPropNumByID(31004) == 0);
        CUseProp sent = Play.Server.Last<CUseProp>();
        Assert.Equal((31004, 1), (sent.Propid, sent.Count));

        Play.Server.Script("CUseProp", null);
        City.CloseWindows();
    }

    /// <summary>
    /// Returns null when no float text is on screen, so Play.Until predicates can compare the
    /// result with a string without a null check of their own.
    /// </summary>
    static string FloatText()
    {
        UI_FloatTextItem item = Play.Shown<UI_FloatTextItem>();
        return item != null ? item.UI_ItemText.text : null;
    }

    /// <summary>
    /// The one coin sells for 50. The cleanup puts resource 106 at 1000, so 1000 + 50 is the 1050
    /// the scripted diff sets and the last assert reads.
    /// </summary>
    [Fact]
    public void AnItemSoldFromTheBagIsGoneAndItsPriceIsShown()
    {
        City.Enter();
        Army.Push(role => role.Prop.Add(31002, 1), () => CodeHelper.GetPropNumByID(31002) == 1);
        Reply("CSaleProp", role =>
        {
            role.PropRm.Add(31002, 0);
            role.Resource.Add(106, 1050);
        }, new SSaleProp());
        UI_Bag bag = OpenBag();
        Play.Until(() => Text(bag, "root/bg/Left_ItemInfo/UI_LeftItemName") == "Old coin");
        Assert.Equal("50", Text(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/SellBtn/SellMoneyNum"));

        Play.Click(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/SellBtn");
        Play.Until(() => FloatText() == "Goldx50");
        CSaleProp sent = Play.Server.Last<CSaleProp>();
        Assert.Equal((31002, 1), (sent.Propid, sent.Count));
        // With its only item sold, the tab shows its empty panel instead of an item, which is why
        // the test waits on Left_NotHaveItem.
        Play.Until(() => bag.transform.Find("root/bg/Left_NotHaveItem").gameObject.activeSelf);
        Assert.Equal("Nothing here yet", Text(bag, "root/bg/Left_NotHaveItem/NotHaveItemStr"));
        Assert.Equal(1050, CodeHelper.GetResourceNumByID(106));

        Play.Server.Script("CSaleProp", null);
        City.CloseWindows();
        Army.Push(role => role.Resource.Add(106, 1000), () => CodeHelper.GetResourceNumByID(106) == 1000);
    }

    /// <summary>
    /// Parts live on their own bag tab (TabBtn3) and in the BagManager's part map. The push check
    /// waits for key 3001 because parts are not read through GetPropNumByID.
    /// </summary>
    [Fact]
    public void PartsSoldFromTheBagByTheStackGoThroughTheSellDialog()
    {
        City.Enter();
        Army.Push(role => role.Parts.Add(3001, 3), () => XSingleton<BagManager>.Singleton.part.ContainsKey(3001));
        Reply("CSaleParts", role => role.Parts.Add(3001, 1), new SSaleParts());
        UI_Bag bag = OpenBag();
        Play.Click(bag, "root/bg/Left_TabBtnList/TabBtn3");
        Play.Until(() => Text(bag, "root/bg/Left_ItemInfo/UI_LeftItemName") == "Gear");
        Assert.Equal("Endurance: 100", bag.transform.Find("root/bg/Left_ItemInfo/PartItemInfoStr/UI_LeftPartNaijiu").GetComponent<UnityEngine.UI.Text>().text);

        // Unlike the single coin, a stack of parts goes through the sell dialog. Its count starts
        // at 1; after one add click the total reads 60, so each part sells for 30 and 2 are sent.
        Play.Click(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/SellBtn");
        Play.Until(() => Play.Shown<UI_ItemUse>() != null);
        UI_ItemUse sell = Play.Shown<UI_ItemUse>();
        Assert.Equal("Sell", Text(sell, "bg/UI_TitleTxt"));
        Assert.Equal("1", Text(sell, "bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellNumAll"));
        Play.Click(sell, "bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellNumAddBtn");
        Assert.Equal("60", Text(sell, "bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_SellAllMoneyMoney"));
        Play.Click(sell, "bg/ParentUI_ItemInfo/ParentUI_ItemSell/UI_ItemSellBtn");

        Play.Until(() => FloatText() == "Goldx60");
        CSaleParts sent = Play.Server.Last<CSaleParts>();
        // The part request names the part by Pid, while the item requests use Propid; 3 pushed
        // minus 2 sold leaves the 1 in the scripted diff.
        Assert.Equal((3001, 2), (sent.Pid, sent.Count));
        Assert.Null(Play.Shown<UI_ItemUse>());
        Play.Until(() => bag.transform.Find("root/bg/Left_ItemInfo/UI_LeftItem/UI_LeftItemNum").GetComponent<TextMeshProUGUI>().text == "1");

        Play.Server.Script("CSaleParts", null);
        City.CloseWindows();
        // PartsRm with 0 removes the part; the check waits until the key is gone from the part
        // map, so the next test starts without it.
        Army.Push(role => role.PartsRm.Add(3001, 0), () => !XSingleton<BagManager>.Singleton.part.ContainsKey(3001));
    }

    [Fact]
    public void FineEquipmentIsSoldFromTheBagOnlyOnceThePlayerConfirmsThePrice()
    {
        City.Enter();
        // The equipment sits in bag slot 7 and is not worn by any hero (Heroid 0); its level 2 is
        // what the item card shows as "+2".
        Army.Push(role => role.HeroEquip.Add(7, new DiffEquip { Equipid = 2001, Equiplv = 2, Heroid = 0 }),
            () => XSingleton<HeroManager>.Singleton.GetBagIDEquipData(7) != null);
        Reply("CSaleEquip", role => role.HeroEquipRm.Add(7, new DiffEquip()), new SSaleEquip());
        UI_Bag bag = OpenBag();
        Play.Click(bag, "root/bg/Left_TabBtnList/TabBtn2");
        Play.Until(() => Text(bag, "root/bg/Left_ItemInfo/UI_LeftItemName") == "Iron helm");
        Assert.Equal("+2", Text(bag, "root/bg/Left_ItemInfo/UI_LeftItem/UI_LeftItemNum"));
        Assert.Equal("140", Text(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/SellBtn/SellMoneyNum"));

        // For this equipment Sell first asks for confirmation. The null check right after the tip
        // appears proves no sale request was sent before OK was pressed.
        Play.Click(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/SellBtn");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Assert.Null(Play.Server.Last<CSaleEquip>());
        UI_Common2Tip confirm = Play.Shown<UI_Common2Tip>();
        Assert.Equal("Sell it for 140Gold?", confirm.transform.Find("root/bg/infoImg/infoTxt").GetComponent<UnityEngine.UI.Text>().text);
        Play.Click(confirm, "root/bg/okBtn");

        Play.Until(() => FloatText() == "Goldx140");
        // An equipment sale names the bag slot (7), not the equipment id 2001, since more than one
        // piece of the same equipment can sit in the bag.
        Assert.Equal(7, Play.Server.Last<CSaleEquip>().Bagid);
        Play.Until(() => bag.transform.Find("root/bg/Left_NotHaveItem").gameObject.activeSelf);
        Assert.Null(XSingleton<HeroManager>.Singleton.GetBagIDEquipData(7));

        Play.Server.Script("CSaleEquip", null);
        City.CloseWindows();
    }

    [Fact]
    public void ShardsEnoughForAWholeItemAreCombinedInTheBagAndTheItemIsShown()
    {
        City.Enter();
        // Twelve shards against the 10 needed for one whole item: the count shows as "12/10" in
        // colour, the combine button is shown and the use button is hidden.
        Army.Push(role => role.Prop.Add(31003, 12), () => CodeHelper.GetPropNumByID(31003) == 12);
        // The combine uses 10 of the 12 shards, leaving 2, and gives one 31001, which are the
        // counts the asserts after the reward tip read.
        Reply("CSynthesisProp", role =>
        {
            role.Prop.Add(31003, 2);
            role.Prop.Add(31001, 1);
        }, new SSynthesisProp());
        UI_Bag bag = OpenBag();
        Play.Click(bag, "root/bg/Left_TabBtnList/TabBtn4");
        Play.Until(() => Text(bag, "root/bg/Left_ItemInfo/UI_LeftItemName") == "Crate shard");
        Assert.Equal("<color=#ff814a>12/10</color>", Text(bag, "root/bg/Left_ItemInfo/PropItemInfoStr/PropHaveParent/UI_LeftHaveNum"));
        Assert.True(bag.transform.Find("root/bg/Left_ItemInfo/ItemInfoBtnGrid/SynBtn").gameObject.activeSelf);
        Assert.False(bag.transform.Find("root/bg/Left_ItemInfo/ItemInfoBtnGrid/UseBtn").gameObject.activeSelf);

        // LastSound is taken before the click; a different source afterwards means a new sound was
        // started, since each sound gets a source of its own.
        AudioSource before = LastSound();
        Play.Click(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/SynBtn");
        // The combine effect shows while the request is answered and is hidden again before the
        // reward tip opens; both states are asserted in that order.
        Play.Until(() => bag.transform.Find("root/bg/SynthesisPropEffect").gameObject.activeSelf);
        Assert.Equal(31003, Play.Server.Last<CSynthesisProp>().Propid);
        // The combine's sound, at full volume.
        Assert.NotSame(before, LastSound());
        Assert.Equal(1f, LastSound().volume);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null, 200);
        Assert.False(bag.transform.Find("root/bg/SynthesisPropEffect").gameObject.activeSelf);
        Play.Until(() => Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("1", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));
        Assert.Equal(2, CodeHelper.GetPropNumByID(31003));
        Assert.Equal(1, CodeHelper.GetPropNumByID(31001));

        Army.CloseTip<UI_RewardTip>("blackBg");
        Play.Server.Script("CSynthesisProp", null);
        City.CloseWindows();
        Army.Push(role =>
        {
            role.PropRm.Add(31003, 0);
            role.PropRm.Add(31001, 0);
        }, () => CodeHelper.GetPropNumByID(31003) == 0);
    }

    [Fact]
    public void StaminaBoughtWithTheCitysStaminaButtonCostsDiamondsOnceConfirmed()
    {
        City.Enter();
        // Army.Reply sets the role as it stands after the purchase. With the cleanup's 100
        // diamonds and 100 power, paying 50 leaves 50 and adding 20 gives 120, matching the dialog
        // text.
        Army.Reply("CBuyPower", role =>
        {
            role.Powercount = 1;
            role.Resource.Add(107, 50);
            role.Attrs.Add(202, 120);
        });
        Play.CityButton(UI_CityBtn.CityBtn.AddStrength);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        UI_Common2Tip confirm = Play.Shown<UI_Common2Tip>();
        Assert.Equal("Buy 20 stamina for 50 diamonds? 6 purchases left today.", confirm.transform.Find("root/bg/infoImg/infoTxt").GetComponent<UnityEngine.UI.Text>().text);
        Play.Click(confirm, "root/bg/okBtn");

        // Powercount 1 is the client's count of purchases, so waiting on it waits for the scripted
        // diff to arrive and be applied.
        Play.Until(() => XSingleton<LoginManager>.Singleton.powercount == 1);
        Assert.NotNull(Play.Server.Last<CBuyPower>());
        Assert.Equal(50, CodeHelper.GetDiamond());
        Assert.Equal(120, CodeHelper.GetAttrsNumByType(AttrType.POWER));
        // Cleanup starts only after the wait window and the confirm tip are gone, so a closing
        // window is not caught by CloseWindows halfway through.
        Play.Until(() => Play.Shown<UI_Wait>() == null && Play.Shown<UI_Common2Tip>() == null);

        Play.Server.Script("CBuyPower", null);
        City.CloseWindows();
        // Back to no purchases, 100 diamonds and 100 power, the values the purchase above was
        // worked out from.
        Army.Push(role =>
        {
            role.Powercount = 0;
            role.Resource.Add(107, 100);
            role.Attrs.Add(202, 100);
        }, () => XSingleton<LoginManager>.Singleton.powercount == 0);
    }

    [Fact]
    public void APartMissingForAMachineIsBoughtWithTheBuildDialogsQuickBuyAndTheDialogSeesIt()
    {
        City.Enter();
        // 100 diamonds to pay for the quick buy; machine 501 is chosen in the workshop and its
        // build dialog opened.
        Army.Push(role => role.Resource.Add(107, 100), () => CodeHelper.GetDiamond() == 100);
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        Play.Click(machine, "ParentUI_MachineList/Scroll/Viewport/MachineItemParent/501/OnClick");
        Play.Click(machine, "BuildBtn");
        Play.Until(() => Play.Shown<UI_CreateMachinePanel>() != null);
        UI_CreateMachinePanel create = Play.Shown<UI_CreateMachinePanel>();
        // The quick buy button shows only while a part for the machine is missing; its hiding at
        // the end is how the test knows the dialog saw the new part.
        Assert.True(create.QuickBuyBtn.gameObject.activeSelf);

        Play.Click(create.QuickBuyBtn.gameObject);
        Play.Until(() => Play.Shown<UI_QuickBuy>() != null);
        Transform buy = Play.Shown<UI_QuickBuy>().transform.Find("bg/ParentUI_ItemInfo");
        Assert.Equal("Integrator", Text(buy, "ParentUI_Item/UI_ItemName"));
        Assert.Equal("30", Text(buy, "ParentUI_ItemSell/UI_OnePriceMoney"));
        // No more than the one part missing.
        Play.Click(buy, "ParentUI_ItemSell/UI_SellNumAddBtn");
        // One add click leaves the count at 1 and the total at the unit price of 30, since only
        // the one missing part can be bought.
        Assert.Equal("1", Text(buy, "ParentUI_ItemSell/UI_SellNumAll"));
        Assert.Equal("30", Text(buy, "ParentUI_ItemSell/UI_SellAllMoneyMoney"));

        // The reply gives the part 70001 and sets diamonds to 70, that is 100 - 30.
        Army.Reply("CShopBuy", role =>
        {
            role.Prop.Add(70001, 1);
            role.Resource.Add(107, 70);
        });
        Play.Click(buy, "ParentUI_ItemSell/UI_ItemSellBtn");
        Play.Until(() => Play.Shown<UI_QuickBuy>() == null);
        Assert.Equal(70001, Play.Server.Last<CShopBuy>().Commodityid);
        Assert.Equal(1, Play.Server.Last<CShopBuy>().Num);
        Assert.Equal(70, CodeHelper.GetDiamond());
        // The build dialog is still open under the closed quick buy, so this waits for it to
        // redraw with the part now owned.
        Play.Until(() => !create.QuickBuyBtn.gameObject.activeSelf);

        // Dialogs are destroyed and the city left and entered again so the workshop's state is
        // gone before the part is removed.
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.Leave("CShopBuy");
        City.Enter();
        Army.Push(role => role.PropRm.Add(70001, 0), () => CodeHelper.GetPropNumByID(70001) == 0);
    }

    [Fact]
    public void AnItemBoughtInTheShopIsShownAndCountedAgainstItsDailyLimitUntilTheShopIsRestocked()
    {
        City.Enter();
        // Attribute 204 is the currency the shop shows as HaveNum; 50 of it is pushed so the price
        // of 20 can be checked against it.
        Army.Push(role => role.Attrs.Add(204, 50), () => CodeHelper.GetAttrsNumByType(204) == 50);
        // After buying: 50 - 20 leaves 30 of attribute 204, the item is owned, and the shop record
        // for goods 10001 counts 1 bought.
        Reply("CShopBuy", role =>
        {
            role.Attrs.Add(204, 30);
            role.Prop.Add(31001, 1);
            role.Shop.Add(10001, 1);
        }, new SShopBuy());
        // The restock removes the buy record for 10001 and sets diamonds to 80, that is the
        // cleanup's 100 minus the 20 the confirm text names.
        Army.Reply("CRefreshShop", role =>
        {
            role.ShopRm.Add(10001, 0);
            role.Resource.Add(107, 80);
        });
        Play.CityButton(UI_CityBtn.CityBtn.Shop);
        Play.Until(() => Play.Shown<UI_ShopItemCtrl>() != null);
        UI_Shop shop = Play.Shown<UI_Shop>();
        UI_ShopItemCtrl crate = Play.Shown<UI_ShopItemCtrl>();
        Assert.Equal("Food crate", crate.TitleName.text);
        Assert.Equal("20", crate.MoneyNum.text);
        Assert.Equal("5 left today", crate.CanBuyNum.text);
        Assert.Equal("50", shop.HaveNum.text);

        Play.Click(crate.BuyBtn.gameObject);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        Assert.Equal(10001, Play.Server.Last<CShopBuy>().Commodityid);
        // The daily limit is 5; one recorded buy turns the label to "4 left today", and removing
        // the record turns it back to 5.
        Play.Until(() => crate.CanBuyNum.text == "4 left today");
        Assert.Equal("30", shop.HaveNum.text);
        Assert.Equal(1, CodeHelper.GetPropNumByID(31001));
        Army.CloseTip<UI_RewardTip>("blackBg");

        Play.Click(shop.ResetTimeBtn.gameObject);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        UI_Common2Tip confirm = Play.Shown<UI_Common2Tip>();
        Assert.Equal("Restock the shop for 20 diamonds?", confirm.transform.Find("root/bg/infoImg/infoTxt").GetComponent<UnityEngine.UI.Text>().text);
        Play.Click(confirm, "root/bg/okBtn");
        Play.Until(() => crate.CanBuyNum.text == "5 left today");
        // The restock names the shop (10), not the goods, and is sent only after the confirm tip's
        // OK.
        Assert.Equal(10, Play.Server.Last<CRefreshShop>().Shopid);
        Assert.Equal(80, CodeHelper.GetDiamond());

        Play.Server.Script("CShopBuy", null);
        Play.Server.Script("CRefreshShop", null);
        City.CloseWindows();
        // Cleanup removes the currency attribute and the item, and sets diamonds back to 100.
        Army.Push(role =>
        {
            role.AttrsRm.Add(204, 0);
            role.PropRm.Add(31001, 0);
            role.Resource.Add(107, 100);
        }, () => CodeHelper.GetPropNumByID(31001) == 0);
    }

    /// <summary>
    /// The child of this name that the game made, or null (Transform.Find in a placeholder makes
    /// a missing child).
    /// </summary>
    static Transform Made(Transform parent, string name)
    {
        // Only direct children are searched, and the first one with a matching name is returned.
        // Unlike Find it never creates anything, so null means the game has not built that child
        // yet.
        foreach (Transform child in parent)
        {
            if (child.name == name)
            {
                return child;
            }
        }
        return null;
    }

    /// <summary>
    /// The top-up window. Nothing in the code opens it (the setting window's top-up button only
    /// tells that it is closed; its way in is set in a prefab), so it is opened as the window
    /// manager opens any window. Its prefab as the editor sets it: the growth fund's row template,
    /// hidden, carrying the row's script.
    /// </summary>
    static UI_RechargeAndGm OpenTopUp()
    {
        // The check is on the template being active: the first call hides it and adds the row
        // script, and later calls see it hidden and leave it alone.
        GameObject template = Army.Prefab("recharge/UI_RechargeAndGm").transform.Find("ItemList").gameObject;
        if (template.activeSelf)
        {
            template.SetActive(false);
            template.AddComponent<UI_GrowFundItem>();
        }
        // The window is opened by its prefab path through the window manager, and the wait returns
        // the live instance, not the prefab.
        XSingleton<WindowManager>.Singleton.OpenWindow("recharge/UI_RechargeAndGm");
        Play.Until(() => Play.Shown<UI_RechargeAndGm>() != null);
        return Play.Shown<UI_RechargeAndGm>();
    }

    [Fact]
    public void TheGrowthFundStaysLockedWhileItsPaymentIsUnpaidAndOncePaidAReachedLevelClaimsItsReward()
    {
        City.Enter();
        UI_RechargeAndGm topUp = OpenTopUp();
        // Tab 3 shows the growth fund. Rows are named after their level, so the wait for "3" and
        // "10" waits until the rows are built, and two more frames pass before they are read.
        Play.Click(topUp, "root/bg/tabList/tab3");
        Assert.True(topUp.transform.Find("root/bg/fundPanel").gameObject.activeSelf);
        Play.Until(() => Made(topUp.transform, "3") != null && Made(topUp.transform, "10") != null);
        Play.Frames(2);
        Transform level3 = Made(topUp.transform, "3");
        Assert.Equal("Reach level 3", level3.Find("str").GetComponent<UnityEngine.UI.Text>().text);
        Assert.True(level3.Find("greyBtn").gameObject.activeSelf);
        Assert.False(level3.Find("greenBtn").gameObject.activeSelf);

        // Clicking pay sends CPay with pay id 8, but no diff says it was paid, so the fund stays
        // unpaid: the red buy button, the grey claim button and the 100 diamonds are all
        // unchanged.
        Play.Click(topUp, "root/bg/fundPanel/redBtn");
        Play.Until(() => Play.Server.Last<CPay>() != null && Play.Shown<UI_Wait>() == null);
        Assert.Equal(8, Play.Server.Last<CPay>().Payid);
        Play.Frames(5);
        Assert.True(topUp.transform.Find("root/bg/fundPanel/redBtn").gameObject.activeSelf);
        Assert.True(level3.Find("greyBtn").gameObject.activeSelf);
        Assert.Equal(100, CodeHelper.GetDiamond());

        // The fund paid, as the real server tells it once a payment has gone through.
        Army.Push(role => role.FirstPay.Add(8), () => XSingleton<LoginManager>.Singleton.firstPay.Contains(8));
        // Once pay id 8 is in firstPay, the buy button hides; level 3 counts as reached and its
        // green button shows, while level 10 stays grey.
        Assert.False(topUp.transform.Find("root/bg/fundPanel/redBtn").gameObject.activeSelf);
        Assert.True(level3.Find("greenBtn").gameObject.activeSelf);
        Assert.True(Made(topUp.transform, "10").Find("greyBtn").gameObject.activeSelf);
        Army.Reply("CFundReward", role => role.FundReward.Add(3));
        Play.Click(level3.Find("greenBtn").gameObject);
        Play.Until(() => level3.Find("hasBtn").gameObject.activeSelf);
        // The claim names its level, and the scripted FundReward entry 3 is what turns the row's
        // button into its claimed state (hasBtn).
        Assert.Equal(3, Play.Server.Last<CFundReward>().RewardLv);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("100", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CFundReward");
    }

    [Fact]
    public void TheMonthCardUnpaidStaysOnSaleAndOncePaidItsDailyRewardIsClaimedOnce()
    {
        City.Enter();
        UI_RechargeAndGm topUp = OpenTopUp();
        // Tab 2 shows the month card. Unpaid, the purchase part is shown and the award part is
        // hidden, though its counts are set already.
        Play.Click(topUp, "root/bg/tabList/tab2");
        Transform week = topUp.transform.Find("root/bg/weekPanel/bg");
        Assert.True(week.Find("powerPart").gameObject.activeSelf);
        Assert.False(week.Find("awardPart").gameObject.activeSelf);
        Assert.Equal("500", Text(week, "awardPart/item/counts"));
        Assert.Equal("20", Text(week, "awardPart/item3/counts"));

        Play.Click(week, "powerPart/greenBtn");
        Play.Until(() => Play.Server.Last<CPay>() != null && Play.Shown<UI_Wait>() == null);
        Assert.Equal(7, Play.Server.Last<CPay>().Payid);
        // Paying sends pay id 7, yet monthCard stays 0 until a diff sets it, just as the fund
        // above stays unpaid.
        Assert.Equal(0, XSingleton<LoginManager>.Singleton.monthCard);

        // The card paid, as the real server tells it once a payment has gone through: it runs 30
        // days and nothing has been claimed with it yet.
        Army.Push(role => role.MonthCard = City.Now + 30 * 86400, () => XSingleton<LoginManager>.Singleton.monthCard > 0);
        Assert.Equal("<size=40>30</size> days left", Text(week, "awardPart/awardTime"));
        Assert.True(week.Find("awardPart/orangeBtn").gameObject.activeSelf);
        // Worked through: 30 * 86400 is 2,592,000 seconds, 30 days ahead of now, shown as 30 days
        // left. The reply stamps the claim time as now, which switches the orange claim button to
        // orangeBtn1.
        Army.Reply("CMonthCardReward", role => role.MonthCardReward = City.Now);
        Play.Click(week, "awardPart/orangeBtn");
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        Assert.NotNull(Play.Server.Last<CMonthCardReward>());
        Play.Until(() => !week.Find("awardPart/orangeBtn").gameObject.activeSelf);
        Assert.True(week.Find("awardPart/orangeBtn1").gameObject.activeSelf);
        // The daily reward of a card holds four items, so the tip is waited on until all four are
        // drawn.
        Play.Until(() => Play.Shown<UI_RewardTip>().GetComponentsInChildren<UI_RewardItem>().Length == 4);

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CMonthCardReward");
    }

    [Fact]
    public void TheTopUpWindowsDailyGiftIsClaimedOnceADay()
    {
        City.Enter();
        UI_RechargeAndGm topUp = OpenTopUp();
        // The daily gift sits on the top-up window's first panel; its button shows while it is
        // unclaimed today.
        Transform day = topUp.transform.Find("root/bg/rechargePanel/reChargePanel/day");
        Assert.Equal("Daily gift", Text(day, "Text"));
        Assert.True(day.Find("dayBtn").gameObject.activeSelf);
        // The reply stamps today's claim and sets diamonds to 110, the cleanup's 100 plus the 10
        // the reward tip shows.
        Army.Reply("CDailyReward", role =>
        {
            role.DailyReward = City.Now;
            role.Resource.Add(107, 110);
        });
        Play.Click(day, "dayBtn");

        Play.Until(() => !day.Find("dayBtn").gameObject.activeSelf);
        Assert.NotNull(Play.Server.Last<CDailyReward>());
        Assert.Equal(110, CodeHelper.GetDiamond());
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("10", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CDailyReward");
    }

    [Fact]
    public void ACommandTypedInTheGmPanelIsSentAsTyped()
    {
        City.Enter();
        UI_RechargeAndGm topUp = OpenTopUp();
        Play.Click(topUp, "root/bg/tabList/tab4");
        Play.Until(() => Play.Shown<UI_Gm>() != null);
        UI_Gm gm = Play.Shown<UI_Gm>();
        Assert.Equal("RoleId: 10001", gm.transform.Find("bg/RoleID/Text").GetComponent<UnityEngine.UI.Text>().text);
        Army.Reply("CGm", role => role.Resource.Add(107, 1100));

        // With the input empty the button sends nothing; five frames pass and no CGm has been
        // sent.
        Play.Click(gm, "bg/gm/gmBtn");
        Play.Frames(5);
        Assert.Null(Play.Server.Last<CGm>());
        // The command is sent exactly as typed. The scripted reply sets diamonds to 1100, and
        // waiting on that value waits for the round trip.
        gm.transform.Find("bg/gm/InputField").GetComponent<UnityEngine.UI.InputField>().text = "addres 107 1000";
        Play.Click(gm, "bg/gm/gmBtn");
        Play.Until(() => CodeHelper.GetDiamond() == 1100);
        Assert.Equal("addres 107 1000", Play.Server.Last<CGm>().Gm);

        Play.Click(gm, "bg/close");
        Assert.Null(Play.Shown<UI_Gm>());
        City.Leave("CGm");
    }

    [Fact]
    public void TheLordRisenPastLevelThreeSeesHisNewLevelAndTheCityGoesOn()
    {
        City.Enter();
        // Raising the level to 5 opens the level-up tip by itself; StartsWith leaves room for more
        // text after the level.
        Army.Push(role => role.Level = 5, () => Play.Shown<UI_LordUpTip>() != null);
        Assert.StartsWith("5", Text(Play.Shown<UI_LordUpTip>(), "root/info/img1/vv"));

        Army.CloseTip<UI_LordUpTip>("blackBg");
        // The city goes on: the next window the lord opens loads.
        Assert.Equal("Lv.5", OpenSettings().transform.Find("root/bg/infoPanel/up/leftBg/levelText").GetComponent<UnityEngine.UI.Text>().text);
        City.Leave();
    }

    /// <summary>
    /// The task window opened with the city UI's task button, on its daily tab.
    /// </summary>
    static UI_TaskDailyAndAchievement OpenTasks()
    {
        // The task window opens on its daily tab; tests that need another tab click it after this
        // returns.
        Play.CityButton(UI_CityBtn.CityBtn.Task);
        Play.Until(() => Play.Shown<UI_TaskDailyAndAchievement>() != null);
        return Play.Shown<UI_TaskDailyAndAchievement>();
    }

    [Fact]
    public void ADailyTaskDoneIsClaimedFromTheTaskWindowAndItsRewardShown()
    {
        City.Enter();
        // Quest 1 has progress 3 and quest 2 is done but not claimed (-2); one claimable quest
        // makes the daily red point 1.
        Army.Push(role =>
        {
            role.DailyQuest.Add(1, 3);
            role.DailyQuest.Add(2, -2);
        }, () => XSingleton<TaskManager>.Singleton.DailyQuestRedPoint() == 1);
        UI_TaskDailyAndAchievement tasks = OpenTasks();
        Transform daily = tasks.transform.Find("root/content/ParentUI_DailyPanel");
        Play.Until(() => Made(daily, "2") != null);
        UI_TaskDailyCard harvest = Made(daily, "2").GetComponent<UI_TaskDailyCard>();
        UI_TaskDailyCard drill = Made(daily, "1").GetComponent<UI_TaskDailyCard>();
        // Cards are named by quest id. The claimable quest 2 is sorted first, and after its claim
        // it moves below quest 1.
        Assert.Equal(0, harvest.transform.GetSiblingIndex());
        Assert.Equal("Harvest", Text(harvest, "titleBg/Text"));
        Assert.Equal("(5/5)", Text(harvest, "completenessText"));
        Assert.True(harvest.transform.Find("okBtn").gameObject.activeSelf);
        Assert.Equal("(3/10)", Text(drill, "completenessText"));
        Assert.False(drill.transform.Find("okBtn").gameObject.activeSelf);
        Assert.Equal("Train 10 soldiers.", drill.transform.Find("contentText").GetComponent<UnityEngine.UI.Text>().text);

        // The reply marks quest 2 claimed (-1), sets activity to 20 and resource 102 to 5500; the
        // reward tip holds two items.
        Army.Reply("CCompleteDaily", role =>
        {
            role.DailyQuest.Add(2, -1);
            role.Active = 20;
            role.Resource.Add(102, 5500);
        });
        Play.Click(harvest, "okBtn");
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentsInChildren<UI_RewardItem>().Length == 2);
        Assert.Equal(2, Play.Server.Last<CCompleteDaily>().Questid);
        Assert.True(harvest.transform.Find("completed").gameObject.activeSelf);
        Assert.False(harvest.transform.Find("okBtn").gameObject.activeSelf);
        // A claimed card drops below the unclaimed ones, so the card moves from index 0 to 1.
        Assert.Equal(1, harvest.transform.GetSiblingIndex());
        Assert.Equal("20", Text(daily, "up/completenessIcon/Text"));
        Assert.Equal(5500, CodeHelper.GetResourceNumByID(102));

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CCompleteDaily");
    }

    [Fact]
    public void AnActivityChestReachedIsOpenedOnceFromTheDailyTab()
    {
        City.Enter();
        // Activity 40 reaches chest 2 but not chest 3; a reachable, unopened chest has its
        // Animator on.
        Army.Push(role => role.Active = 40, () => XSingleton<TaskManager>.Singleton.active == 40);
        UI_TaskDailyAndAchievement tasks = OpenTasks();
        Transform chests = tasks.transform.Find("root/content/ParentUI_DailyPanel/up/pressent");
        Assert.Equal(0.333f, tasks.transform.Find("root/content/ParentUI_DailyPanel/up/Slider").GetComponent<UnityEngine.UI.Slider>().value, 3);
        Assert.True(chests.Find("pressent2").GetComponent<Animator>().enabled);
        Assert.False(chests.Find("pressent3").GetComponent<Animator>().enabled);

        // Clicking the chest not yet reached sends nothing; five frames pass and no CActiveAward
        // has been sent.
        Play.Click(chests, "pressent3");
        Play.Frames(5);
        Assert.Null(Play.Server.Last<CActiveAward>());

        // The reply adds 2 to the opened chests, which GetActiveStage then reports and which stops
        // the chest's animation.
        Army.Reply("CActiveAward", role => role.ActiveList.Add(2));
        Play.Click(chests, "pressent2");
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal(2, Play.Server.Last<CActiveAward>().Awardid);
        Assert.Equal("20", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));
        Assert.True(XSingleton<TaskManager>.Singleton.GetActiveStage(2));
        Assert.False(chests.Find("pressent2").GetComponent<Animator>().enabled);
        Assert.Equal(1, XSingleton<TaskManager>.Singleton.DailyQuestRedPoint());

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CActiveAward");
    }

    [Fact]
    public void AnAchievementReachedIsClaimedAndTheNextOneTakesItsPlace()
    {
        City.Enter();
        Army.Push(role =>
        {
            // Achievement 101 stands at 5 of 5 and 102 at 2 of 10, so exactly one can be claimed
            // and the red point is 1.
            role.AchieveTerm.Add(101, 5);
            role.AchieveTerm.Add(102, 2);
        }, () => XSingleton<TaskManager>.Singleton.AchievementQuestRedPoint() == 1);
        UI_TaskDailyAndAchievement tasks = OpenTasks();
        Play.Click(tasks, "root/content/tabList/tab2");
        Transform achievements = tasks.transform.Find("root/content/ParentUI_AchievementPanel");
        Assert.Equal("Builder", Text(achievements, "right/up/titleBg/Text"));
        Assert.Equal("Build 5 buildings.", achievements.Find("right/up/goalText").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("5/5", Text(achievements, "right/up/Text"));
        Assert.True(achievements.Find("right/down/okBtn").gameObject.activeSelf);
        Assert.Equal("1000", Text(achievements, "right/down/award/award1/num"));

        // Cards sit beside the taskCard template and are named by achievement id. Clicking 102
        // shows its details and a hidden claim button; 101 is then chosen again before the claim.
        Play.Click(Made(achievements.Find("taskCard").parent, "102").gameObject);
        Assert.Equal("Hunter", Text(achievements, "right/up/titleBg/Text"));
        Assert.Equal("2/10", Text(achievements, "right/up/Text"));
        Assert.False(achievements.Find("right/down/okBtn").gameObject.activeSelf);
        Play.Click(Made(achievements.Find("taskCard").parent, "101").gameObject);

        // The reply removes 101 and adds its follower 103 at 5; the card list swaps one for the
        // other and the red point drops to 0.
        Army.Reply("CCompleteAchieve", role =>
        {
            role.AchieveTermRm.Add(101, 0);
            role.AchieveTerm.Add(103, 5);
        });
        Play.Click(achievements, "right/down/okBtn");
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentsInChildren<UI_RewardItem>().Length == 2);
        Assert.Equal(101, Play.Server.Last<CCompleteAchieve>().Questid);
        Assert.Null(Made(achievements.Find("taskCard").parent, "101"));
        Assert.NotNull(Made(achievements.Find("taskCard").parent, "103"));
        Assert.Equal("Master builder", Text(achievements, "right/up/titleBg/Text"));
        Assert.Equal("5/10", Text(achievements, "right/up/Text"));
        Assert.Equal(0, XSingleton<TaskManager>.Singleton.AchievementQuestRedPoint());

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CCompleteAchieve");
    }

    [Fact]
    public void AStoryQuestDoneIsCompletedFromTheStoryButtonAndTheNextOneOpensWithItsDialogue()
    {
        City.Enter();
        Army.Push(role =>
        {
            // The story quest's goal is done (term -1), so the window shows it complete and its
            // button reads Complete.
            role.StoryQuest = 1;
            role.StoryTerm.Add(1, -1);
        }, () => XSingleton<TaskManager>.Singleton.storyQuest == 1);
        Play.CityButton(UI_CityBtn.CityBtn.Story);
        Play.Until(() => Play.Shown<UI_TaskOnWork>() != null);
        UI_TaskOnWork story = Play.Shown<UI_TaskOnWork>();
        Transform content = story.transform.Find("root/anim_mask/content");
        Assert.Equal("First walls", Text(content, "title"));
        Assert.Equal("Build 5 buildings.", content.Find("taskText1").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("(Complete)", content.Find("completeness1").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("Complete", Text(content, "flowerButton/Text"));

        // The reply moves on to story quest 2 with no progress, which is the "0/3" the reopened
        // window shows at the end.
        Army.Reply("CCompleteStory", role =>
        {
            role.StoryQuest = 2;
            role.StoryTerm.Add(2, 0);
        });
        Play.Click(content, "flowerButton");
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && XSingleton<TaskManager>.Singleton.storyQuest == 2);
        Assert.NotNull(Play.Server.Last<CCompleteStory>());
        // The story window closes after the claim, but the next quest's dialogue waits until the
        // reward tip is closed; the null check before closing it proves that order.
        Play.Until(() => Play.Shown<UI_TaskOnWork>() == null, 200);
        Assert.Null(Play.Shown<UI_TaskDialogBox>());

        Army.CloseTip<UI_RewardTip>("blackBg");
        Play.Until(() => Play.Shown<UI_TaskDialogBox>() != null, 200);
        UI_TaskDialogBox dialogue = Play.Shown<UI_TaskDialogBox>();
        Play.Until(() => dialogue.transform.Find("root/bg/contentBg/Scroll View/Viewport/Content/Text").GetComponent<UnityEngine.UI.Text>().text == "The walls stand. Now the fields.", 200);
        Assert.Equal("Bran", Text(dialogue, "root/bg/leftName/Text"));
        // A click on the dialogue's background moves on; this dialogue has a single line, so one
        // click closes it.
        Play.Click(dialogue, "root/bg/contentBg");
        Play.Until(() => Play.Shown<UI_TaskDialogBox>() == null);

        Play.CityButton(UI_CityBtn.CityBtn.Story);
        Play.Until(() => Play.Shown<UI_TaskOnWork>() != null);
        Assert.Equal("Fields", Text(Play.Shown<UI_TaskOnWork>(), "root/anim_mask/content/title"));
        Assert.Equal("0/3", Play.Shown<UI_TaskOnWork>().transform.Find("root/anim_mask/content/completeness1").GetComponent<UnityEngine.UI.Text>().text);
        City.Leave("CCompleteStory");
    }

    [Fact]
    public void AStoryDialogueOfTwoLinesShowsItsLastLineBeforeItCloses()
    {
        City.Enter();
        // Story quest 1 is pushed first so that the move to 4 is a change the client acts on.
        Army.Push(role => role.StoryQuest = 1, () => XSingleton<TaskManager>.Singleton.storyQuest == 1);
        // Story quest 4 opens with dialogue group 52, two lines long.
        Army.Push(role => role.StoryQuest = 4, () => XSingleton<TaskManager>.Singleton.storyQuest == 4);
        Play.Until(() => Play.Shown<UI_TaskDialogBox>() != null, 200);
        UI_TaskDialogBox dialogue = Play.Shown<UI_TaskDialogBox>();
        UnityEngine.UI.Text line = dialogue.transform.Find("root/bg/contentBg/Scroll View/Viewport/Content/Text").GetComponent<UnityEngine.UI.Text>();
        Play.Until(() => line.text == "The fields are sown.", 200);

        Play.Click(dialogue, "root/bg/contentBg");
        // The wait stops either when the box closes or when the second line shows; the NotNull
        // after it proves the first click showed the second line instead of closing the box.
        Play.Until(() => Play.Shown<UI_TaskDialogBox>() == null || line.text == "Now we wait for the harvest.", 200);
        Assert.NotNull(Play.Shown<UI_TaskDialogBox>());
        Play.Click(dialogue, "root/bg/contentBg");
        Play.Until(() => Play.Shown<UI_TaskDialogBox>() == null);
        City.Leave();
    }

    /// <summary>
    /// The task window on its biography tab; its prefab as the editor sets it: the biography's
    /// reward slots (the first for a skill, then one a drop).
    /// </summary>
    static Transform OpenBiography()
    {
        // The prefab's biography panel is read before the window opens, so the slots are in its
        // private list when the window's script fills them.
        GameObject panel = Army.Prefab("task/UI_TaskDailyAndAchievement").transform.Find("root/content/ParentUI_BiographyPanel").gameObject;
        UI_TaskBiography biography = panel.GetComponent<UI_TaskBiography>();
        // rewards is a private instance field, so it is read through reflection; a renamed field
        // would make GetField return null and the next line throw.
        System.Reflection.FieldInfo slots = typeof(UI_TaskBiography).GetField("rewards", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        System.Collections.Generic.List<GameObject> rewards = (System.Collections.Generic.List<GameObject>)slots.GetValue(biography);
        // Filled only while empty, with the slots named 0 to 3, so a later call adds no second
        // set.
        if (rewards.Count == 0)
        {
            for (int i = 0; i < 4; i++)
            {
                rewards.Add(panel.transform.Find("content/rewards/" + i).gameObject);
            }
        }
        UI_TaskDailyAndAchievement tasks = OpenTasks();
        Play.Click(tasks, "root/content/tabList/tab3");
        return tasks.transform.Find("root/content/ParentUI_BiographyPanel");
    }

    /// <summary>
    /// The same lookup as Text, for labels that use the built-in UI Text instead of TextMeshPro.
    /// </summary>
    static string Words(Transform root, string path)
    {
        return root.Find(path).GetComponent<UnityEngine.UI.Text>().text;
    }

    [Fact]
    public void ABiographyChapterDoneIsHandedInAndTheNextChapterFollowsWithItsDialogue()
    {
        City.Enter();
        Army.Push(role =>
        {
            // BioCount -1 marks the chapter's goal as met, shown as "3/3" with the hand-in button
            // shown and the go button hidden.
            role.Biography = new DiffBiography { BioHero = 101, BioCount = -1 };
            role.Biography.BioQuest.Add(101, 1101);
        },
            () => XSingleton<TaskManager>.Singleton.biographyID == 1101);
        Transform biography = OpenBiography();
        Assert.Equal("The young lord", Words(biography, "content/pagename"));
        Assert.Equal("3/3", Words(biography, "content/pg"));
        Assert.Equal("Goal: Win 3 battles.", Words(biography, "content/condition"));
        Assert.True(biography.Find("content/complete").gameObject.activeSelf);
        Assert.False(biography.Find("content/go").gameObject.activeSelf);
        Assert.Equal("2", Text(biography, "content/rewards/1/Text"));

        // The reply moves hero 101 on to chapter 1102 with no progress, which the panel shows as
        // "0/5" with the go button back.
        Army.Reply("CCompleteBiography", role =>
        {
            role.Biography = new DiffBiography { BioCount = 0 };
            role.Biography.BioQuest.Add(101, 1102);
        });
        Play.Click(biography, "content/complete");
        Play.Until(() => Words(biography, "content/pagename") == "The captain");
        Assert.NotNull(Play.Server.Last<CCompleteBiography>());
        Assert.Equal("0/5", Words(biography, "content/pg"));
        Assert.True(biography.Find("content/go").gameObject.activeSelf);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("2", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));
        Army.CloseTip<UI_RewardTip>("blackBg");
        // The new chapter's dialogue follows the closed reward tip and is closed with a click on
        // its background.
        Play.Until(() => Play.Shown<UI_TaskDialogBox>() != null, 200);
        Army.CloseTip<UI_TaskDialogBox>("root/bg/contentBg");

        City.Leave("CCompleteBiography");
    }

    [Fact]
    public void ABiographyGivenUpOnceConfirmedLeavesTheTabEmpty()
    {
        City.Enter();
        Army.Push(role =>
        {
            // BioCount 1 is progress of 1 of 3, so the go button shows; giving up is possible at
            // any progress.
            role.Biography = new DiffBiography { BioHero = 101, BioCount = 1 };
            role.Biography.BioQuest.Add(101, 1101);
        },
            () => XSingleton<TaskManager>.Singleton.biographyID == 1101);
        Transform biography = OpenBiography();
        Assert.Equal("1/3", Words(biography, "content/pg"));
        Assert.True(biography.Find("content/go").gameObject.activeSelf);

        // The reply clears the biography (hero 0); after the confirm's OK the panel hides its
        // content and shows the empty text.
        Army.Reply("CGiveUpQuest", role => role.Biography = new DiffBiography { BioHero = 0, BioCount = 0 });
        Play.Click(biography, "content/quit");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        UI_Common2Tip confirm = Play.Shown<UI_Common2Tip>();
        Assert.Equal("Give up this biography?", Words(confirm.transform, "root/bg/infoImg/infoTxt"));
        Play.Click(confirm, "root/bg/okBtn");
        Play.Until(() => biography.Find("notcontent").gameObject.activeSelf);
        Assert.NotNull(Play.Server.Last<CGiveUpQuest>());
        Assert.False(biography.Find("content").gameObject.activeSelf);
        Assert.Equal("No biography under way.", Words(biography, "notcontent/Text"));

        City.Leave("CGiveUpQuest");
    }

    /// <summary>
    /// The activity window opened with the city UI's activity button; its prefab as the editor sets
    /// it: each tab's panel carries its script and is hidden until its tab is chosen, and the
    /// seven-day tasks have seven day buttons, each with its chosen mark and its two labels.
    /// </summary>
    static UI_Activity OpenActivities()
    {
        // The guard is the first day button: while it is null the prefab has not been set up, so a
        // later call skips it all.
        UI_Activity prefab = Army.Prefab("activity/UI_Activity").GetComponent<UI_Activity>();
        UI_SevenTask tasks = prefab.ui_SevenTask;
        if (tasks.dayBtnArray[0] == null)
        {
            // The panel fields point at the tab panels, and all three are hidden so that only the
            // tab the window chooses is shown.
            prefab.SevenTask = tasks.gameObject;
            prefab.SevenSignin = prefab.ui_SevenSignin.gameObject;
            prefab.ActivityRankPanel = prefab.ui_ActivityRank.gameObject;
            prefab.SevenTask.SetActive(false);
            prefab.SevenSignin.SetActive(false);
            prefab.ActivityRankPanel.SetActive(false);
            for (int i = 0; i < 7; i++)
            {
                // Days are named day1 to day7, so i + 1 maps the array's index 0 to day1. Each day
                // gets its button, chosen mark, label and chosen label.
                Transform day = tasks.transform.Find("days/day" + (i + 1));
                tasks.dayBtnArray[i] = day.gameObject.AddComponent<UnityEngine.UI.Button>();
                tasks.dayBtnImg[i] = day.Find("chosen").gameObject.AddComponent<UnityEngine.UI.Image>();
                tasks.dayBtnStr[i] = day.Find("label").gameObject.AddComponent<UnityEngine.UI.Text>();
                tasks.SelectdayStr[i] = day.Find("chosenLabel").gameObject.AddComponent<UnityEngine.UI.Text>();
            }
        }
        Play.CityButton(UI_CityBtn.CityBtn.Activity);
        Play.Until(() => Play.Shown<UI_Activity>() != null);
        return Play.Shown<UI_Activity>();
    }

    [Fact]
    public void TheFirstDaysSevenDayTaskAndChestAreClaimedFromTheActivityWindow()
    {
        City.Enter();
        Army.Push(role =>
        {
            // Registered now, so today is day 1. Quest 101 is done and unclaimed (-2), 102 is at 3
            // of 5, and day 1's chest is ready (-2).
            role.RegTime = City.Now;
            role.SevenDayQuest.Add(101, -2);
            role.SevenDayQuest.Add(102, 3);
            role.SevenDayAward.Add(1, -2);
        }, () => XSingleton<ActivityManager>.Singleton.sevenTaskReward.ContainsKey(1));
        UI_Activity activities = OpenActivities();
        UI_SevenTask sevenTask = activities.ui_SevenTask;
        // With seven-day tasks open, their tab is the one chosen and the sign-in panel stays
        // hidden; day 1's chosen mark is on.
        Assert.True(activities.SevenTask.activeSelf);
        Assert.False(activities.SevenSignin.activeSelf);
        Assert.True(sevenTask.dayBtnImg[0].gameObject.activeSelf);
        Transform grid = sevenTask.TaskItemGrid.transform;
        Play.Until(() => grid.childCount == 2);
        Transform login = grid.GetChild(0);
        Transform train = grid.GetChild(1);
        Assert.Equal("Log in 1 time", Words(login, "OneTaskTitle"));
        Assert.Equal("Train 5 soldiers", Words(train, "OneTaskTitle"));
        // Progress below the goal shows the 3 in a second colour nested inside the bracket's
        // colour.
        Assert.Equal("<color=#99ff62>(<color=#ff3000>3</color>/5)</color>", Words(train, "OneTaskLoad"));
        Assert.Equal("Open it", sevenTask.boxState.text);

        // -1 marks quest 101 claimed; its row then shows GetOver and hides its claim button.
        Army.Reply("CSevenDaysQuest", role => role.SevenDayQuest.Add(101, -1));
        Play.Click(login, "GetOneTaskReward");
        Play.Until(() => login.Find("GetOver").gameObject.activeSelf);
        Assert.Equal(101, Play.Server.Last<CSevenDaysQuest>().Questid);
        Assert.False(login.Find("GetOneTaskReward").gameObject.activeSelf);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        Army.CloseTip<UI_RewardTip>("blackBg");

        // The chest works the same way: -1 marks day 1's chest claimed and its label reads
        // Claimed.
        Army.Reply("CSevenDaysReward", role => role.SevenDayAward.Add(1, -1));
        Play.Click(sevenTask.boxImg.gameObject);
        Play.Until(() => sevenTask.boxState.text == "Claimed");
        Assert.Equal(1, Play.Server.Last<CSevenDaysReward>().Day);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("20", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));
        // With the quest and the chest both claimed, nothing is left to claim and the activity red
        // point is off.
        Assert.False(XSingleton<ActivityManager>.Singleton.ActiviRed());

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CSevenDaysQuest", "CSevenDaysReward");
    }

    [Fact]
    public void ASevenDayLoginGiftIsClaimedFromItsTabInTheActivityWindow()
    {
        City.Enter();
        Army.Push(role =>
        {
            role.RegTime = City.Now;
            // SevenDayQuestFlag 1 closes the seven-day tasks, so the login gift is the tab the
            // window opens on, and the task tab is never built.
            role.SevenDayQuestFlag = 1;
            role.SevenDays.Add(1, -2);
        }, () => XSingleton<ActivityManager>.Singleton.CanGetSevenSigninReward());
        UI_Activity activities = OpenActivities();
        Assert.True(activities.SevenSignin.activeSelf);
        Assert.Null(Made(activities.activityBtnGrid.transform, "sevenTask"));
        Transform tab = Made(activities.activityBtnGrid.transform, "sevenSigin");
        Assert.Equal("Seven-day login", Text(tab, "UI_LeftBtnLabel"));
        Transform days = activities.ui_SevenSignin.OneDayItemGrid.transform;
        Play.Until(() => days.childCount == 7);
        Transform first = days.GetChild(0);
        Assert.Equal("Day 1", Text(first, "OneDayTime"));
        Assert.Equal("Welcome gift", Words(first, "OneDayTitle"));
        Assert.Equal("Claim", Text(first, "GetOneDayReward/BtnText"));

        // Day 2 is not reached yet; clicking it sends nothing within five frames.
        Play.Click(days.GetChild(1), "GetOneDayReward");
        Play.Frames(5);
        Assert.Null(Play.Server.Last<CSevenDays>());
        // Day 1 moves from -2 (claimable) to -1 (claimed), which turns its button text to Claimed.
        Army.Reply("CSevenDays", role => role.SevenDays.Add(1, -1));
        Play.Click(first, "GetOneDayReward");
        Play.Until(() => Text(first, "GetOneDayReward/BtnText") == "Claimed");
        Assert.Equal(1, Play.Server.Last<CSevenDays>().Day);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("10", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CSevenDays");
    }

    /// <summary>
    /// 10 March 2026, 10:00 UTC: the sign-in table holds the days of that month.
    /// </summary>
    const int March10 = 1773136800;

    /// <summary>
    /// The server's clock set to this time, as its heartbeat tells it (and answers it while the
    /// test lasts).
    /// </summary>
    static void ServerTime(int time)
    {
        // The script answers every later heartbeat with the same time, and the push sets it at
        // once. The wait accepts any time from time to time + 4, since the client's clock runs on
        // while it waits.
        Play.Server.Script("CHeart", (id, body) => new IMessage[] { new SHeart { ServerTime = time } });
        Play.Server.Push(new SHeart { ServerTime = time });
        Play.Until(() => XSingleton<LoginManager>.Singleton.serverTime >= time && XSingleton<LoginManager>.Singleton.serverTime < time + 5);
    }

    [Fact]
    public void TheDaysSignInOpensByItselfIsSignedAndTheNextDayIsMadeUpWithDiamonds()
    {
        City.Enter();
        ServerTime(March10);
        Army.Push(role =>
        {
            // Eight of ten days signed, none made up, last signed two days ago: today's day 9 can
            // be signed and the window opens by itself.
            role.Sign = 8;
            role.Signbuy = 0;
            role.Signtime = March10 - 2 * 86400;
        }, () => Play.Shown<UI_SignIn>() != null);
        UI_SignIn signIn = Play.Shown<UI_SignIn>();
        Play.Until(() => signIn.itemList.Count == 10);
        Assert.Equal("8/10", signIn.SigninOverNum.text);
        Assert.Equal("1", signIn.CanBuySigninNum.text);
        // itemList is in day order, so index 7 is day 8 and index 8 is day 9.
        UI_SigninItemCtrl day8 = signIn.itemList[7].GetComponent<UI_SigninItemCtrl>();
        UI_SigninItemCtrl day9 = signIn.itemList[8].GetComponent<UI_SigninItemCtrl>();
        Assert.Equal("Day 9", day9.TitleDayStr.text);
        Assert.True(day8.SigninOver.activeSelf);
        Assert.True(day9.NeedSignin.activeSelf);

        // The reply signs day 9 today and gives one 31001; the count goes to "9/10" and day 10
        // then shows as one to make up.
        Army.Reply("CSign", role =>
        {
            role.Sign = 9;
            role.Signtime = March10;
            role.Prop.Add(31001, 1);
        });
        Play.Click(day9.GetSignin.gameObject);
        Play.Until(() => signIn.SigninOverNum.text == "9/10");
        Assert.NotNull(Play.Server.Last<CSign>());
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        Army.CloseTip<UI_RewardTip>("blackBg");
        UI_SigninItemCtrl day10 = signIn.itemList[9].GetComponent<UI_SigninItemCtrl>();
        Assert.True(day10.NeedBuySigin.activeSelf);
        Assert.True(signIn.itemList[8].GetComponent<UI_SigninItemCtrl>().SigninOver.activeSelf);

        // Making up day 10 is confirmed first and costs 50 diamonds, 100 - 50 = 50, and uses the
        // one make-up (Signbuy 1).
        Army.Reply("CBuySign", role =>
        {
            role.Sign = 10;
            role.Signbuy = 1;
            role.Resource.Add(107, 50);
        });
        Play.Click(day10.GetSignin.gameObject);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        UI_Common2Tip confirm = Play.Shown<UI_Common2Tip>();
        Assert.Equal("Make up this day for 50 diamonds?", Words(confirm.transform, "root/bg/infoImg/infoTxt"));
        Play.Click(confirm, "root/bg/okBtn");
        Play.Until(() => signIn.SigninOverNum.text == "10/10");
        Assert.NotNull(Play.Server.Last<CBuySign>());
        Assert.Equal(50, CodeHelper.GetDiamond());
        Play.Until(() => Play.Shown<UI_RewardTip>() != null);
        Army.CloseTip<UI_RewardTip>("blackBg");

        Play.Click(signIn.backBtn.gameObject);
        Assert.Null(Play.Shown<UI_SignIn>());
        // Leaving also clears the heartbeat script that ServerTime set.
        City.Leave("CSign", "CBuySign", "CHeart");
    }

    [Fact]
    public void TheOnlineGiftIsClaimedFromTheCityAndTheNextOneCountsDown()
    {
        // The city UI as its prefab is set in the editor: its online gift button carries the
        // script that runs it. The city is entered again to build its UI from the prefab.
        City.Enter();
        // The prefab is looked up by its lower-cased path. If its online gift button has no script
        // yet, the script is added, and the player logs out and back in so the city UI is built
        // again from the changed prefab.
        GameObject cityPrefab = (GameObject)LoadManager.GetResource((CodeHelper.pUIWindowPath + "city/UI_City.prefab").ToLower());
        Transform giftButton = cityPrefab.transform.Find("edit/onlineAward");
        if (giftButton.GetComponentsInChildren<OnlineAwardBtnSys>(true).Length == 0)
        {
            giftButton.gameObject.AddComponent<OnlineAwardBtnSys>();
            QuitModel.LogOut();
            City.Enter();
        }
        Army.Push(role =>
        {
            // No gift claimed yet and a gift time ten seconds ago, so the first gift is ready and
            // the button reads Claim.
            role.OnlineReward = 0;
            role.OnlineRewardTime = City.Now - 10;
        }, () => XSingleton<OnlineAwardManager>.Singleton.onlineRewardTime > 0);
        OnlineAwardBtnSys gift = UI_City.Instance().transform.Find("edit/onlineAward").GetComponent<OnlineAwardBtnSys>();
        Play.Until(() => gift.TimeText.text == "Claim");

        Play.Click(gift.gameObject);
        Play.Until(() => Play.Shown<UI_OnlineAward>() != null);
        UI_OnlineAward award = Play.Shown<UI_OnlineAward>();
        Assert.Equal("5", award.num.text);
        // The reply counts one gift claimed, restarts the timer from now and sets diamonds to 105,
        // the 100 of the cleanup plus the 5 the window shows.
        Army.Reply("CGetOnlineGift", role =>
        {
            role.OnlineReward = 1;
            role.OnlineRewardTime = City.Now;
            role.Resource.Add(107, 105);
        });
        Play.Click(award.GetAward.gameObject);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.NotNull(Play.Server.Last<CGetOnlineGift>());
        Assert.Null(Play.Shown<UI_OnlineAward>());
        Assert.Equal("5", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));
        // With the timer restarted, the button counts down again, starting with 00:.
        Assert.StartsWith("00:", gift.TimeText.text);
        Assert.Equal(105, CodeHelper.GetDiamond());

        // While it counts down, a click opens no gift window.
        Play.Click(gift.gameObject);
        Play.Frames(5);
        Assert.Null(Play.Shown<UI_OnlineAward>());
        Army.CloseTip<UI_RewardTip>("blackBg");
        City.Leave("CGetOnlineGift");
    }

    /// <summary>
    /// A template the settings window clones (a serialized field of UI_Setting).
    /// </summary>
    static GameObject Template(UI_Setting settings, string field)
    {
        // Reads a private instance field by name through reflection; a wrong name leaves GetField
        // null, and the call on it throws.
        return (GameObject)typeof(UI_Setting).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(settings);
    }

    /// <summary>
    /// The settings window opened with the city UI's head button; its prefab as the editor sets it:
    /// the templates of the setting switches and of the notice rows sit in their lists on their
    /// panels, hidden, and carry their scripts.
    /// </summary>
    static UI_Setting OpenSettings()
    {
        UI_Setting prefab = Army.Prefab("setting/UI_Setting").GetComponent<UI_Setting>();
        GameObject down = Template(prefab, "downItem");
        // The templates start as direct children of the prefab's root; after the first call they
        // sit inside their lists, so the parent check makes later calls skip.
        if (down.transform.parent == prefab.transform)
        {
            down.AddComponent<UI_SettingSettingDown>();
            // Each pair names a template field and the list under root/bg it is moved into.
            string[][] lists = { new[] { "upItem", "settingPanel/up" }, new[] { "downItem", "settingPanel/down" }, new[] { "noticeItem", "noticePanel/list" } };
            foreach (string[] list in lists)
            {
                GameObject item = Template(prefab, list[0]);
                item.SetActive(false);
                // The template is hidden before the move, and worldPositionStays false keeps its
                // local layout in the new parent.
                item.transform.SetParent(prefab.transform.Find("root/bg/" + list[1]), false);
            }
        }
        Play.CityButton(UI_CityBtn.CityBtn.Head);
        Play.Until(() => Play.Shown<UI_Setting>() != null);
        return Play.Shown<UI_Setting>();
    }

    /// <summary>
    /// The sound last started (each is played on a source of its own).
    /// </summary>
    static AudioSource LastSound()
    {
        // Every source under the NGUITools.PlaySound object is taken, inactive ones too, and the
        // last one is returned. With no sources the index is -1 and this throws.
        AudioSource[] sources = GameObject.Find("NGUITools.PlaySound").GetComponentsInChildren<AudioSource>(true);
        return sources[sources.Length - 1];
    }

    [Fact]
    public void MusicTurnedOffInTheSettingsStopsTheCitysMusicAndTurnedOnStartsItAgain()
    {
        // The city entered: its music starts, quietly (other sounds play at full volume).
        City.Enter();
        // Logging out and entering again starts the city, and its music, fresh, so the last source
        // is the music.
        QuitModel.LogOut();
        City.Enter();
        AudioSource music = LastSound();
        Assert.Equal(0.2f, music.volume);
        UI_Setting settings = OpenSettings();
        Play.Click(settings, "root/bg/tabList/tab2");
        Assert.True(settings.transform.Find("root/bg/settingPanel").gameObject.activeSelf);
        // Switches are clones of the downItem template in its list and are named by index; 0 is
        // Music.
        Transform musicSwitch = Template(settings, "downItem").transform.parent.Find("0");
        Play.Until(() => musicSwitch.Find("name").GetComponent<TextMeshProUGUI>().text == "Music");
        Assert.True(musicSwitch.Find("settingGreenBtn").gameObject.activeSelf);

        // Turning music off starts no new source (Assert.Same), and turning it on again starts a
        // new one at the music's 0.2 volume.
        Play.Click(musicSwitch, "settingGreenBtn");
        Assert.True(musicSwitch.Find("settingRedBtn").gameObject.activeSelf);
        Assert.False(XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.SoundBG));
        Assert.Same(music, LastSound());

        Play.Click(musicSwitch, "settingRedBtn");
        Assert.True(musicSwitch.Find("settingGreenBtn").gameObject.activeSelf);
        Assert.True(XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.SoundBG));
        Assert.NotSame(music, LastSound());
        Assert.Equal(0.2f, LastSound().volume);

        Play.Click(settings, "root/blackBtn");
        Assert.Null(Play.Shown<UI_Setting>());
        City.Leave();
    }

    [Fact]
    public void SoundsTurnedOffInTheSettingsAreNotPlayedWhenShardsAreCombined()
    {
        City.Enter();
        UI_Setting settings = OpenSettings();
        Play.Click(settings, "root/bg/tabList/tab2");
        // Switch 1 is Sounds; turning it off sets the Effect setting false.
        Transform sounds = Template(settings, "downItem").transform.parent.Find("1");
        Play.Until(() => sounds.Find("name").GetComponent<TextMeshProUGUI>().text == "Sounds");
        Play.Click(sounds, "settingGreenBtn");
        Assert.False(XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.Effect));
        Play.Click(settings, "root/blackBtn");

        // The ten shards are exactly enough for one combine, and the reply removes them all and
        // gives one 31001.
        Army.Push(role => role.Prop.Add(31003, 10), () => CodeHelper.GetPropNumByID(31003) == 10);
        Reply("CSynthesisProp", role =>
        {
            role.PropRm.Add(31003, 0);
            role.Prop.Add(31001, 1);
        }, new SSynthesisProp());
        UI_Bag bag = OpenBag();
        Play.Click(bag, "root/bg/Left_TabBtnList/TabBtn4");
        Play.Until(() => Text(bag, "root/bg/Left_ItemInfo/UI_LeftItemName") == "Crate shard");
        AudioSource before = LastSound();
        Play.Click(bag, "root/bg/Left_ItemInfo/ItemInfoBtnGrid/SynBtn");
        Play.Until(() => Play.Server.Last<CSynthesisProp>() != null && Play.Shown<UI_RewardTip>() != null);
        // The same source before and after the combine shows that no sound was started while
        // sounds were off.
        Assert.Same(before, LastSound());

        Army.CloseTip<UI_RewardTip>("blackBg");
        City.CloseWindows();
        settings = OpenSettings();
        Play.Click(settings, "root/bg/tabList/tab2");
        sounds = Template(settings, "downItem").transform.parent.Find("1");
        // The reopened window has to show the switch still off (red) before it is turned back on.
        Play.Until(() => sounds.Find("settingRedBtn").gameObject.activeSelf && sounds.Find("name").GetComponent<TextMeshProUGUI>().text == "Sounds");
        Play.Click(sounds, "settingRedBtn");
        Assert.True(XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.Effect));
        // The city is left and entered again, then the combined item is removed, so the next test
        // starts without it.
        City.Leave("CSynthesisProp");
        City.Enter();
        Army.Push(role => role.PropRm.Add(31001, 0), () => CodeHelper.GetPropNumByID(31001) == 0);
    }

    [Fact]
    public void ANoticeTurnedOffInTheSettingsIsSentAsThePushMaskAndShownOffWhenOpenedAgain()
    {
        City.Enter();
        UI_Setting settings = OpenSettings();
        Play.Click(settings, "root/bg/tabList/tab3");
        // Notice rows are clones of noticeItem in its list, named by index; row 1 is on (green)
        // and row 0 is off (red).
        Transform rows = Template(settings, "noticeItem").transform.parent;
        UI_SettingNotice attacks = rows.Find("1").GetComponent<UI_SettingNotice>();
        Assert.Equal("Attacks", attacks.title.text);
        Assert.Equal("Tell me when my city is attacked.", attacks.des.text);
        Assert.True(attacks.gbtn.activeSelf);
        Assert.True(rows.Find("0").GetComponent<UI_SettingNotice>().rbtn.activeSelf);

        // Turning attacks off sends push mask 3, the value the reply stores; turning it on again
        // sends 1.
        Army.Reply("CClosePush", role => role.Push = 3);
        Play.Click(attacks.clickBtn.gameObject);
        // The row turns red at once on the click, before the reply; setpush only changes when the
        // diff arrives, which is why it is waited on.
        Assert.True(attacks.rbtn.activeSelf);
        Play.Until(() => XSingleton<SettingManager>.Singleton.setpush == 3);
        Assert.Equal(3, Play.Server.Last<CClosePush>().Push);

        Play.Click(settings, "root/blackBtn");
        // The window is opened again, so the off state shown comes from the stored setpush, not
        // from the earlier click.
        settings = OpenSettings();
        Play.Click(settings, "root/bg/tabList/tab3");
        attacks = Template(settings, "noticeItem").transform.parent.Find("1").GetComponent<UI_SettingNotice>();
        Assert.True(attacks.rbtn.activeSelf);

        Army.Reply("CClosePush", role => role.Push = 1);
        Play.Click(attacks.clickBtn.gameObject);
        Play.Until(() => XSingleton<SettingManager>.Singleton.setpush == 1);
        Assert.Equal(1, Play.Server.Last<CClosePush>().Push);
        City.Leave("CClosePush");
    }

    [Fact]
    public void TheRanksDailyGiftIsClaimedFromTheSettingsOnceADay()
    {
        City.Enter();
        UI_Setting settings = OpenSettings();
        Play.Click(settings, "root/bg/tabList/tab4");
        Transform daily = settings.transform.Find("root/bg/officePanel/down/dailyAwardPart");
        Transform claim = daily.Find("content/getDailyAwardBtn");
        Assert.True(daily.gameObject.activeSelf);
        Assert.True(claim.gameObject.activeSelf);
        // The reward grid's items are named by resource id; 107 shows the 20 the claim gives.
        Assert.Equal("20", Text(daily, "content/awardGrid/107/count"));

        Army.Reply("CGetVipGift", role =>
        {
            role.VipGiftTime = City.Now;
            role.Resource.Add(107, 20);
        });
        // The claim button hides and the claimed text shows on the click itself, before the reply
        // comes.
        Play.Click(claim.gameObject);
        Assert.False(claim.gameObject.activeSelf);
        Assert.True(daily.Find("content/Text").gameObject.activeSelf);
        Play.Until(() => Play.Server.Last<CGetVipGift>() != null && CodeHelper.GetDiamond() == 20);
        Play.Until(() => Play.Shown<UI_RewardTip>() != null && Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>() != null);
        Assert.Equal("20", Text(Play.Shown<UI_RewardTip>().GetComponentInChildren<UI_RewardItem>(), "UI_ItemNum"));
        Army.CloseTip<UI_RewardTip>("blackBg");

        Play.Click(settings, "root/blackBtn");
        // Reopened after the claim, the window keeps the button hidden, since the stamped claim
        // time is today.
        settings = OpenSettings();
        Play.Click(settings, "root/bg/tabList/tab4");
        Assert.False(settings.transform.Find("root/bg/officePanel/down/dailyAwardPart/content/getDailyAwardBtn").gameObject.activeSelf);
        City.Leave("CGetVipGift");
    }

    [Fact]
    public void TheGuidesStepsAreToldToTheServerItsDialogueAndItsButtonLeadOnAndTheLastStepEndsIt()
    {
        // The guide on, as the setting OPEN_GUIDE turns it on, for a player at its start (step 0).
        AppConfig.OPEN_GUIDE = true;
        try
        {
            Battle.LogInWith(new DiffRole { Guide = 0 });
            Play.Until(() => Play.Shown<UI_Guide>() != null && Play.Server.Last<CGuide>() != null);
            // Starting at step 0, the first report to the server is step 1.
            Assert.Equal(1, Play.Server.Last<CGuide>().Guide);
            Play.Until(() => Play.Shown<UI_TaskDialogBox>() != null, 200);
            UI_TaskDialogBox dialogue = Play.Shown<UI_TaskDialogBox>();
            Play.Until(() => dialogue.transform.Find("root/bg/contentBg/Scroll View/Viewport/Content/Text").GetComponent<UnityEngine.UI.Text>().text == "The walls stand. Now the fields.", 200);

            // Step 2 opens the GM panel and points at its close button.
            Play.Click(dialogue, "root/bg/contentBg");
            // Closing the step's dialogue moves on to step 2, which opens the GM panel and shows
            // the guide frame over a button.
            Play.Until(() => Play.Server.Last<CGuide>().Guide == 2 && Play.Shown<UI_Gm>() != null);
            UI_Guide guide = Play.Shown<UI_Guide>();
            Transform frame = guide.transform.Find("root/guideBtn");
            Play.Until(() => frame.gameObject.activeSelf);
            Assert.True(frame.GetComponentInChildren<GuideEffect>().transform.Find("leftdown").gameObject.activeSelf);

            // The guide's frame over the button: its click (set on it in the editor) clicks the
            // button and leads on; there is no step 3, so the guide ends.
            Army.Reply("CGuide", role => role.Guide = -1);
            // The guide's button click is called directly; the reply's -1 marks the guide as over.
            guide.ExcuteBtnOnClick();
            // The GM panel closing shows the click reached the button; isGuide false shows the
            // guide ended.
            Play.Until(() => Play.Shown<UI_Gm>() == null && !GuideManager.isGuide);
            Assert.Equal(-1, Play.Server.Last<CGuide>().Guide);
            Assert.Null(Play.Shown<UI_Guide>());
        }
        finally
        {
            AppConfig.OPEN_GUIDE = false;
            City.Leave("CGuide");
        }
    }

    [Fact]
    public void TheRankingActivityOpensAsTheOnlyActivityAndShowsTheLeadersItAskedForAndThePlayersPlaceAndScore()
    {
        // The harvest race runs from 10 to 17 March; its panel as the editor sets it: the names
        // over the first three places, and the three places their heroes stand on.
        City.Enter();
        ServerTime(March10);
        UI_ActivityRank panel = Army.Prefab("activity/UI_Activity").GetComponent<UI_Activity>().ui_ActivityRank;
        // The podium's three name labels and hero places are added once; a null first name shows
        // the panel has not been set up yet.
        if (panel.RankNameArray[0] == null)
        {
            for (int i = 0; i < 3; i++)
            {
                panel.RankNameArray[i] = panel.transform.Find("podium/name" + i).gameObject.AddComponent<UnityEngine.UI.Text>();
                panel.playerModelParent.Add(panel.transform.Find("podium/hero" + i).gameObject);
            }
        }
        // The finally block below sets the seven-day flags and the clock back, even when an assert
        // fails.
        try
        {
            // The seven-day events are over: the ranking is the activity window's only tab.
            Army.Push(role =>
            {
                role.SevenDaysFlag = 1;
                role.SevenDayQuestFlag = 1;
                // A score of 150 on rank activity 1; the check waits for the client to report it
                // as the player's own score.
                role.RankActivity.Add(1, new DiffRankActivity { Score = 150 });
            }, () => XSingleton<ActivityManager>.Singleton.GetMyRankInfoByRankType(1) == 150);
            // The scripted list answers with four players; Me is the player's zero-based index in
            // Info, 3, so the player is shown in fourth place.
            Play.Server.Script("CGetRankList", (id, body) => new IMessage[] { new SGetRankList
            {
                Kind = 5,
                Id = 1,
                Me = 3,
                Info =
                {
                    new RankInfo { Index = 0, Name = "Ava", Id = "20001", Score = 900 },
                    new RankInfo { Index = 1, Name = "Bo", Id = "20002", Score = 500 },
                    new RankInfo { Index = 2, Name = "Cy", Id = "20003", Score = 400 },
                    new RankInfo { Index = 3, Name = XSingleton<LoginManager>.Singleton.nick, Id = "10001", Score = 150 },
                },
            } });
            UI_Activity activity = OpenActivities();
            // The ranking tab is found by its enum value, since it is the only tab built.
            ActivityBtn tab = System.Linq.Enumerable.First(activity.activityBtnGrid.GetComponentsInChildren<ActivityBtn>(), b => b.enumActivity == Enum_ActivityBtn.ActivityRank);
            Assert.Equal("Ranking", Text(tab, "UI_LeftBtnLabel"));

            UI_ActivityRank rank = activity.ui_ActivityRank;
            Assert.True(activity.ActivityRankPanel.activeSelf);
            Play.Until(() => rank.RankPlayerInfoGrid.transform.childCount == 4);
            Assert.Equal(5, Play.Server.Last<CGetRankList>().Kind);
            Assert.Equal(1, Play.Server.Last<CGetRankList>().Id);
            Assert.Equal("Harvest race", rank.Title.text);
            // The first three entries in Info fill the podium names in order.
            Assert.Equal(new[] { "Ava", "Bo", "Cy" }, System.Linq.Enumerable.Select(rank.RankNameArray, name => name.text));
            Transform fourth = rank.RankPlayerInfoGrid.transform.GetChild(3);
            Assert.Equal("4", fourth.Find("RankStr").GetComponent<UnityEngine.UI.Text>().text);
            // Places below the podium show their number as text, with no medal image.
            Assert.False(fourth.Find("RankImg").gameObject.activeSelf);
            Assert.Equal("4", rank.myRank.text);
            Assert.Equal("150", rank.myInfoNum.text);

            // The rewards at 100, 200 and 300 harvested: the first reached, half the way to the second.
            Assert.Equal(3, rank.RightDownRewardParent.transform.childCount);
            Assert.Equal("200", Text(rank.RightDownRewardParent.transform.GetChild(1), "RewardNum"));
            // Worked through: 210 * 1.5 - 4 is 311, the bar's width when the score of 150 lies
            // halfway from the first reward to the second.
            Assert.Equal(210 * 1.5f - 4, rank.RightDownRewardBar.GetComponent<RectTransform>().sizeDelta.x);

            // The rewards by place: a medal for the first, "4-10" for a range, and what each gives.
            Play.Click(rank.OpenRewardPanelBtn.gameObject);
            Assert.True(activity.RewardPanel.activeSelf);
            Transform places = activity.RankRewardHItemGrid.transform;
            // Two place rows: the first with a medal image, the second for the range 4 to 10.
            Assert.Equal(2, places.childCount);
            Assert.True(places.GetChild(0).Find("RankNumImg").gameObject.activeSelf);
            Assert.Equal("20", Text(places.GetChild(0).Find("RewardItemGrid").GetChild(1), "Num"));
            Assert.Equal("4-10", Text(places.GetChild(1), "RankNumStr"));
            Assert.Equal("10", Text(places.GetChild(1).Find("RewardItemGrid").GetChild(1), "Num"));
            Play.Click(rank.CloseRewardPanelBtn.gameObject);
            Assert.False(activity.RewardPanel.activeSelf);
        }
        finally
        {
            // The flags and the clock set back, also when the test fails.
            City.Leave("CGetRankList", "CHeart");
            // The city is entered again and the flags reset to 0 so that later activity tests see
            // the seven-day events again.
            City.Enter();
            Army.Push(role =>
            {
                role.SevenDaysFlag = 0;
                role.SevenDayQuestFlag = 0;
            }, () => XSingleton<ActivityManager>.Singleton.sevenDayTaskFlag == 0);
        }
    }

    [Fact]
    public void ATeamWaitingAtTheStorysMonsterHearsItsDialogueAndTheServerIsToldItSpoke()
    {
        // Story quest 3 sends a team to its monster at 97,98, where team 1 waits (army state 5).
        City.Enter();
        // The story monster is given as x_y; the client then takes behaviour 901 for story quest
        // 3, which the check waits for.
        Army.Push(role =>
        {
            role.StoryQuest = 3;
            role.StoryMonster = "97_98";
        }, () => XSingleton<TaskManager>.Singleton.behaviorID == 901);
        try
        {
            World.Enter();
            // The pushed march puts team 1 at the monster, in the state where it waits there for
            // the story.
            Play.Server.Push(World.Armies(World.March((int)WorldMap.TeamState.BiographyTowards, 5, 100, 100, 97, 98, 0)));
            Play.Until(() => Gameplay.TeamManager.Singleton.WorldTeamInfo != null && Gameplay.TeamManager.Singleton.WorldTeamInfo.ContainsKey(1));
            World.GoTo(97, 98);
            MonsterLoadHandler tip = World.Tip<MonsterLoadHandler>();
            Assert.True(tip.iconbg3Btn.activeSelf);

            // The tip's iconbg2 button starts the story dialogue; no CStartSpeak is sent while it
            // is shown.
            Play.Click(tip.iconbg2Btn);
            Play.Until(() => Play.Shown<UI_TaskDialogBox>() != null, 200);
            UI_TaskDialogBox dialogue = Play.Shown<UI_TaskDialogBox>();
            Play.Until(() => dialogue.transform.Find("root/bg/contentBg/Scroll View/Viewport/Content/Text").GetComponent<UnityEngine.UI.Text>().text == "The walls stand. Now the fields.", 200);
            Assert.Null(Play.Server.Last<CStartSpeak>());
            Play.Click(dialogue, "root/bg/contentBg");
            // Only closing the dialogue tells the server the team spoke, naming team 1.
            Play.Until(() => Play.Server.Last<CStartSpeak>() != null);
            Assert.Equal(1, Play.Server.Last<CStartSpeak>().Armyid);
            Assert.Null(Play.Shown<UI_TaskDialogBox>());
        }
        finally
        {
            // The world is reset even when an assert fails, so later tests start in the city.
            World.Reset();
        }
    }

    /// <summary>
    /// The hot update's resource server on this machine: serves the files of a folder, as any
    /// static file server does, at RES_R_PATH while it lasts.
    /// </summary>
    sealed class ResourceServer : IDisposable
    {
        /// <summary>
        /// The listener serves the folder on a local port; setting keeps the previous RES_R_PATH so
        /// Dispose can put it back.
        /// </summary>
        readonly System.Net.HttpListener listener = new System.Net.HttpListener();
        readonly string folder;
        readonly string setting = AppConfig.RES_R_PATH;
        /// <summary>
        /// A concurrent queue, since the server thread writes paths while the test thread reads
        /// them through Asked.
        /// </summary>
        readonly System.Collections.Concurrent.ConcurrentQueue<string> asked = new System.Collections.Concurrent.ConcurrentQueue<string>();

        /// <summary>
        /// The paths asked for, in order.
        /// </summary>
        public string[] Asked => asked.ToArray();

        public ResourceServer(string folder)
        {
            this.folder = folder;
            // Binding port 0 lets the system pick a free port; the probe is stopped at once, and
            // the port is used for the listener's prefix.
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The client's resource path is pointed at this server for as long as it lasts.
            AppConfig.RES_R_PATH = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(AppConfig.RES_R_PATH);
            listener.Start();
            // A background thread, so it never keeps the process alive once the test is done.
            new System.Threading.Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    // GetContext blocks until a request comes; each path is recorded before it is
                    // served, even when it is not found.
                    System.Net.HttpListenerContext context = listener.GetContext();
                    asked.Enqueue(context.Request.Url.AbsolutePath);
                    // The path's leading slash is trimmed so that Combine joins it under the
                    // folder instead of treating it as rooted.
                    string file = System.IO.Path.Combine(folder, context.Request.Url.AbsolutePath.TrimStart('/'));
                    if (System.IO.File.Exists(file))
                    {
                        byte[] body = System.IO.File.ReadAllBytes(file);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else
                    {
                        // A missing file answers 404; the test uses that to hold back files and
                        // give them later.
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                }
            }
            catch (System.Net.HttpListenerException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            // The path is put back before the listener is closed, so later code never points at a
            // closed server.
            AppConfig.RES_R_PATH = setting;
            listener.Close();
        }
    }

    [Fact]
    public void AHotUpdateAtTheStartDownloadsTheNewBundleUnderItsLoadingBarAndThenTheGameStarts()
    {
        // The resource server's version 1_0_1 adds one bundle of 2 MB to the application's 1_0_0.
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hotres-" + Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(folder + "/ad/bundles");
        // The version file lists one new bundle with size 2048, which the loading text shows as
        // 2MB.
        string version = "{\"version\":\"1_0_1\",\"b\":[{\"n\":\"bnew_1.assetsb\",\"t\":0,\"s\":2048}]}";
        System.IO.File.WriteAllText(folder + "/ad/appversion.json.txt", version);
        System.IO.File.WriteAllBytes(folder + "/ad/bundles/bnew_1.assetsb", new byte[] { 1, 2, 3 });
        // The bundle index is copied from the application's own, so the new version's index can be
        // loaded.
        System.IO.File.Copy(Application.streamingAssetsPath + "/bundles/bundle_json.json.txt", folder + "/ad/bundles/bundle_json.json.txt");
        string store = LoadManager.GetApplicationStoreageDir();
        SceneManager scenes = XSingleton<SceneManager>.Singleton;

        // The player logs out so that starting the hot update runs as it does when the game
        // starts.
        Play.EnterCity();
        QuitModel.LogOut();
        AppConfig.RES_HOT = true;
        try
        {
            using (new ResourceServer(folder))
            {
                // The start's last step, as after Engine.Start.
                PrineLia.RES.HotResManager.Instance.Init();
                Play.Until(() => Play.Shown<UI_HotLoading>() != null);
                UI_HotLoading loading = Play.Shown<UI_HotLoading>();
                UnityEngine.UI.Slider bar = loading.transform.Find("progress").GetComponent<UnityEngine.UI.Slider>();
                UnityEngine.UI.Text ratio = loading.transform.Find("ratio").GetComponent<UnityEngine.UI.Text>();
                // The update is done when the login scene has entered and the loading window is
                // gone; the bar then stands full.
                Play.Until(() => scenes.IsLoginScene() && scenes.GetCurrentScene().IsPostEnter() && Play.Shown<UI_HotLoading>() == null);
                Assert.Equal(1f, bar.value);
                Assert.StartsWith("Downloading 2/2MB", ratio.text);
            }
            // The downloaded bundle, the version file as served and the bundle index are all kept
            // in the store folder.
            Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(store + "bundles/bnew_1.assetsb"));
            Assert.Equal(version, System.IO.File.ReadAllText(store + PrineLia.RES.HotResManager.RES_C_NAME));
            Assert.True(System.IO.File.Exists(store + "bundles/" + LoadManager.BundleJson));
        }
        finally
        {
            AppConfig.RES_HOT = false;
            // The stored files are deleted so later starts run from the application's own version,
            // and the city is entered again.
            System.IO.File.Delete(store + "bundles/bnew_1.assetsb");
            System.IO.File.Delete(store + "bundles/" + LoadManager.BundleJson);
            System.IO.File.Delete(store + PrineLia.RES.HotResManager.RES_C_NAME);
            System.IO.Directory.Delete(folder, true);
            Play.EnterCity();
        }
    }

    [Fact]
    public void ABundleAndABundleIndexTheResourceServerFailsToGivePastTheRetriesShowTheNoNetworkTipAndAreFetchedWhenTheGameResumes()
    {
        // The resource server's version 1_0_1 adds one bundle, but it gives neither the bundle nor
        // the bundle index yet.
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hotres-" + Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(folder + "/ad/bundles");
        // Only the version file is served; the bundle and its index answer 404 until written.
        System.IO.File.WriteAllText(folder + "/ad/appversion.json.txt", "{\"version\":\"1_0_1\",\"b\":[{\"n\":\"bnew_1.assetsb\",\"t\":0,\"s\":2048}]}");
        string store = LoadManager.GetApplicationStoreageDir();
        SceneManager scenes = XSingleton<SceneManager>.Singleton;

        Play.EnterCity();
        QuitModel.LogOut();
        AppConfig.RES_HOT = true;
        try
        {
            using (new ResourceServer(folder))
            {
                PrineLia.RES.HotResManager.Instance.Init();
                Play.Until(() => Play.Shown<UI_HotCommonTip>() != null);
                UI_HotCommonTip tip = Play.Shown<UI_HotCommonTip>();
                Assert.Equal("No network. Check your connection.", tip.transform.Find("root/bg/infoTxt").GetComponent<UnityEngine.UI.Text>().text);

                // The bundle can be had again; the player closes the tip, and the game comes back
                // to the front.
                System.IO.File.WriteAllBytes(folder + "/ad/bundles/bnew_1.assetsb", new byte[] { 1, 2, 3 });
                Play.Click(tip, "root/bg/okBtn");
                Play.Frames(1);
                // Resuming from pause makes the manager try again; the tip comes back because the
                // index is still missing.
                PrineLia.RES.HotResManager.Instance.OnApplicationPause(false);
                Play.Until(() => System.IO.File.Exists(store + "bundles/bnew_1.assetsb") && Play.Shown<UI_HotCommonTip>() != null);
                Assert.Equal(new byte[] { 1, 2, 3 }, System.IO.File.ReadAllBytes(store + "bundles/bnew_1.assetsb"));

                // Then the bundle index can be had too.
                System.IO.File.Copy(Application.streamingAssetsPath + "/bundles/bundle_json.json.txt", folder + "/ad/bundles/bundle_json.json.txt");
                Play.Click(Play.Shown<UI_HotCommonTip>(), "root/bg/okBtn");
                Play.Frames(1);
                PrineLia.RES.HotResManager.Instance.OnApplicationPause(false);
                Play.Until(() => scenes.IsLoginScene() && scenes.GetCurrentScene().IsPostEnter() && Play.Shown<UI_HotLoading>() == null);
            }
            Assert.True(System.IO.File.Exists(store + "bundles/" + LoadManager.BundleJson));
        }
        finally
        {
            AppConfig.RES_HOT = false;
            System.IO.File.Delete(store + "bundles/bnew_1.assetsb");
            System.IO.File.Delete(store + "bundles/" + LoadManager.BundleJson);
            System.IO.File.Delete(store + PrineLia.RES.HotResManager.RES_C_NAME);
            System.IO.Directory.Delete(folder, true);
            Play.EnterCity();
        }
    }

    [Fact]
    public void AResourceServerOfANewerPackageAsksForTheNewPackageWhoseButtonFetchesIt()
    {
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hotres-" + Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(folder + "/ad");
        // A version with a newer middle number and no bundles asks for a new package instead of a
        // hot update.
        System.IO.File.WriteAllText(folder + "/ad/appversion.json.txt", "{\"version\":\"1_1_0\",\"b\":[]}");
        string package = AppConfig.DOWNLOADPACKAGE_PATH;

        Play.EnterCity();
        QuitModel.LogOut();
        AppConfig.RES_HOT = true;
        try
        {
            using (ResourceServer server = new ResourceServer(folder))
            {
                // The package link points at this server, so the request made by the tip's button
                // shows up in Asked.
                AppConfig.DOWNLOADPACKAGE_PATH = AppConfig.RES_R_PATH + "package";
                PrineLia.RES.HotResManager.Instance.Init();
                Play.Until(() => Play.Shown<UI_HotCommonTip>() != null);
                UI_HotCommonTip tip = Play.Shown<UI_HotCommonTip>();
                Assert.Equal("A new version is out. Please install the new package.", tip.transform.Find("root/bg/infoTxt").GetComponent<UnityEngine.UI.Text>().text);
                Assert.NotNull(Play.Shown<UI_HotLoading>());

                Play.Click(tip, "root/bg/okBtn");
                // The button fetches the package link; the tip closes and no scene starts, since
                // the game waits for the new package.
                Play.Until(() => Array.IndexOf(server.Asked, "/package") >= 0);
                Assert.Null(Play.Shown<UI_HotCommonTip>());
                Assert.Null(XSingleton<SceneManager>.Singleton.GetCurrentScene());
            }
        }
        finally
        {
            AppConfig.RES_HOT = false;
            // Without the hot update, calling Init again goes on to the login, so the city can be
            // entered.
            AppConfig.DOWNLOADPACKAGE_PATH = package;
            System.IO.Directory.Delete(folder, true);
            // Without the hot update the start goes on to the login.
            PrineLia.RES.HotResManager.Instance.Init();
            Play.EnterCity();
        }
    }
}
