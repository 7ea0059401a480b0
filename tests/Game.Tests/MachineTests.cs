/*
 * Drives the workshop's machine actions: building and repairing through machine queue 5, finishing
 * a queued machine with diamonds, reforming values and keeping or dropping the offer, fitting a
 * part, and reading a machine's information. Each test enters the city, pushes the role state it
 * needs and waits for the client to show it, scripts the server's answer to the request under
 * test, then works the workshop's buttons and checks both the request sent and the window. At the
 * end it clears the scripted answer, closes the windows and pushes the state back, because the
 * game's managers are shared by every test of the collection.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class MachineTests
{
    [Fact]
    public void AMachineBuiltInTheWorkshopTakesItsPartsAndStartsTheMachineQueue()
    {
        City.Enter();
        // One of prop 70001 is given, and the push waits until the bag counts it.
        Army.Push(role => role.Prop.Add(70001, 1), () => CodeHelper.GetPropNumByID(70001) == 1);
        // The scripted answer puts machine 501 into queue 5 in state 2 for 60 seconds from now and
        // takes the prop away.
        Army.Reply("CCreateMachine", role =>
        {
            role.Queue.Add(5, new DiffCityQueue { State = 2, Buildid = 501, Starttime = City.Now, Finishtime = City.Now + 60 });
            role.PropRm.Add(70001, 0);
        });
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        // The game forgets no machine once the player has it: the ram is never built in a test.
        Assert.Equal(0, XSingleton<HeroManager>.Singleton.GetMachineData(501).haveHero);
        // Choosing the ram's item in the machine list is what fills the name title and shows the
        // build button.
        Play.Click(machine, "ParentUI_MachineList/Scroll/Viewport/MachineItemParent/501/OnClick");
        Assert.Equal("Ram Lv.1", Army.Text(machine, "NameTitle/titlebg/ShowMachineNameStr"));
        Assert.True(machine.Find("BuildBtn").gameObject.activeSelf);

        Play.Click(machine, "BuildBtn");
        Play.Until(() => Play.Shown<UI_CreateMachinePanel>() != null);
        UI_CreateMachinePanel create = Play.Shown<UI_CreateMachinePanel>();
        Assert.Equal("Ram", Army.Text(create, "root/bg/Common/MachineName"));
        Assert.Equal("100", Army.Text(create, "root/bg/Right/up/expend/need1/needNumTxt"));
        Assert.Equal("1", Army.Text(create, "root/bg/Right/up/expend/need4/color/needNumTxt"));
        // The panel's build button sends CCreateMachine; the queue state from the answer then
        // shows the countdown.
        Play.Click(create, "root/bg/Right/BuildBtn");

        // DistanceTime appears only once the answer has put the ram into the queue, so the request
        // and the hidden build button are checked after it.
        Play.Until(() => machine.Find("DistanceTime").gameObject.activeSelf);
        Assert.Equal(501, Play.Server.Last<CCreateMachine>().Machineid);
        Assert.Null(Play.Shown<UI_CreateMachinePanel>());
        Assert.False(machine.Find("BuildBtn").gameObject.activeSelf);
        Assert.True(machine.Find("BuildBtnParent").gameObject.activeSelf);

        // Empties queue 5 again and waits for its cached id to be 0, so the next test finds the
        // queue free; the ram itself was never built, as the answer only queued it.
        Play.Server.Script("CCreateMachine", null);
        City.CloseWindows();
        Army.Push(role => role.Queue.Add(5, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 }),
            () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5).id == 0);
    }

    [Fact]
    public void DiamondsFinishAMachineInTheWorkshopAtOnce()
    {
        City.Enter();
        // Queue 5 holds the catapult, 502, with 54 seconds left; the push waits until the build
        // manager's cache for queue 5 has that id.
        Army.Push(role => role.Queue.Add(5, new DiffCityQueue { State = 2, Buildid = 502, Starttime = City.Now, Finishtime = City.Now + 54 }),
            () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5).id == 502);
        // The answer empties the queue, gives the built catapult with endurance 100, and sets
        // resource 107 to 99, one below the 100 the cleanup restores, matching the one diamond the
        // request carries.
        Army.Reply("CSpeedUpMachine", role =>
        {
            role.Queue.Add(5, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 });
            role.Machines.Add(502, new DiffMachine { Machineid = 502, Machinelv = 1, Endurance = 100, Team = 10 });
            role.Resource.Add(107, 99);
        });
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        Assert.Equal("Catapult Lv.1", Army.Text(machine, "NameTitle/titlebg/ShowMachineNameStr"));
        // The diamond price is filled after the workshop opens, so it is waited for before the
        // finish button is pressed.
        Play.Until(() => Army.Text(machine, "DiaNum") == "1");
        Play.Click(machine, "BuildBtnParent/CompletionBtn");

        // The button group of a queued machine hides once the answer has emptied the queue.
        Play.Until(() => !machine.Find("BuildBtnParent").gameObject.activeSelf);
        CSpeedUpMachine sent = Play.Server.Last<CSpeedUpMachine>();
        Assert.Equal((502, 1), (sent.Machineid, sent.Diamond));
        Assert.Equal(1, XSingleton<HeroManager>.Singleton.GetMachineData(502).haveHero);
        Assert.Equal("100", Army.Text(machine, "DurabilityParent/DurabilityNumStr"));
        Assert.True(machine.Find("PartsBtn").gameObject.activeSelf);

        Play.Server.Script("CSpeedUpMachine", null);
        City.CloseWindows();
        // The catapult stays built for the later tests; only resource 107 is put back to 100.
        Army.Push(role => role.Resource.Add(107, 100), () => XSingleton<LoginManager>.Singleton.resource[107] == 100);
    }

    /// <summary>
    /// The catapult built, its five reformed values at 10, and its reform dialog opened from the
    /// workshop.
    /// </summary>
    static UI_ReformMachinePanel OpenReform()
    {
        // Five reformed values at 10 each; SpareChangeRm clears any offered change left from an
        // earlier test, so the dialog opens with no offer pending.
        Army.Push(role =>
        {
            DiffMachine catapult = new DiffMachine { Machineid = 502, Machinelv = 1, Endurance = 100, Team = 10 };
            for (int value = 1; value <= 5; value++)
            {
                catapult.Change.Add(value, 10);
                catapult.SpareChangeRm.Add(value, 0);
            }
            role.Machines.Add(502, catapult);
        }, () => XSingleton<HeroManager>.Singleton.GetMachineData(502).haveHero == 1 && XSingleton<HeroManager>.Singleton.GetMachineData(502).change.TryGetValue(1, out int first) && first == 10);
        Army.ReformDialog();
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        Assert.Equal("Catapult Lv.1", Army.Text(machine, "NameTitle/titlebg/ShowMachineNameStr"));
        Play.Click(machine, "ReformBtn");
        Play.Until(() => Play.Shown<UI_ReformMachinePanel>() != null);
        UI_ReformMachinePanel reform = Play.Shown<UI_ReformMachinePanel>();
        Assert.Equal("10", reform.LastValueArray[0].text);
        Assert.True(reform.ReformBtnParent.activeSelf);
        return reform;
    }

    /// <summary>
    /// The server's answer to a reform: the changes it offers to the first two values.
    /// </summary>
    static void ReformOffers()
    {
        // The offer: value 1 changes by +3 and value 2 by -1, with the values themselves left as
        // they are until saved.
        Army.Reply("CMachineReform", role =>
        {
            DiffMachine offer = new DiffMachine();
            offer.SpareChange.Add(1, 3);
            offer.SpareChange.Add(2, -1);
            role.Machines.Add(502, offer);
        });
    }

    [Fact]
    public void AMachinesReformOfferedAndSavedTakesItsNewValues()
    {
        City.Enter();
        ReformOffers();
        // Saving applies the offer, 10 + 3 = 13 and 10 - 1 = 9, and removes both offered changes.
        Army.Reply("CReformSave", role =>
        {
            DiffMachine saved = new DiffMachine();
            saved.Change.Add(1, 13);
            saved.Change.Add(2, 9);
            saved.SpareChangeRm.Add(1, 0);
            saved.SpareChangeRm.Add(2, 0);
            role.Machines.Add(502, saved);
        });
        UI_ReformMachinePanel reform = OpenReform();
        Play.Click(reform.ReformOnce.gameObject);

        // The save buttons show only once the offer has arrived.
        Play.Until(() => reform.SaveBtnParent.activeSelf);
        CMachineReform sent = Play.Server.Last<CMachineReform>();
        // One reform paid with resource 106.
        Assert.Equal((502, 1, 106), (sent.Machineid, sent.Count, sent.ResourcesType));
        // The first row shows the offered change, 3, and the value it would give, 10 + 3 = 13;
        // value 1 rises and value 2, at 10 - 1 = 9, falls.
        Assert.Equal("3", reform.SpareValueArray[0].text);
        Assert.Equal("13", reform.EndSpareChangeArray[0].text);
        Assert.True(reform.ValueUp[0].gameObject.activeSelf);
        Assert.True(reform.ValueDown[1].gameObject.activeSelf);
        Play.Click(reform.SaveBtn.gameObject);

        // The reform buttons come back once the save has been answered, and the kept values then
        // read 13 and 9.
        Play.Until(() => reform.ReformBtnParent.activeSelf);
        Assert.Equal(502, Play.Server.Last<CReformSave>().Machineid);
        Assert.Equal("13", reform.LastValueArray[0].text);
        Assert.Equal("9", reform.LastValueArray[1].text);

        Play.Server.Script("CMachineReform", null);
        Play.Server.Script("CReformSave", null);
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
    }

    [Fact]
    public void AMachinesReformOfferedAndAbandonedKeepsItsValues()
    {
        City.Enter();
        ReformOffers();
        // Dropping the offer removes only the offered changes; the values stay at 10.
        Army.Reply("CReformAbandon", role =>
        {
            DiffMachine abandoned = new DiffMachine();
            abandoned.SpareChangeRm.Add(1, 0);
            abandoned.SpareChangeRm.Add(2, 0);
            role.Machines.Add(502, abandoned);
        });
        UI_ReformMachinePanel reform = OpenReform();
        Play.Click(reform.ReformOnce.gameObject);
        Play.Until(() => reform.SaveBtnParent.activeSelf);
        Play.Click(reform.NotSaveBtn.gameObject);

        Play.Until(() => reform.ReformBtnParent.activeSelf);
        Assert.Equal(502, Play.Server.Last<CReformAbandon>().Machineid);
        Assert.Equal("10", reform.LastValueArray[0].text);
        Assert.Equal("10", reform.LastValueArray[1].text);
        // With no offer left, the first row's offered change is hidden.
        Assert.False(reform.SpareParentArray[0].activeSelf);

        Play.Server.Script("CMachineReform", null);
        Play.Server.Script("CReformAbandon", null);
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
    }

    [Fact]
    public void APartChosenForASlotOfTheMachineIsFittedAfterTheConfirmation()
    {
        City.Enter();
        // The built catapult and two of part 80001.
        Army.Push(role =>
        {
            role.Machines.Add(502, new DiffMachine { Machineid = 502, Machinelv = 1, Endurance = 100, Team = 10 });
            role.Parts.Add(80001, 2);
        }, () => XSingleton<HeroManager>.Singleton.GetMachineData(502).haveHero == 1 && XSingleton<BagManager>.Singleton.part.ContainsKey(80001));
        // Fitting part 80001 into slot 1 with durability 50 leaves one of the two parts in the
        // bag.
        Army.Reply("CMachineAssembling", role =>
        {
            DiffMachine fitted = new DiffMachine();
            fitted.Groove.Add(1, 80001);
            fitted.Durable.Add(1, 50);
            role.Machines.Add(502, fitted);
            role.Parts.Add(80001, 1);
        });
        Army.PartsDialog();
        UI_Machine workshop = Army.OpenWorkshop();
        Play.Click(workshop, "root/bg/ParentUI_Operation/PartsBtn");
        Play.Until(() => Play.Shown<UI_PartMachinePanel>() != null);
        UI_PartMachinePanel parts = Play.Shown<UI_PartMachinePanel>();
        Assert.Equal("Empty", parts.LeftPartInfoName[0].text);
        // The part on offer is filled in after the panel shows, so its name is waited for.
        Play.Until(() => parts.TargetPartName.text == "Gear");
        Assert.Equal("Attack + 10", parts.TargetPartInfoStr.text);

        // Selects slot 1, the first slot on the left, which then receives the part.
        Play.Click(parts.LeftPartItemCtrlArray[0].SelectBtn.gameObject);
        Play.Click(parts.PartsBtn.gameObject);
        Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
        // The request goes out only after the confirmation dialog's OK.
        Assert.Null(Play.Server.Last<CMachineAssembling>());
        Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");

        // Slot 1 shows its number with the fitted part's name once the answer has arrived.
        Play.Until(() => parts.LeftPartInfoName[0].text == "1、Gear");
        CMachineAssembling sent = Play.Server.Last<CMachineAssembling>();
        // The request names the machine, the part and slot 1.
        Assert.Equal((502, 80001, 1), (sent.Machineid, sent.Partsid, sent.Grooveid));
        Assert.Equal("Attack + 10", parts.LeftPartInfoStr[0].text);

        Play.Server.Script("CMachineAssembling", null);
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        // The game takes no part off a machine: the fitted gear stays for the rest of the run.
        Army.Push(role => role.PartsRm.Add(80001, 0), () => !XSingleton<BagManager>.Singleton.part.ContainsKey(80001));
    }

    [Fact]
    public void AMachinesInformationShowsItsValuesWithWhatItsReformAdds()
    {
        City.Enter();
        // The catapult with a reformed defence value of 10 on HeroAttType.moreDef.
        Army.Push(role =>
        {
            DiffMachine catapult = new DiffMachine { Machineid = 502, Machinelv = 1, Endurance = 100, Team = 10 };
            catapult.Change.Add(HeroAttType.moreDef, 10);
            role.Machines.Add(502, catapult);
        }, () => XSingleton<HeroManager>.Singleton.GetMachineData(502).haveHero == 1 && XSingleton<HeroManager>.Singleton.GetMachineData(502).change.ContainsKey(HeroAttType.moreDef));
        Army.MachineInfoDialog();
        UI_Machine workshop = Army.OpenWorkshop();
        Play.Click(workshop, "root/bg/ParentUI_Operation/CareBtn");
        Play.Until(() => Play.Shown<UI_MachineInfoPanel>() != null);
        UI_MachineInfoPanel info = Play.Shown<UI_MachineInfoPanel>();

        Assert.Equal("A catapult that throws stones", info.MachineDes.text);
        Assert.Equal(new[] { "33", "11", "110" }, new[] { info.RightDownInfoTextArray[0].text, info.RightDownInfoTextArray[1].text, info.RightDownInfoTextArray[2].text });
        // The defence row's addition shows the +10 from the reform.
        Assert.Equal("+10", info.AdditionStrArray[1].text);

        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        // Removes the reformed defence value again and waits until the catapult no longer has it.
        Army.Push(role =>
        {
            DiffMachine catapult = new DiffMachine();
            catapult.ChangeRm.Add(HeroAttType.moreDef, 0);
            role.Machines.Add(502, catapult);
        }, () => !XSingleton<HeroManager>.Singleton.GetMachineData(502).change.ContainsKey(HeroAttType.moreDef));
    }

    [Fact]
    public void ABrokenMachineIsRepairedInTheWorkshopThroughTheMachineQueue()
    {
        City.Enter();
        // The catapult broken, at endurance 0, and one of prop 70001 to pay for its repair.
        Army.Push(role =>
        {
            role.Machines.Add(502, new DiffMachine { Machineid = 502, Machinelv = 1, Endurance = 0, Team = 10 });
            role.Prop.Add(70001, 1);
        }, () => XSingleton<HeroManager>.Singleton.GetMachineData(502).haveHero == 1 && XSingleton<HeroManager>.Singleton.GetMachineData(502).endurance == 0 && CodeHelper.GetPropNumByID(70001) == 1);
        // A repair is sent as the same CCreateMachine request as a build, and its answer queues
        // the catapult for 60 seconds.
        Army.Reply("CCreateMachine", role =>
        {
            role.Queue.Add(5, new DiffCityQueue { State = 2, Buildid = 502, Starttime = City.Now, Finishtime = City.Now + 60 });
            role.PropRm.Add(70001, 0);
        });
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        Assert.Equal("Catapult Lv.1", Army.Text(machine, "NameTitle/titlebg/ShowMachineNameStr"));
        // With endurance 0 the build button reads Repair, and the parts button is hidden.
        Assert.Equal("Repair", Army.Text(machine, "BuildBtn/Text"));
        Assert.False(machine.Find("PartsBtn").gameObject.activeSelf);

        Play.Click(machine, "BuildBtn");
        Play.Until(() => Play.Shown<UI_CreateMachinePanel>() != null);
        UI_CreateMachinePanel repair = Play.Shown<UI_CreateMachinePanel>();
        Assert.Equal("Repair", Army.Text(repair, "root/bg/Right/BuildBtn/Text"));
        Play.Click(repair, "root/bg/Right/BuildBtn");

        Play.Until(() => machine.Find("DistanceTime").gameObject.activeSelf);
        Assert.Equal(502, Play.Server.Last<CCreateMachine>().Machineid);
        Assert.False(machine.Find("BuildBtn").gameObject.activeSelf);

        Play.Server.Script("CCreateMachine", null);
        City.CloseWindows();
        // Empties the queue and gives back endurance 100, waiting for both, so later tests find
        // the catapult whole and the queue free.
        Army.Push(role =>
        {
            role.Queue.Add(5, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 });
            role.Machines.Add(502, new DiffMachine { Endurance = 100 });
        }, () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5).id == 0 && XSingleton<HeroManager>.Singleton.GetMachineData(502).endurance == 100);
    }
}
