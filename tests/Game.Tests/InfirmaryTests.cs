/*
 * Drives the infirmary's three ways of dealing with hurt footmen: healing some, healing all, and
 * letting them go after a confirmation. Each test scripts the server's answer with Army.Reply,
 * opens the infirmary with ten hurt through OpenInfirmary, presses buttons, waits for the cards to
 * change and checks the request sent. Leave then puts the shared role state back, since every test
 * of the collection runs on the same game.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class InfirmaryTests
{
    /// <summary>
    /// Ten footmen hurt, and the infirmary opened from the city: its cure tab shows them.
    /// </summary>
    static UI_BattalionMain OpenInfirmary()
    {
        // The second lambda is the condition waited on: hurt entry 1 appears in the battalion
        // model once the ten hurt have arrived.
        Army.Push(role => role.HurtCount.Add(1, 10), () => XSingleton<BattalionModel>.Singleton.hurtInfoCaches.ContainsKey(1));
        City.OpenBuilding<UI_Battalion>(BuildManager.Singleton.GetOneBuild(7));
        UI_BattalionMain cure = Play.Shown<UI_BattalionMain>();
        // The cards are filled after the window shows, so their count is waited for rather than
        // read at once.
        Play.Until(() => Cards(cure).Length == 1);
        Assert.Equal("Footmen", Army.Text(Cards(cure)[0], "head/Text"));
        Assert.Equal("10/10", Army.Text(Cards(cure)[0], "scrollbar/num/Text"));
        Assert.Equal("10/100", Army.Text(cure, "main/bottom/info/Text"));
        return cure;
    }

    static UI_BattalionMainCard[] Cards(UI_BattalionMain cure)
    {
        return cure.GetComponentsInChildren<UI_BattalionMainCard>();
    }

    static void Leave(params string[] scripted)
    {
        foreach (string request in scripted)
        {
            // A null script drops the answer a test set up, so it cannot reach a later test of the
            // collection.
            Play.Server.Script(request, null);
        }
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        // Restores the starting state of every test here (no hurt, 100 free footmen, 5000 of
        // resources 101 and 102) and waits for the hurt cache to be empty and the barracks to show
        // 100 free.
        Army.Push(role =>
        {
            role.HurtCountRm.Add(1, 0);
            role.Soldier.Add(1, new DiffSoldier { Free = 100 });
            role.Resource.Add(101, 5000);
            role.Resource.Add(102, 5000);
        }, () => XSingleton<BattalionModel>.Singleton.hurtInfoCaches.Count == 0 && XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 100);
    }

    [Fact]
    public void HurtSoldiersChosenInTheInfirmaryAreHealedForTheirCost()
    {
        City.Enter();
        // The answer to healing five: 5 hurt left, free footmen 100 + 5 = 105, resource 101 down
        // by 10 to 4990 and resource 102 down by 5 to 4995.
        Army.Reply("CTreatment", role =>
        {
            role.HurtCount.Add(1, 5);
            role.Soldier.Add(1, new DiffSoldier { Free = 105 });
            role.Resource.Add(101, 4990);
            role.Resource.Add(102, 4995);
        });
        UI_BattalionMain cure = OpenInfirmary();
        UI_BattalionMainCard card = Cards(cure)[0];
        // Each deduct lowers the chosen count by one: five clicks take 10/10 to 5/10, whose cost
        // in resource 101 reads 10.
        for (int i = 0; i < 5; i++)
        {
            Play.Click(card, "scrollbar/deduct");
        }
        Assert.Equal("5/10", Army.Text(card, "scrollbar/num/Text"));
        Assert.Equal("10", Army.Text(card, "cost/res1/Text"));
        Play.Click(card, "Button");

        // The list is rebuilt from the answer, so the wait looks for a new card object; the old
        // one would still show 5/10.
        Play.Until(() => Cards(cure).Length == 1 && Cards(cure)[0] != card);
        CTreatment sent = Play.Server.Last<CTreatment>();
        Assert.Equal((1, 5), (sent.Stype, sent.Count));
        Assert.Equal("5/5", Army.Text(Cards(cure)[0], "scrollbar/num/Text"));
        Assert.Equal(105, XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free);
        Leave("CTreatment");
    }

    [Fact]
    public void HealingAllTheHurtInTheInfirmaryEmptiesIt()
    {
        City.Enter();
        // Healing all ten: the hurt entry is removed and free footmen become 100 + 10 = 110.
        Army.Reply("CTreatmentAll", role =>
        {
            role.HurtCountRm.Add(1, 0);
            role.Soldier.Add(1, new DiffSoldier { Free = 110 });
        });
        UI_BattalionMain cure = OpenInfirmary();
        Play.Click(cure, "main/update_green");

        Play.Until(() => Cards(cure).Length == 0);
        CTreatmentAll sent = Play.Server.Last<CTreatmentAll>();
        Assert.Equal(10, sent.HurtMap[1]);
        Assert.True(cure.transform.Find("main/noBattalion").gameObject.activeSelf);
        Leave("CTreatmentAll");
    }

    [Fact]
    public void LettingTheHurtGoAfterTheConfirmationEmptiesTheInfirmary()
    {
        City.Enter();
        Army.Reply("CClearHurt", role => role.HurtCountRm.Add(1, 0));
        UI_BattalionMain cure = OpenInfirmary();
        Play.Click(cure, "main/update_red");
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        // The request goes out only after the confirmation dialog's OK.
        Assert.Null(Play.Server.Last<CClearHurt>());
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

        Play.Until(() => Cards(cure).Length == 0);
        Assert.NotNull(Play.Server.Last<CClearHurt>());
        // The hurt that are let go join no one, so the free footmen stay at 100.
        Assert.Equal(100, XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free);
        Leave("CClearHurt");
    }
}
