/*
 * Drives the city's army windows through the game client to check that each refused action shows
 * its notice and sends no request to the scripted server. A test enters the city and often pushes
 * a role change with Army.Push, waiting on the check given with it. It then clears the recorded
 * requests, clicks through the windows by their paths, and expects the notice and a null
 * Play.Server.Last of the request type. Tests close their dialogs and windows, and most push back
 * the values they changed, because the "Game" collection shares one client and xUnit runs its
 * tests one at a time.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// The army rules these tests cover: what the player may not do, and what the windows then do
/// instead of asking the server.
/// </summary>
[Collection("Game")]
public class ArmyRuleTests
{
    [Fact]
    public void AHeroAtThePlayersLevelIsNotLeveledUpAndTheNoticeSaysWhy()
    {
        City.Enter();
        // Level 3 is the cap the window shows as Lv.3/3, so the up button is refused with the
        // notice and no level-up dialog opens.
        Army.Push(role => role.HeroMap.Add(101, new DiffHero { Herolv = 3 }), () => XSingleton<HeroManager>.Singleton.GetHeroData(101).curLev == 3);
        UI_HeroInfo heroes = Army.OpenHeroes();
        Assert.Equal("Lv.3/3", Army.Text(heroes, "root/lvup/lv"));
        Play.Click(heroes, "root/lvup/upbtn");
        Army.Notice("A hero cannot pass your level.");
        Assert.Null(Play.Shown<UI_HeroUp>());
        City.CloseWindows();
        // Puts hero 101 back at level 1, the level ArmyTests expect it to show first.
        Army.Push(role => role.HeroMap.Add(101, new DiffHero { Herolv = 1 }), () => XSingleton<HeroManager>.Singleton.GetHeroData(101).curLev == 1);
    }

    [Fact]
    public void TrainingWithoutTheItemsSendsNothing()
    {
        City.Enter();
        // Clearing first means the null Last<CHeroEat> below can only come from this click sending
        // nothing.
        Play.Server.ClearRequests();
        UI_HeroInfo heroes = Army.OpenHeroes();
        Play.Click(heroes, "root/property/equipbtn");
        Play.Until(() => Play.Shown<UI_HeroEat>() != null);
        UI_HeroEat eat = Play.Shown<UI_HeroEat>();
        // 0/2 means none of the two items 40001 are held, so the training click below must be
        // refused.
        Assert.Equal("0/2", Army.Text(eat, "root/bg/down/40001/Text"));
        Play.Click(eat, "root/bg/training");
        Army.Notice("Not enough items.");
        Assert.Null(Play.Server.Last<CHeroEat>());
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
    }

    [Fact]
    public void ATalentIsNotRaisedWithoutTheFavorItCosts()
    {
        City.Enter();
        Play.Server.ClearRequests();
        Army.Push(role =>
        {
            // Favor 0 with talent 1001 unlocked at level 0 leaves nothing to pay for a raise, so
            // the strengthen click is refused.
            DiffHero hero = new DiffHero { Favor = 0 };
            hero.Talent.Add(1001, 0);
            role.HeroMap.Add(101, hero);
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).talent_data[1001].talent_curLev == 0);
        UI_HeroInfo heroes = Army.OpenHeroes();
        Play.Click(heroes, "root/property/smartbtn");
        Play.Until(() => Play.Shown<TalentCard>() != null);
        Army.ClickTalent(Play.Shown<TalentCard>(), "talentbg1", TalentBtn.t0);
        Play.Until(() => Play.Shown<UI_HeroTalent>() != null);
        Play.Click(Play.Shown<UI_HeroTalent>().m_strengthenbtn.gameObject);
        Army.Notice("Not enough favor.");
        Assert.Null(Play.Server.Last<CTalentUp>());
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        // TalentRm takes talent 1001 away again, which the check reads back as level -1.
        Army.Push(role =>
        {
            DiffHero hero = new DiffHero();
            hero.TalentRm.Add(1001, 0);
            role.HeroMap.Add(101, hero);
        }, () => XSingleton<HeroManager>.Singleton.GetHeroData(101).talent_data[1001].talent_curLev == -1);
    }

    [Fact]
    public void TheBarracksRecruitNoMoreThanTheirRoomAndNoneWhenFull()
    {
        City.Enter();
        // 198 free soldiers of type 1 leave room for 2 of the 200.
        Army.Push(role => role.Soldier.Add(1, new DiffSoldier { Free = 198 }), () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 198);
        UI_Barrack barrack = Army.OpenBarracks();
        Transform create = barrack.transform.Find("root/bg/ParentUI_GetSoldier/ParentUI_SoldierCreate");
        // Three add clicks ask for 3, one more than the room, so the count stops at 2.
        for (int i = 0; i < 3; i++)
        {
            Play.Click(create.Find("ParentUI_CreateSlider/UI_CreateNumAddBtn").gameObject);
        }
        // Room for 2 more of the 200 the barracks hold.
        Assert.Equal("2", Army.Text(create, "UI_CreateNumText"));
        City.CloseWindows();

        // At 200 free the barracks are full: the disabled slider is shown, and the create button
        // must send no CRecruitSoldier.
        Army.Push(role => role.Soldier.Add(1, new DiffSoldier { Free = 200 }), () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 200);
        barrack = Army.OpenBarracks();
        create = barrack.transform.Find("root/bg/ParentUI_GetSoldier/ParentUI_SoldierCreate");
        Assert.Equal("The barracks are full.", Army.Text(create, "UI_NotCreateText"));
        Assert.True(create.Find("ParentUI_NotCreateSlider").gameObject.activeSelf);
        Play.Server.ClearRequests();
        Play.Click(create.Find("UI_CreateBtn").gameObject);
        // A refused click gives nothing to wait on, so a few frames pass before checking that no
        // request went out.
        Play.Frames(3);
        Assert.Null(Play.Server.Last<CRecruitSoldier>());
        City.CloseWindows();
        // Restores 100 free soldiers for the tests that follow.
        Army.Push(role => role.Soldier.Add(1, new DiffSoldier { Free = 100 }), () => XSingleton<BarrackManager>.Singleton.SoldierMapSave[1].Free == 100);
    }

    [Fact]
    public void WhileATechIsResearchedAnotherIsNotStudiedAndItsLevelUpShowsTheBusyQueue()
    {
        City.Enter();
        Play.Server.ClearRequests();
        // Queue 4 is made busy with tech 101 from now until 600 later; the check waits until
        // TechManager reports 101 as the tech being researched.
        Army.Push(role => role.Queue.Add(4, new DiffCityQueue { State = 3, Buildid = 101, Starttime = City.Now, Finishtime = City.Now + 600 }),
            () => XSingleton<TechManager>.Singleton.techLevelUpId == 101);
        UI_Tech academy = Army.OpenAcademy();
        academy.transform.Find("classTechItem2").GetComponent<UI_TechPage>().OpenTechTree();
        Play.Until(() => academy.GetComponentsInChildren<UI_TechInfo>().Length == 2);
        // The second tech info in the opened tree is the walls, as the title assertion confirms.
        UI_TechInfo walls = academy.GetComponentsInChildren<UI_TechInfo>()[1];
        Assert.Equal("Walls", walls.transform.Find("title").GetComponent<UnityEngine.UI.Text>().text);
        walls.OpenLevelUpWin();
        Play.Until(() => Play.Shown<UI_TechLevelUp>() != null);
        UI_TechLevelUp levelUp = Play.Shown<UI_TechLevelUp>();
        // The first row is the template the requirement rows are copied from; the queue comes first.
        UI_TechLevelUpItem busy = levelUp.GetComponentsInChildren<UI_TechLevelUpItem>()[1];
        Assert.Equal("Researching", Army.Text(busy, "tip"));
        Assert.True(busy.transform.Find("speedup").gameObject.activeSelf);

        // With the queue busy, the green button sends no CUpTech and the level-up dialog stays
        // open.
        Play.Click(levelUp, "root/bg/notmax/down/greenBtn");
        Play.Frames(3);
        Assert.Null(Play.Server.Last<CUpTech>());
        Assert.NotNull(Play.Shown<UI_TechLevelUp>());
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        // Empties queue 4 again, zeroing its tech and times, so later tests find it free.
        Army.Push(role => role.Queue.Add(4, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 }),
            () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(4).state == WorkQueueStateEnum.StateEmpty);
    }

    [Fact]
    public void ABusyWorkshopBuildsNoOtherMachine()
    {
        City.Enter();
        Play.Server.ClearRequests();
        Army.Push(role =>
        {
            // Queue 5 is made busy with machine 502 while one item 70001 is held; the check waits
            // for both to reach the client.
            role.Queue.Add(5, new DiffCityQueue { State = 2, Buildid = 502, Starttime = City.Now, Finishtime = City.Now + 600 });
            role.Prop.Add(70001, 1);
        }, () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5).id == 502 && CodeHelper.GetPropNumByID(70001) == 1);
        UI_Machine workshop = Army.OpenWorkshop();
        Transform machine = workshop.transform.Find("root/bg/ParentUI_Operation");
        // Machine 501 is picked in the list before the build button opens its panel, whose own
        // build button is then refused.
        Play.Click(machine, "ParentUI_MachineList/Scroll/Viewport/MachineItemParent/501/OnClick");
        Play.Click(machine, "BuildBtn");
        Play.Until(() => Play.Shown<UI_CreateMachinePanel>() != null);
        Play.Click(Play.Shown<UI_CreateMachinePanel>(), "root/bg/Right/BuildBtn");
        Army.Notice("The workshop is busy.");
        Assert.Null(Play.Server.Last<CCreateMachine>());
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
        Army.Push(role =>
        {
            role.Queue.Add(5, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 });
            // Empties queue 5 and removes item 70001 again.
            role.PropRm.Add(70001, 0);
        }, () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(5).id == 0);
    }
}
