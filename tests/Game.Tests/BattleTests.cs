/*
 * Tests that drive the game through the Play harness. Each test scripts the fake server's replies
 * to the requests it expects, clicks through the windows, waits with Play.Until for the UI or a
 * manager to reach a state, and checks what was sent with Play.Server.Last. The Battle helpers set
 * up the player's role (WithArena, LogInWith), build the battle reports, and read what the battle
 * scene shows. A finally block removes each test's scripts, and most tests also call Battle.Fresh
 * so the next test starts in the city after a logout.
 */
using System.Linq;
using BattleSystem;
using Gameplay;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One xUnit collection, so these tests never run at the same time as others in it; they share one
/// game, its singletons and the scripted server.
/// </summary>
[Collection("Game")]
public class BattleTests
{
    /// <summary>
    /// The CArenaInfo reply the arena tests use: rank 3 and one rival, id 20001. Its name "Rival"
    /// is what the tests wait for on the first card to know the list has arrived.
    /// </summary>
    static SArenaInfo Rivals()
    {
        SArenaInfo info = new SArenaInfo { Rank = 3, Terrain = 1 };
        info.BeatRole.Add(new ArenaRole { Id = 20001, Name = "Rival", Union = "Wolves", Fight = 500, Score = 1200, Icon = "head2" });
        return info;
    }

    /// <summary>
    /// Plays the whole report from Battle.Report(7, 102) and checks each round's effect in order,
    /// so the waits below must follow the rounds as the report sets them.
    /// </summary>
    [Fact]
    public void ChallengingAnArenaRivalPlaysTheBattleReportToTheEndScreenAndBackToTheArena()
    {
        // Logs in again with build 10 (model 1041) and returns that building.
        Build building = Battle.WithArena();
        Play.Server.Script("CArenaInfo", (id, body) => new IMessage[] { Rivals() });
        // Every challenge gets the same five-round report, won by the player (win 1).
        Play.Server.Script("CArenaBattle", (id, body) => new IMessage[] { new SGetBattleReport { Report = Battle.Report(7, 102) } });
        try
        {
            UI_Pvp arena = City.OpenBuilding<UI_Pvp>(building);
            // The rivals of the arena's reply are listed on cards named by their place.
            Transform card = arena.transform.Find("root/bg/infoPanel/0");
            // The card exists before the reply arrives, so the test waits for its title rather
            // than for the window.
            Play.Until(() => card.Find("contentBg/up/titleBg/Text").GetComponent<Text>().text == "Rival");

            Play.Click(card, "contentBg/down/Button");
            Play.Until(Battle.InBattle);
            // The challenge request carries the id of the rival on the clicked card.
            Assert.Equal(20001, Play.Server.Last<CArenaBattle>().Id);
            UI_Battle window = Play.Shown<UI_Battle>();
            Assert.Equal("Player10001", window.transform.Find("up/lefthead/name").GetComponent<Text>().text);
            Assert.Equal("Rival", window.transform.Find("up/righthead/name").GetComponent<Text>().text);
            // In the report, units with negative numbers are the player's heroes and units with
            // positive numbers are the enemy's.
            Assert.Equal(new Vector3(32, 0, 27), Battle.Unit(-1).transform.position);
            Assert.Equal(new Vector3(64, 0, 7), Battle.Unit(1).transform.position);
            // Three soldiers come from Soldier = 3 in the enemy's round 0 step.
            Assert.Equal(3, Battle.Unit(1).soldiers.Count);

            // Round 1: the skill's hit floats over the rival and its bar drops to 70.
            Play.Until(() => Battle.FloatingWords().Contains("- -3 -0"));
            // The slider's value is the hp itself, not a fraction. Round 1's step and the Hp entry
            // for side 1 both give 70: 100 at the start minus the skill's 30.
            Slider rightHp = window.transform.Find("up/rightbg/hp").GetComponent<Slider>();
            Assert.Equal(70, rightHp.value);
            // Round 2: the rival's buff shows on its head, the critical hit floats.
            Play.Until(() => Battle.BuffIcons(1).Contains("buff1"));
            // The critical hit (Special = 1) floats as the single word "22", not as digits of
            // damage.
            Play.Until(() => Battle.FloatingWords().Contains("22"));
            // Round 3: two of the rival's three soldiers fall; hero 101's mp is full.
            Play.Until(() => Battle.Unit(1).soldiers.Count(s => s != null) == 1);
            // The mp bar reads 500, the Mp of hero 101's round 3 step.
            Assert.Equal(500, Battle.Manager.battleHeros[-1].headInstance.transform.Find("mp").GetComponent<Slider>().value);
            // Round 4: the rival dies; then the victory screen.
            Play.Until(() => Battle.Unit(1).isDie);
            Play.Until(() => Battle.EndScreen() != null);
            // ui_inte03 is the victory effect, chosen because the report has win 1.
            Assert.Equal("ui_inte03", Battle.EndScreen());
            // Round 4's Hp entry for side 1 is 0.
            Assert.Equal(0, rightHp.value);
            Assert.False(Battle.Unit(-1).isDie);

            // Leaving the battle returns to the city with the arena window open again.
            Play.Click(window, "up/blackBtn");
            Play.Until(() => XSingleton<SceneManager>.Singleton.GetCurrentScene() is CityScene && Play.Shown<UI_Pvp>() != null);
            // Closes the arena so no window is left open for the cleanup.
            Play.Click(Play.Shown<UI_Pvp>(), "root/blackBtn");
        }
        finally
        {
            Play.Server.Script("CArenaInfo", null);
            Play.Server.Script("CArenaBattle", null);
            // Logs out and back in, which clears the arena building, the windows and the battle
            // state this test left.
            Battle.Fresh();
        }
    }

    /// <summary>
    /// Walks the arena's three tabs in turn: the rival list with its refresh, the score gifts, and
    /// the log.
    /// </summary>
    [Fact]
    public void TheArenaListsItsRivalsRefreshesThemClaimsAReachedScoreGiftAndShowsTheLog()
    {
        Build building = Battle.WithArena();
        Play.Server.Script("CArenaInfo", (id, body) => new IMessage[] { Rivals() });
        // The refresh: the arena's time of refresh changes, then a new list comes.
        Play.Server.Script("CRefreshArena", (id, body) => new IMessage[]
        {
            new SDiff { Reqid = id, Role = new DiffRole { Arena = new DiffArenaInfo { ArenaTime = LoginManager.Singleton.serverTime } } },
            new SArenaInfo { Rank = 3, Terrain = 1, BeatRole = { new ArenaRole { Id = 20002, Name = "Newcomer", Fight = 300, Score = 1100, Icon = "head3" } } },
        });
        // Echoes the gift id parsed from the request body into ArenaScoreGift, so whichever gift
        // is clicked comes back as claimed.
        Play.Server.Script("CArenaScoreGift", (id, body) => new IMessage[]
        {
            new SDiff { Reqid = id, Role = new DiffRole { Arena = new DiffArenaInfo { ArenaScoreGift = { CArenaScoreGift.Parser.ParseFrom(body).Id } } } },
        });
        try
        {
            UI_Pvp arena = City.OpenBuilding<UI_Pvp>(building);
            Transform info = arena.transform.Find("root/bg/infoPanel");
            Play.Until(() => info.Find("0/contentBg/up/titleBg/Text").GetComponent<Text>().text == "Rival");
            // "3" is the Rank of the CArenaInfo reply.
            Assert.Equal("3", info.Find("left/info/count3/Text").GetComponent<TMPro.TextMeshProUGUI>().text);
            Assert.Equal("1200", info.Find("left/info/count1/Text").GetComponent<TMPro.TextMeshProUGUI>().text);
            // Before any refresh, the timer label reads "Refresh".
            Assert.Equal("Refresh", info.Find("right/down/time").GetComponent<Text>().text);

            Play.Click(info, "right/down/changeBtn");
            Play.Until(() => info.Find("0/contentBg/up/titleBg/Text").GetComponent<Text>().text == "Newcomer");
            Assert.NotNull(Play.Server.Last<CRefreshArena>());
            // The refresh's diff was applied: the manager's arenaTime now equals the time the
            // script put in it.
            Assert.Equal(PVPManager.Singleton.arenaTime, LoginManager.Singleton.serverTime);
            // With a refresh time set, the label shows a countdown instead of "Refresh".
            Assert.NotEqual("Refresh", info.Find("right/down/time").GetComponent<Text>().text);

            // Score 1200 reached Bronze (1000), not Silver (2000): only Bronze can be claimed.
            Play.Click(arena, "root/bg/tabList/tab2");
            Transform rewards = arena.transform.Find("root/bg/rewardPanel");
            Assert.True(rewards.gameObject.activeSelf);
            Assert.Equal("Bronze", rewards.Find("0/bg/icon/Text").GetComponent<Text>().text);
            Assert.Equal("Silver", rewards.Find("1/bg/icon/Text").GetComponent<Text>().text);
            Play.Click(rewards, "0/bg/Button");
            // Waits until the diff has marked gift 1 as claimed and the wait window is gone, so
            // the list has been redrawn.
            Play.Until(() => PVPManager.Singleton.arenaScoreGift.Contains(1) && Play.Shown<UI_Wait>() == null);
            // Bronze, the first row before the claim, is gift 1.
            Assert.Equal(1, Play.Server.Last<CArenaScoreGift>().Id);
            // The claimed gift moves behind the ones still to claim.
            Assert.Equal("Silver", rewards.Find("0/bg/icon/Text").GetComponent<Text>().text);
            Assert.Equal("Bronze", rewards.Find("1/bg/icon/Text").GetComponent<Text>().text);
            Assert.Equal("Claimed", rewards.Find("1/bg/Button/Text").GetComponent<TMPro.TextMeshProUGUI>().text);

            Play.Click(arena, "root/bg/tabList/tab3");
            Transform log = arena.transform.Find("root/bg/notePanel");
            Assert.Equal("Hunter", log.Find("0/bg/player/hisNameBg/Text").GetComponent<Text>().text);
            Assert.Equal("Score: 15", log.Find("0/bg/right/jifen").GetComponent<TMPro.TextMeshProUGUI>().text);
            // Opening the log tab clears the manager's flag for new log entries.
            Assert.False(PVPManager.Singleton.haveNewArenaLog);

            Play.Click(arena, "root/blackBtn");
            // The test ends with the arena closed, before the cleanup logs out.
            Play.Until(() => Play.Shown<UI_Pvp>() == null);
        }
        finally
        {
            Play.Server.Script("CArenaInfo", null);
            Play.Server.Script("CRefreshArena", null);
            Play.Server.Script("CArenaScoreGift", null);
            Battle.Fresh();
        }
    }

    /// <summary>
    /// Buys the Attack buff (buff id 2) through its confirm dialog and checks that the diff's end
    /// time and diamonds reach the window.
    /// </summary>
    [Fact]
    public void BuyingABossBuffAfterItsConfirmSendsCBuyBuffAndItsDiffShowsTheBuffRunning()
    {
        Battle.Fresh();
        // 28800 seconds is 8 hours, the duration the buff's text gives.
        int until = LoginManager.Singleton.serverTime + 28800;
        Play.Server.Script("CBuyBuff", (id, body) => new IMessage[]
        {
            new SDiff { Reqid = id, Role = new DiffRole { LordBuff = { { 2, until } }, Resource = { { 107, 70 } } } },
        });
        try
        {
            Play.CityButton(UI_CityBtn.CityBtn.Buff);
            Play.Until(() => Play.Shown<UI_BossBuff>() != null);
            UI_BossBuff window = Play.Shown<UI_BossBuff>();
            // Two items in the grid; the one at index 1 is Attack.
            Play.Until(() => window.ParentUI_ItemGrid.transform.childCount == 2);
            BuffItemCtrl attack = window.ParentUI_ItemGrid.transform.GetChild(1).GetComponent<BuffItemCtrl>();
            Assert.Equal("Attack", attack.BuffName.text);
            Assert.Equal("Attack +10% for 8 hours.", attack.InfoTxt.text);
            Assert.Equal("30", attack.BuyNeedMoney.text);
            Assert.Equal("Activate", attack.BtnText.text);

            // The buy button only opens the confirm dialog; nothing is sent until OK is clicked.
            Play.Click(attack.BuyBtn.gameObject);
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            UI_Common2Tip confirm = Play.Shown<UI_Common2Tip>();
            Assert.Equal("Buy Attack for 30 diamonds, lasting 8 hours?", confirm.transform.Find("root/bg/infoImg/infoTxt").GetComponent<Text>().text);
            Play.Click(confirm, "root/bg/okBtn");
            // Waits for the request and for the wait window to close, which is when the reply's
            // diff has been applied.
            Play.Until(() => Play.Server.Last<CBuyBuff>() != null && Play.Shown<UI_Wait>() == null);
            Assert.Equal(2, Play.Server.Last<CBuyBuff>().Buffid);

            // LordBuffMap holds the buff's end time, keyed by buff id.
            Assert.Equal(until, BossBuffManager.Singleton.LordBuffMap[2]);
            // A running buff's button changes from "Activate" to "Speed up" and shows its
            // remaining time.
            Assert.Equal("Speed up", attack.BtnText.text);
            Assert.True(attack.OverTime.gameObject.activeSelf);
            // The remaining time is worked out from the end time minus the current server time,
            // 28800 seconds right after the purchase.
            Assert.Equal(CodeHelper.ConvertTimeToHours(until - LoginManager.Singleton.serverTime), attack.OverTime.text);
            Assert.Equal(70, CodeHelper.GetDiamond());

            Play.Click(window.backBtn.gameObject);
            Play.Until(() => Play.Shown<UI_BossBuff>() == null);
        }
        finally
        {
            // The only cleanup is the script; the test called Fresh itself at its start.
            Play.Server.Script("CBuyBuff", null);
        }
    }

    /// <summary>
    /// Sweeps monster 0 once. The reply's SBattleStage carries the drops and the following SDiff
    /// carries the stamina and resource changes, and no battle scene is entered.
    /// </summary>
    [Fact]
    public void SweepingABeatenCityMonsterSendsCBattleStageAndListsTheDropsOfTheReply()
    {
        // Monster 0 of stage 1 is beaten: monster 1 is the one to beat.
        Battle.LogInWith(new DiffRole { StageMonster = 1 });
        Play.Server.Script("CBattleStage", (id, body) => new IMessage[]
        {
            new SBattleStage { Gifts = { new DropBean { Drop = { 1 } } } },
            new SDiff { Reqid = id, Role = new DiffRole { Attrs = { { AttrType.POWER, 94 } }, Resource = { { 106, 1100 } } } },
        });
        try
        {
            CityMonsterManager monsters = CityMonsterManager.Singleton;
            // curMonster0 is set once the city's monsters have been placed.
            Play.Until(() => monsters.curMonster0 != null);
            UI_CityMonster menu = Battle.ChooseMonster(monsters.curMonster0);
            Assert.Equal("Goblin", menu.transform.Find("name").GetComponent<Text>().text);
            // The sweep button shows because monster 0 is beaten; on the fresh seed it is hidden.
            Assert.True(menu.transform.Find("sweep").gameObject.activeSelf);
            Play.Click(menu, "sweep");
            Play.Until(() => Play.Shown<UI_CityMonsterSweep>() != null);
            UI_CityMonsterSweep sweep = Play.Shown<UI_CityMonsterSweep>();
            // Must run after the dialog opens and before the sweep, so the list has a row with
            // slots to fill when the drops arrive.
            Battle.GiveSweepRowItsSlots(sweep);

            Play.Click(sweep, "root/bg/sweep1");
            // GifsNum counts the drops of the reply, one here.
            Play.Until(() => monsters.GifsNum == 1 && Play.Shown<UI_Wait>() == null && CodeHelper.GetAttrsNumByType(AttrType.POWER) == 94);
            CBattleStage sent = Play.Server.Last<CBattleStage>();
            // Stage 1 and monster 0 are the beaten monster's; Sweep 1 is the one-sweep button.
            Assert.Equal(1, sent.Stageid);
            Assert.Equal(0, sent.Monster);
            Assert.Equal(1, sent.Sweep);
            SuperScrollView.LoopListView2 list = sweep.GetComponentInChildren<SuperScrollView.LoopListView2>();
            Assert.Equal(1, list.ItemTotalCount);
            // The row of sweep 1 shows its drop: 100 gold (drop 1).
            Transform row = list.GetShownItemByIndex(0).transform;
            Assert.Equal("Sweep 1  Rewards", row.Find("title").GetComponent<TMPro.TextMeshProUGUI>().text);
            Assert.Equal("100", row.Find("updrops0/Text").GetComponent<TMPro.TextMeshProUGUI>().text);
            // One drop fills the first slot of the upper pair and hides the second.
            Assert.True(row.Find("updrops0").gameObject.activeSelf);
            Assert.False(row.Find("updrops1").gameObject.activeSelf);
            Assert.Equal(new[] { 1 }, monsters.GetGifsByIndex(0).Drop);
            // A sweep gives its drops without a battle, so the scene stays the city.
            Assert.IsType<CityScene>(XSingleton<SceneManager>.Singleton.GetCurrentScene());

            Play.Click(sweep, "root/bg/close");
            Play.Until(() => Play.Shown<UI_CityMonsterSweep>() == null);
            // Closing the dialog empties the manager's drop list.
            Assert.Equal(0, monsters.GifsNum);
        }
        finally
        {
            Play.Server.Script("CBattleStage", null);
            Battle.Fresh();
        }
    }

    /// <summary>
    /// The tip comes from the game itself: the test waits for it, then checks that no CBattleStage
    /// was sent.
    /// </summary>
    [Fact]
    public void TenSweepsWithStaminaForOneButNotTenAreNotSent()
    {
        // A VIP 1 player (ten sweeps open, no stamina purchases left) with 30 stamina: a sweep
        // costs 6, ten cost the 60 the button shows.
        Battle.LogInWith(new DiffRole { StageMonster = 1, Vip = 1, Attrs = { { AttrType.POWER, 30 } } });
        try
        {
            CityMonsterManager monsters = CityMonsterManager.Singleton;
            Play.Until(() => monsters.curMonster0 != null);
            UI_CityMonster menu = Battle.ChooseMonster(monsters.curMonster0);
            Play.Click(menu, "sweep");
            Play.Until(() => Play.Shown<UI_CityMonsterSweep>() != null);
            UI_CityMonsterSweep sweep = Play.Shown<UI_CityMonsterSweep>();
            // Ten sweeps at 6 stamina each: 10 × 6 = 60, twice the 30 the player has.
            Assert.Equal("60", sweep.transform.Find("root/bg/tili60").GetComponent<TMPro.TextMeshProUGUI>().text);
            // Clears the recorded requests so the check below only covers the click that follows.
            Play.Server.ClearRequests();

            Play.Click(sweep, "root/bg/sweep10");
            Play.Until(() => World.Notices().Contains("Not enough stamina, and no purchases left today."));
            // Lets a few more frames pass, so a request sent late would still be caught by the
            // check.
            Play.Frames(10);
            Assert.Null(Play.Server.Last<CBattleStage>());
            Play.Click(sweep, "root/bg/close");
        }
        finally
        {
            Battle.Fresh();
        }
    }

    /// <summary>
    /// Follows the guide from its start: the world map button opens the guide's own map, an
    /// expedition marches out, and its dialog starts the guide's battle.
    /// </summary>
    [Fact]
    public void InTheGuideTheWorldMapButtonOpensTheGuideMapWhoseExpeditionEndsInItsBattleAndTheGuidesEndScreen()
    {
        // A player at the start of the guide (step 0).
        Battle.LogInWith(new DiffRole { Guide = 0 });
        // Must run before the battle window is first made from its prefab, so the window carries
        // UI_GuideBattleEnd.
        Battle.GiveBattleWindowItsGuideButton();
        // The guide's battle uses CBattle and an enemy of type 105, not the stage or arena
        // requests.
        Play.Server.Script("CBattle", (id, body) => new IMessage[] { new SBattle { Report = Battle.Report(105, 50001) } });
        try
        {
            Assert.True(GuideManager.isGuide);
            Play.CityButton(UI_CityBtn.CityBtn.BigMap);
            Play.Until(() => XSingleton<SceneManager>.Singleton.GetCurrentScene() is GuideMapScene && Play.Shown<UI_GuideMap>() != null);
            UI_GuideMap map = Play.Shown<UI_GuideMap>();
            Assert.Equal("Bandit", map.transform.Find("quan/q/bg/name").GetComponent<Text>().text);
            // "0/4" counts the teams out of four that are marching.
            Assert.Equal("0/4", map.transform.Find("teams/teamnum").GetComponent<TMPro.TextMeshProUGUI>().text);

            // The expedition: the team marches out to the bandits and back in five seconds.
            Play.Click(map, "quan/q/expedition");
            Assert.True(map.transform.Find("teamReady").gameObject.activeSelf);
            Play.Click(map, "teamReady/root/Button (1)");
            // The team just sent makes it "1/4".
            Assert.Equal("1/4", map.transform.Find("teams/teamnum").GetComponent<TMPro.TextMeshProUGUI>().text);
            // The dialog over the bandits shows when the team is back, and the count returns to
            // "0/4".
            Play.Until(() => map.transform.Find("quan/q/dialog").gameObject.activeSelf, 900);
            Assert.Equal("0/4", map.transform.Find("teams/teamnum").GetComponent<TMPro.TextMeshProUGUI>().text);

            Play.Click(map, "quan/q/dialog");
            Play.Until(Battle.InBattle);
            Assert.NotNull(Play.Server.Last<CBattle>());
            UI_Battle window = Play.Shown<UI_Battle>();
            // The enemy's name in the battle window is the one the map showed.
            Assert.Equal("Bandit", window.transform.Find("up/righthead/name").GetComponent<Text>().text);
            Play.Until(() => Battle.Unit(1).isDie);
            Play.Until(() => Battle.EndScreen() != null);
            Assert.Equal("ui_inte03", Battle.EndScreen());
            // The guide's end screen: its button over the leave button, its hand pointing.
            Transform guide = window.transform.Find("up/blackBtn/guideBtn");
            Assert.True(guide.gameObject.activeSelf);
            // The hand's sprite is set by its animation, so the test waits for one and then
            // accepts either of two frames.
            Play.Until(() => guide.Find("anim").GetComponent<Image>().sprite != null);
            Assert.Contains(guide.Find("anim").GetComponent<Image>().sprite.name, new[] { "dianxia", "zhengchang" });

            Play.Click(window, "up/blackBtn");
            // Entered also waits until the scene change is fully over before the map is clicked.
            Play.Until(() => Battle.Entered<GuideMapScene>() && Play.Shown<UI_GuideMap>() != null);
            Play.Click(Play.Shown<UI_GuideMap>(), "btn/left/city");
            // The guide map's city button takes the player back to the city.
            Play.Until(() => XSingleton<SceneManager>.Singleton.GetCurrentScene() is CityScene);
        }
        finally
        {
            Play.Server.Script("CBattle", null);
            Battle.Fresh();
        }
    }

    /// <summary>
    /// Attacks monster 0 from the fresh seed: first its info window, then the team window, whose
    /// attack saves team 6 and starts the stage's battle. Leaving the battle shows the reward in
    /// the city.
    /// </summary>
    [Fact]
    public void ACityMonsterLookedAtThenAttackedFromItsTeamWindowPlaysTheStagesBattleAndShowsItsReward()
    {
        Battle.Fresh();
        // Must run before the team window is first made, so its unit buttons and badges exist.
        Battle.GiveTeamWindowItsParts();
        // The stage's battle report and drop, then the diff of the stage won: monster 1 is next.
        Play.Server.Script("CBattleStage", (id, body) => new IMessage[]
        {
            new SBattleStage { Report = Battle.Report(107, 50001), Gifts = { new DropBean { Drop = { 1 } } } },
            new SDiff { Role = new DiffRole { StageMonster = 1, Attrs = { { AttrType.POWER, 94 } } } },
        });
        try
        {
            CityMonsterManager monsters = CityMonsterManager.Singleton;
            Play.Until(() => monsters.curMonster0 != null);
            UI_CityMonster menu = Battle.ChooseMonster(monsters.curMonster0);
            // Monster 0 is not yet beaten on the fresh seed, so it cannot be swept.
            Assert.False(menu.transform.Find("sweep").gameObject.activeSelf);
            // A look at it first: its name, power and drop.
            Play.Click(menu, "look");
            Play.Until(() => Play.Shown<UI_MonsterInfo>() != null);
            UI_MonsterInfo info = Play.Shown<UI_MonsterInfo>();
            Play.Until(() => info.transform.Find("root/bg/name").GetComponent<TMPro.TextMeshProUGUI>().text == "Goblin");
            Assert.Equal("Power：100", info.transform.Find("root/bg/fight").GetComponent<TMPro.TextMeshProUGUI>().text);
            // Drop 1 fills one colour slot of the monster's drop and leaves the second hidden.
            Assert.True(info.transform.Find("root/bg/Image/drop/color1").gameObject.activeSelf);
            Assert.False(info.transform.Find("root/bg/Image/drop/color2").gameObject.activeSelf);
            Play.Click(info, "root/bg/close");
            Play.Until(() => Play.Shown<UI_MonsterInfo>() == null);

            // The monster is chosen again so that its menu is the one shown when "attack" is
            // clicked.
            menu = Battle.ChooseMonster(monsters.curMonster0);
            Play.Click(menu, "attack");
            // The team window is open in its city-monster mode when its citypve panel is active.
            Play.Until(() => Play.Shown<UI_Team>() != null && Play.Shown<UI_Team>().transform.Find("root/citypve").gameObject.activeInHierarchy);
            UI_Team team = Play.Shown<UI_Team>();

            // The team of the arena and the monsters (6) holds hero 101: the team is saved, and
            // its diff sends the attack on the stage's monster 0.
            Play.Click(team, "root/citypve/attack");
            Play.Until(Battle.InBattle);
            // The team is saved as army 6 before the attack is sent.
            Assert.Equal(6, Play.Server.Last<CSaveArmy>().Armyid);
            CBattleStage sent = Play.Server.Last<CBattleStage>();
            // Stage 1, monster 0, and 0 for no sweep: a real battle.
            Assert.Equal((1, 0, 0), (sent.Stageid, sent.Monster, sent.Sweep));
            Assert.Null(Play.Shown<UI_Team>());
            UI_Battle window = Play.Shown<UI_Battle>();
            Assert.Equal("Goblin", window.transform.Find("up/righthead/name").GetComponent<Text>().text);
            Play.Until(() => Battle.EndScreen() != null);
            Assert.Equal("ui_inte03", Battle.EndScreen());

            Play.Click(window, "up/blackBtn");
            Play.Until(() => Battle.Entered<CityScene>() && Play.Shown<UI_RewardTip>() != null);
            // StageMonster comes from the reply's diff.
            Assert.Equal(1, monsters.StageMonster);
            UI_RewardItem reward = null;
            // The assignment inside the wait keeps the reward item the wait found.
            Play.Until(() => (reward = Play.Shown<UI_RewardItem>()) != null);
            // 100 is the amount of drop 1, the same as in the sweep test.
            Assert.Equal("100", reward.transform.Find("UI_ItemNum").GetComponent<TMPro.TextMeshProUGUI>().text);
        }
        finally
        {
            Play.Server.Script("CBattleStage", null);
            Battle.Fresh();
        }
    }

    /// <summary>
    /// The arena with its rival listed, as a player whose role is the seed's with more in it.
    /// </summary>
    static Transform RivalCard(DiffRole role)
    {
        // Adds the arena building to the given role, so the arena exists whatever else the role
        // holds. The caller's role object is changed.
        role.Build.Add(10, new DiffBuild { Buildid = 10, X = 26, Y = 26, Modelid = 1041, Lv = 1 });
        // Each call logs out and in again, so every call starts from a fresh city with the new
        // role. CArenaInfo must be scripted beforehand, or the card never shows "Rival".
        Battle.LogInWith(role);
        UI_Pvp arena = City.OpenBuilding<UI_Pvp>(BuildManager.Singleton.GetOneBuild(10));
        Transform card = arena.transform.Find("root/bg/infoPanel/0");
        Play.Until(() => card.Find("contentBg/up/titleBg/Text").GetComponent<Text>().text == "Rival");
        return card;
    }

    /// <summary>
    /// Three refusals, each with its own login: an empty team, no challenges left, and a cooldown
    /// still running.
    /// </summary>
    [Fact]
    public void AnArenaChallengeIsRefusedWithNoHeroInTheTeamWithNoChallengeLeftAndBeforeItsCooldownEnds()
    {
        Play.Server.Script("CArenaInfo", (id, body) => new IMessage[] { Rivals() });
        try
        {
            // Team 6 of the arena without its hero.
            Transform card = RivalCard(new DiffRole { ArmyMap = { { 6, new DiffCityArmy { Army = 6, Lock = 1 } } } });
            Play.Server.ClearRequests();
            Play.Click(card, "contentBg/down/Button");
            // Tips reads the floating bubble windows; the refusal shows up as one of them.
            Play.Until(() => Battle.Tips().Contains("Put a hero in the team first."));

            // The five challenges of the day used.
            card = RivalCard(new DiffRole { Arena = new DiffArenaInfo { ArenaPower = 5 } });
            // With ArenaPower 5, no challenges are left out of the day's five.
            Assert.Equal("0/5", card.parent.Find("left/down/time").GetComponent<Text>().text);
            Play.Server.ClearRequests();
            Play.Click(card, "contentBg/down/Button");
            Play.Until(() => Battle.Tips().Contains("No challenges left today."));

            // A challenge an hour ago: the next waits for the cooldown of eight hours.
            card = RivalCard(new DiffRole { Arena = new DiffArenaInfo { ArenaLastTime = LoginManager.Singleton.serverTime - 3600 } });
            Play.Server.ClearRequests();
            Play.Click(card, "contentBg/down/Button");
            Play.Until(() => Battle.Tips().Contains("Wait for the next challenge."));
            // While the cooldown runs, the title shows when the next challenge opens.
            Assert.StartsWith("Next challenge: ", card.parent.Find("right/title/Text").GetComponent<TMPro.TextMeshProUGUI>().text);
            // Covers only the click since the latest ClearRequests.
            Assert.Null(Play.Server.Last<CArenaBattle>());
        }
        finally
        {
            Play.Server.Script("CArenaInfo", null);
            Battle.Fresh();
        }
    }

    [Fact]
    public void ALostBattleEndsInTheDefeatScreenWithThePlayersHeroesDown()
    {
        // The rival is not killed in round 4 and keeps 30: the battle is lost (win 2).
        DiffReport lost = Battle.Report(7, 102, 2);
        // The last step added by Report is round 4's Kill, so removing it leaves the rival alive.
        lost.Battle.RemoveAt(lost.Battle.Count - 1);
        // Single requires exactly one matching Hp entry. Removing it leaves round 3's 30 as the
        // rival's last hp.
        lost.Hp.Remove(lost.Hp.Single(hp => hp.Round == 4 && hp.Side == 1));
        Play.Server.Script("CArenaInfo", (id, body) => new IMessage[] { Rivals() });
        Play.Server.Script("CArenaBattle", (id, body) => new IMessage[] { new SGetBattleReport { Report = lost } });
        try
        {
            Transform card = RivalCard(new DiffRole());
            Play.Click(card, "contentBg/down/Button");
            Play.Until(Battle.InBattle);
            UI_Battle window = Play.Shown<UI_Battle>();
            Play.Until(() => Battle.EndScreen() != null);
            // ui_inte04 is the defeat effect, from win 2.
            Assert.Equal("ui_inte04", Battle.EndScreen());
            // At the end the player's side falls, whatever the rounds showed.
            Assert.True(Battle.Unit(-1).isDie);
            Assert.True(Battle.Unit(-2).isDie);
            Assert.False(Battle.Unit(1).isDie);
            // The player's bar ends at 0, although the report's Lefthp is 200.
            Assert.Equal(0, window.transform.Find("up/leftbg/hp").GetComponent<Slider>().value);
        }
        finally
        {
            Play.Server.Script("CArenaInfo", null);
            Play.Server.Script("CArenaBattle", null);
            Battle.Fresh();
        }
    }

    [Fact]
    public void ASkillStepThatLeavesOutTheCastersSideHpPlaysWithThatSidesBarKept()
    {
        // Hero 101's skill hits only the rival: its step gives the rival's hp, not the player's.
        DiffReport report = Battle.Report(7, 102);
        // Only this one step has a skill. Without its Lefthp, the step carries Righthp 70 alone.
        report.Battle.Single(step => step.Skill != null).Skill.Lefthp = null;
        Play.Server.Script("CArenaInfo", (id, body) => new IMessage[] { Rivals() });
        Play.Server.Script("CArenaBattle", (id, body) => new IMessage[] { new SGetBattleReport { Report = report } });
        try
        {
            Transform card = RivalCard(new DiffRole());
            Play.Click(card, "contentBg/down/Button");
            Play.Until(Battle.InBattle);
            UI_Battle window = Play.Shown<UI_Battle>();
            Play.Until(() => Battle.FloatingWords().Contains("- -3 -0"));
            // The rival's bar still follows the step's Righthp.
            Assert.Equal(70, window.transform.Find("up/rightbg/hp").GetComponent<Slider>().value);
            // The player's bar keeps the report's Lefthp of 200, since the step gives no value for
            // that side.
            Assert.Equal(200, window.transform.Find("up/leftbg/hp").GetComponent<Slider>().value);
            Play.Until(() => Battle.EndScreen() != null);
            Assert.Equal("ui_inte03", Battle.EndScreen());
        }
        finally
        {
            Play.Server.Script("CArenaInfo", null);
            Play.Server.Script("CArenaBattle", null);
            Battle.Fresh();
        }
    }

    /// <summary>
    /// Two refusals that send nothing: attacking a monster beyond the stage's current one, and ten
    /// sweeps without VIP 1.
    /// </summary>
    [Fact]
    public void AMonsterPastTheStagesOneCannotBeAttackedAndTenSweepsWaitForTheirVip()
    {
        Battle.Fresh();
        CityMonsterManager monsters = CityMonsterManager.Singleton;
        try
        {
            // On the fresh seed, curMonster2 is past monster 0, the one to beat.
            Play.Until(() => monsters.curMonster2 != null);
            UI_CityMonster menu = Battle.ChooseMonster(monsters.curMonster2);
            Play.Click(menu, "attack");
            // The tip names the monster to beat first, and no team window opens.
            Play.Until(() => Battle.Tips().Contains("Beat Goblin first."));
            Assert.Null(Play.Shown<UI_Team>());

            // Logs in again with monster 0 beaten, so sweeping is open; no VIP is added, so ten
            // sweeps stay closed, unlike the VIP 1 test above.
            Battle.LogInWith(new DiffRole { StageMonster = 1 });
            Play.Until(() => monsters.curMonster0 != null);
            Play.Click(Battle.ChooseMonster(monsters.curMonster0), "sweep");
            Play.Until(() => Play.Shown<UI_CityMonsterSweep>() != null);
            Play.Server.ClearRequests();
            Play.Click(Play.Shown<UI_CityMonsterSweep>(), "root/bg/sweep10");
            // The VIP refusal is shown as a floating tip, not as a notice.
            Play.Until(() => Battle.Tips().Contains("Reach VIP 1 to sweep ten times."));
            Assert.Null(Play.Server.Last<CBattleStage>());
        }
        finally
        {
            Battle.Fresh();
        }
    }

    /// <summary>
    /// Resource 107, the diamonds, is set to 20, below the 30 the Attack buff costs.
    /// </summary>
    [Fact]
    public void ABossBuffIsNotAskedForWithTooFewDiamonds()
    {
        Battle.LogInWith(new DiffRole { Resource = { { 107, 20 } } });
        try
        {
            Play.CityButton(UI_CityBtn.CityBtn.Buff);
            Play.Until(() => Play.Shown<UI_BossBuff>() != null && Play.Shown<UI_BossBuff>().ParentUI_ItemGrid.transform.childCount == 2);
            BuffItemCtrl attack = Play.Shown<UI_BossBuff>().ParentUI_ItemGrid.transform.GetChild(1).GetComponent<BuffItemCtrl>();
            Play.Click(attack.BuyBtn.gameObject);
            Play.Until(() => Play.Shown<UI_Common2Tip>() != null);
            // Cleared after the confirm dialog has opened, so only the OK click is checked.
            Play.Server.ClearRequests();
            Play.Click(Play.Shown<UI_Common2Tip>(), "root/bg/okBtn");
            // The lack of diamonds is caught on the client: a common tip opens instead of a
            // request being sent.
            Play.Until(() => Play.Shown<UI_CommonTip>() != null);
            Assert.Equal("Not enough diamonds.", Play.Shown<UI_CommonTip>().transform.Find("root/bg/infoImg/infoTxt").GetComponent<Text>().text);
            Assert.Null(Play.Server.Last<CBuyBuff>());
            // No end time is stored for buff 2, so the buff is not running.
            Assert.False(BossBuffManager.Singleton.LordBuffMap.ContainsKey(2));
        }
        finally
        {
            Battle.Fresh();
        }
    }
}
