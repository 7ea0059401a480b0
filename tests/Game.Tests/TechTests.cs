/*
 * Opens the academy and its tech Drill (id 101) the way the prefab buttons would, then checks the
 * tech's level details, starting its research and finishing it with diamonds. OpenDrill is shared:
 * it checks that the first page and Drill are still unstudied, calls the buttons' methods directly
 * and returns the level-up window. The research tests script the answer with a diff for city queue
 * 4 and resources. Afterwards they push the queue back to empty and the resources back to their
 * starting values.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class TechTests
{
    /// <summary>
    /// The academy opened, the first page of techs shown, and the level-up of its tech Drill.
    /// </summary>
    static UI_TechLevelUp OpenDrill()
    {
        UI_Tech academy = Army.OpenAcademy();
        UI_TechPage first = academy.transform.Find("classTechItem2").GetComponent<UI_TechPage>();
        // No tech of the page has been studied yet, out of 6.
        Assert.Equal("0/6", Army.Text(first, "num"));

        // The page's button calls OpenTechTree, as set in the prefab.
        first.OpenTechTree();
        Play.Until(() => academy.GetComponentsInChildren<UI_TechInfo>().Length > 0);
        UI_TechInfo drill = academy.GetComponentsInChildren<UI_TechInfo>()[0];
        Assert.Equal("Drill", drill.transform.Find("title").GetComponent<UnityEngine.UI.Text>().text);
        // Drill has 3 levels, none of them studied.
        Assert.Equal("0/3", Army.Text(drill, "level"));

        // The tech's button calls OpenLevelUpWin, as set in the prefab.
        drill.OpenLevelUpWin();
        Play.Until(() => Play.Shown<UI_TechLevelUp>() != null);
        return Play.Shown<UI_TechLevelUp>();
    }

    [Fact]
    public void ATechsDetailsListWhatEachOfItsLevelsGives()
    {
        City.Enter();
        UI_TechLevelUp levelUp = OpenDrill();
        Play.Click(levelUp, "root/bg/up/info");
        Play.Until(() => Play.Shown<UI_TechDetail>() != null);
        Transform content = Play.Shown<UI_TechDetail>().transform.Find("root/info/Scroll View/Viewport/content");
        Play.Until(() => content.childCount == 3);
        for (int level = 1; level <= 3; level++)
        {
            Transform card = content.GetChild(level - 1);
            Assert.Equal(level.ToString(), card.Find("level").GetComponent<UnityEngine.UI.Text>().text);
            Assert.Equal("Attack", card.Find("content").GetComponent<UnityEngine.UI.Text>().text);
            // Each level adds 5 percent: level 2 reads 10%.
            Assert.Equal(level * 5 + "%", Army.Text(card, "greenText"));
        }
        XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
        City.CloseWindows();
    }

    [Fact]
    public void ATechStudiedFromItsPageInTheAcademyStartsTheResearchQueue()
    {
        City.Enter();
        Army.Reply("CUpTech", role =>
        {
            // The tech queue researching (state 3) the tech the request names.
            role.Queue.Add(4, new DiffCityQueue { State = 3, Buildid = 101, Starttime = City.Now, Finishtime = City.Now + 54 });
            // 4900 of resource 101 means the study cost 100 of the 5000 restored afterwards.
            role.Resource.Add(101, 4900);
        });
        UI_TechLevelUp levelUp = OpenDrill();
        Assert.Equal("Drill (0/3)", Army.Text(levelUp, "root/bg/up/name"));
        Assert.Equal("5%", Army.Text(levelUp, "root/bg/up/addeff"));
        Play.Click(levelUp, "root/bg/notmax/down/greenBtn");

        // The tech manager picks up the researching tech from queue 4's diff.
        Play.Until(() => XSingleton<TechManager>.Singleton.techLevelUpId == 101);
        CUpTech sent = Play.Server.Last<CUpTech>();
        Assert.Equal((101, 1), (sent.Techid, sent.Ps));
        // Starting the research closes the academy.
        Assert.Null(Play.Shown<UI_Tech>());
        Assert.True(XSingleton<TechManager>.Singleton.techLevelUpTime > 0);

        Play.Server.Script("CUpTech", null);
        City.CloseWindows();
        Army.Push(role =>
        {
            role.Queue.Add(4, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 });
            role.Resource.Add(101, 5000);
        }, () => XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByKey(4).state == WorkQueueStateEnum.StateEmpty);
    }

    [Fact]
    public void DiamondsFinishTheResearchOfTheAcademyAtOnce()
    {
        City.Enter();
        Army.Push(role => role.Queue.Add(4, new DiffCityQueue { State = 3, Buildid = 101, Starttime = City.Now, Finishtime = City.Now + 54 }),
            () => XSingleton<TechManager>.Singleton.techLevelUpId == 101);
        Army.Reply("CSpeedUpForTech", role =>
        {
            role.Tech.Add(101, 1);
            role.Queue.Add(4, new DiffCityQueue { State = WorkQueueStateEnum.StateEmpty, Buildid = 0, Starttime = 0, Finishtime = 0 });
            // 99 diamonds are left after the 1 spent out of 100; the clean-up puts back 100.
            role.Resource.Add(107, 99);
        });
        UI_Tech academy = Army.OpenAcademy();
        Assert.Equal("Drill", Army.Text(academy, "root/content/techlist/have/name"));

        Play.Click(academy, "root/content/techlist/have/speed");
        Play.Until(() => Play.Shown<UI_SpeedUpBuild>() != null);
        UI_SpeedUpBuild speedUp = Play.Shown<UI_SpeedUpBuild>();
        // The level and the name are joined without a space.
        Assert.Equal("Lv.1Drill", Army.Text(speedUp, "root/bg/progress/name"));
        Play.Until(() => Army.Text(speedUp, "0/oneBtn/money") == "1");
        Play.Click(speedUp, "0/oneBtn");

        Play.Until(() => XSingleton<TechManager>.Singleton.GetLevelByTechid(101) == 1);
        Assert.Equal(1, Play.Server.Last<CSpeedUpForTech>().Diamond);
        // The emptied queue clears the researching tech.
        Assert.Equal(0, XSingleton<TechManager>.Singleton.techLevelUpId);
        Assert.Null(Play.Shown<UI_SpeedUpBuild>());

        Play.Server.Script("CSpeedUpForTech", null);
        City.CloseWindows();
        Army.Push(role =>
        {
            role.TechRm.Add(101, 0);
            role.Resource.Add(107, 100);
        }, () => XSingleton<TechManager>.Singleton.GetLevelByTechid(101) == 0);
    }
}
