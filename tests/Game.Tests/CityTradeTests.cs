/*
 * Drives the market window (building 10) through buying from sellers, selling to buyers' orders
 * and using the player's own sale boxes, against a scripted server. The CGetList scripts share a
 * sold flag with the CBuy or CSale script. Once the trade is made, the list the client asks for
 * again comes back empty, and the tests wait for that through the noTrade panel. Shown, Card and
 * Cards pick among the market's direct children by name and active state, since cards from a tab
 * shown before stay behind as hidden children.
 */
using System.Collections.Generic;
using Gameplay;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// Sharing the xUnit collection "Game" keeps these tests from running in parallel with the other
/// city tests, which use the same singletons.
/// </summary>
[Collection("Game")]
public class CityTradeTests
{
    [Fact]
    public void BuyingGoodsAtTheMarketListsOffersWithCGetListAndSendsCBuy()
    {
        City.Enter();
        // The sold flag is captured by both scripts. Before the buy, CGetList returns the one
        // offer; after it, CGetList returns an empty list.
        bool sold = false;
        Play.Server.Script("CGetList", (id, body) =>
        {
            SGetList list = new SGetList();
            if (!sold)
            {
                list.Id.Add(new DiffTrade { Boxid = 3, Roleid = 20002, Tradeid = 41002, Price = 12, Count = 4 });
            }
            return new IMessage[] { list };
        });
        UI_Trade market = City.OpenBuilding<UI_Trade>(BuildManager.Singleton.GetOneBuild(10));
        Play.Click(Shown(market, "typeCard(Clone)"));
        Play.Until(() => Object.FindObjectOfType<UI_TradeItemCard>() != null && Play.Shown<UI_Wait>() == null);
        CGetList asked = Play.Server.Last<CGetList>();
        // Asking about item 41002 from the sellers' tab sends kind 2. The buyers' tab in the last
        // test sends kind 1.
        Assert.Equal(41002, asked.Id);
        Assert.Equal(2, asked.Kind);
        UI_TradeItemCard offer = Object.FindObjectOfType<UI_TradeItemCard>();
        // The offer card shows the total: a price of 12 for each of 4 goods gives 48.
        Assert.Equal("48", Text(offer, "have/moneyTxt"));

        Play.Click(offer.gameObject);
        Play.Until(() => Play.Shown<UI_BuyGoodsTip>() != null);
        Play.Server.Script("CBuy", (id, body) =>
        {
            sold = true;
            return new IMessage[] { City.Diff(id, role => { role.Resource.Add(106, 1000 - 53); role.Prop.Add(41002, 9); }) };
        });
        Play.Click(Play.Shown<UI_BuyGoodsTip>(), "root/bg/okBtn");
        // The noTrade panel shows only after the client has asked for the list again and received
        // the empty one, so the wait covers the refresh as well as the buy.
        Play.Until(() => Play.Shown<UI_BuyGoodsTip>() == null && Play.Shown<UI_Wait>() == null && market.transform.Find("root/content/noTrade").gameObject.activeSelf);

        CBuy bought = Play.Server.Last<CBuy>();
        // The request repeats the offer's role, box, price and count, buying all 4 goods.
        Assert.Equal(20002, bought.Roleid);
        Assert.Equal(3, bought.Boxid);
        Assert.Equal(12, bought.Price);
        Assert.Equal(4, bought.Count);
        // The bag now holds the 9 that the diff set for item 41002.
        Assert.Equal(9, CodeHelper.GetBagNumByIdAndType(41002, 3));
        City.Leave("CGetList", "CBuy");
    }

    [Fact]
    public void PuttingGoodsInASaleBoxSendsCPutInBoxAndTakingThemBackSendsCPutOutBox()
    {
        City.Enter();
        UI_Trade market = City.OpenBuilding<UI_Trade>(BuildManager.Singleton.GetOneBuild(10));
        // Tab 3 holds the player's own sale boxes. A card showing its "no" part is an empty box.
        Play.Click(market, "root/content/tabList/tab3");
        UI_TradeItemCard box = Card(market, "no");
        Play.Click(box.gameObject);
        Play.Until(() => Play.Shown<UI_SellGoodsTip>() != null);
        UI_SellGoodsTip sell = Play.Shown<UI_SellGoodsTip>();
        Assert.Equal("5", Text(sell, "root/bg/num"));
        // The sale tip starts at 5 goods, and the total of 50 is 5 × 10, the price also sent in
        // the request.
        Assert.Equal("50", Text(sell, "root/bg/totalPrice"));

        City.Reply("CPutInBox", id => City.Diff(id, role =>
        {
            role.SaleBox.Add(1, new DiffTrade { Boxid = 1, Roleid = 10001, Tradeid = 41002, Price = 10, Count = 5 });
            // PropRm takes the 5 goods out of the bag while SaleBox 1 takes them in.
            role.PropRm.Add(41002, 5);
            role.Resource.Add(106, 995);
        }));
        Play.Click(sell, "root/bg/okBtn");
        Play.Until(() => Play.Shown<UI_SellGoodsTip>() == null && Play.Shown<UI_Wait>() == null);
        CPutInBox put = Play.Server.Last<CPutInBox>();
        Assert.Equal(2, put.Kind);
        Assert.Equal(1, put.Boxid);
        Assert.Equal(41002, put.Tradeid);
        Assert.Equal(10, put.Price);
        Assert.Equal(5, put.Count);
        UI_TradeItemCard goods = Card(market, "have");
        Assert.Equal("5", Text(goods, "have/numTxt"));

        City.Reply("CPutOutBox", id => City.Diff(id, role =>
        {
            // A Tradeid of 0 empties box 1, and Prop puts the 5 goods back in the bag.
            role.SaleBox.Add(1, new DiffTrade { Tradeid = 0 });
            role.Prop.Add(41002, 5);
        }));
        // Clicking a filled box asks for confirmation before CPutOutBox is sent.
        Play.Click(goods.gameObject);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        Play.Until(() => Play.Server.Last<CPutOutBox>() != null && Play.Shown<UI_Wait>() == null);
        Play.Frames(2);

        Assert.Equal(1, Play.Server.Last<CPutOutBox>().Boxid);
        Assert.NotNull(Card(market, "no"));
        Assert.Equal(5, CodeHelper.GetBagNumByIdAndType(41002, 3));
        City.Leave("CPutInBox", "CPutOutBox");
    }

    [Fact]
    public void BuyingASecondSaleBoxWithDiamondsSendsCBuyBox()
    {
        City.Enter();
        UI_Trade market = City.OpenBuilding<UI_Trade>(BuildManager.Singleton.GetOneBuild(10));
        Play.Click(market, "root/content/tabList/tab3");
        // A locked box card shows its price, 50.
        UI_TradeItemCard locked = Card(market, "lock");
        Assert.Equal("50", Text(locked, "lock/moneyTxt"));

        City.Reply("CBuyBox", id => City.Diff(id, role =>
        {
            role.SaleBox.Add(2, new DiffTrade { Boxid = 2, Tradeid = 0 });
            role.Resource.Add(107, 50);
        }));
        Play.Click(locked.gameObject);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
        // The second box counts once UITradeManager holds two entries for kind 2. The two empty
        // cards are checked after two more frames have drawn them.
        Play.Until(() => XSingleton<UITradeManager>.Singleton.GetTradeData(2).Count == 2 && Play.Shown<UI_Wait>() == null);
        Play.Frames(2);

        CBuyBox bought = Play.Server.Last<CBuyBox>();
        Assert.Equal(2, bought.Kind);
        Assert.Equal(2, bought.Boxid);
        Assert.Equal(2, Cards(market, "no").Count);
        City.Leave("CBuyBox");
    }

    [Fact]
    public void SellingToABuyersOrderSendsCSale()
    {
        City.Enter();
        bool sold = false;
        Play.Server.Script("CGetList", (id, body) =>
        {
            SGetList list = new SGetList();
            if (!sold)
            {
                list.Id.Add(new DiffTrade { Boxid = 2, Roleid = 20003, Tradeid = 41002, Price = 15, Count = 3 });
            }
            return new IMessage[] { list };
        });
        UI_Trade market = City.OpenBuilding<UI_Trade>(BuildManager.Singleton.GetOneBuild(10));
        // Tab 2 lists buyers' orders.
        Play.Click(market, "root/content/tabList/tab2");
        Play.Click(Shown(market, "typeCard(Clone)"));
        Play.Until(() => Object.FindObjectOfType<UI_TradeItemCard>() != null && Play.Shown<UI_Wait>() == null);
        Assert.Equal(1, Play.Server.Last<CGetList>().Kind);
        UI_TradeItemCard order = Object.FindObjectOfType<UI_TradeItemCard>();
        // Unlike the offer card in the buying test, whose 48 is 12 × 4, this card shows the
        // order's price of 15, not 15 × 3.
        Assert.Equal("15", Text(order, "have/moneyTxt"));

        Play.Click(order.gameObject);
        Play.Until(() => Play.Shown<UI_OrderTip>() != null);
        Play.Server.Script("CSale", (id, body) =>
        {
            sold = true;
            return new IMessage[] { City.Diff(id, role => { role.Resource.Add(106, 1040); role.Prop.Add(41002, 2); }) };
        });
        Play.Click(Play.Shown<UI_OrderTip>(), "root/bg/okBtn");
        Play.Until(() => Play.Shown<UI_OrderTip>() == null && Play.Shown<UI_Wait>() == null && market.transform.Find("root/content/noTrade").gameObject.activeSelf);

        CSale sale = Play.Server.Last<CSale>();
        Assert.Equal(20003, sale.Roleid);
        Assert.Equal(2, sale.Boxid);
        // The sale fills the whole order of 3, and the diff leaves 2 of item 41002 in the bag.
        Assert.Equal(3, sale.Count);
        Assert.Equal(2, CodeHelper.GetBagNumByIdAndType(41002, 3));
        City.Leave("CGetList", "CSale");
    }

    /// <summary>
    /// The market's shown child of this name (the cards of a tab replace the hidden ones of the
    /// tab before).
    /// </summary>
    static GameObject Shown(UI_Trade market, string name)
    {
        // Only direct children are searched. The first active child with the name is returned, or
        // null if none is active.
        foreach (Transform child in market.transform)
        {
            if (child.name == name && child.gameObject.activeSelf)
            {
                return child.gameObject;
            }
        }
        return null;
    }

    static UI_TradeItemCard Card(UI_Trade market, string shows)
    {
        List<UI_TradeItemCard> cards = Cards(market, shows);
        // The first matching card in child order, or null when none matches.
        return cards.Count > 0 ? cards[0] : null;
    }

    /// <summary>
    /// The market's box cards that show this part (have, no, lock).
    /// </summary>
    static List<UI_TradeItemCard> Cards(UI_Trade market, string shows)
    {
        List<UI_TradeItemCard> cards = new List<UI_TradeItemCard>();
        foreach (Transform child in market.transform)
        {
            // Only children named itemCard(Clone) are taken as box cards. Each must have a child
            // named by shows, or Find returns null and the activeSelf read throws.
            UI_TradeItemCard card = child.name == "itemCard(Clone)" ? child.GetComponent<UI_TradeItemCard>() : null;
            if (card != null && child.Find(shows).gameObject.activeSelf)
            {
                cards.Add(card);
            }
        }
        return cards;
    }

    /// <summary>
    /// Transform.Find returns null for a missing path, so a wrong path throws here instead of
    /// failing an assertion.
    /// </summary>
    static string Text(Component window, string path)
    {
        return window.transform.Find(path).GetComponent<TextMeshProUGUI>().text;
    }
}
