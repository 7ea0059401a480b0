/*
 * Two tests run against the shared started game. The first enters the city and checks building ids
 * 1-3 and their grid spots, the placement grid, the idle build queue, the castle's resource tab
 * and its back button. The second checks that a queued action which completes the queue inside its
 * own callback runs only once.
 */
using System.Collections.Generic;
using Gameplay;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class CityTests
{
    [Fact]
    public void EnteringTheCityPlacesTheSnapshotsBuildingsAndShowsResourcesAndQueues()
    {
        City.Enter();

        BuildManager builds = BuildManager.Singleton;
        Assert.Equal(new[] { 1001, 1002, 1003 }, new[] { builds.GetOneBuild(1).mid, builds.GetOneBuild(2).mid, builds.GetOneBuild(3).mid });
        Assert.Equal(new IntVector2(20, 20), builds.GetOneBuild(1).instance.gridPosition);
        Assert.Equal(new IntVector2(26, 20), builds.GetOneBuild(2).instance.gridPosition);
        Assert.Equal(new IntVector2(20, 26), builds.GetOneBuild(3).instance.gridPosition);
        // A cell just inside building 1's corner at (20,20) is taken, while (40,40) lies clear of
        // all three buildings.
        Assert.Equal(PlacementFitState.Overlaps, builds.PlacementGrid.Fits(21, 21, 1, 1));
        Assert.Equal(PlacementFitState.Fits, builds.PlacementGrid.Fits(40, 40, 1, 1));
        Assert.True(builds.OpenAreas.ContainsKey(1));
        Assert.Equal((int)BuildState.NULL, builds.CityBuildQueue[1].state);
        Assert.Equal("Idle", City.QueueSlot(1).transform.Find("anim/Text").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("0/1", UI_City.Instance().transform.Find("edit/queue/Image/Text").GetComponent<UnityEngine.UI.Text>().text);

        UI_MainCity main = City.OpenBuilding<UI_MainCity>(builds.GetOneBuild(1));
        Play.Click(main, "root/content/tabList/TabBtn3");
        Dictionary<int, string> shown = new Dictionary<int, string>();
        Transform grid = main.transform.Find("root/content/ParentUI_Resource/RightItemGrid");
        for (int i = 0; i < grid.childCount; i++)
        {
            Transform item = grid.GetChild(i);
            // Only cloned children are read, so a template child in the grid is skipped.
            if (item.name.EndsWith("(Clone)"))
            {
                // Keys count up from 101 in child order, so 106 is the sixth clone shown.
                shown[shown.Count + 101] = item.Find("ResourceNum").GetComponent<TextMeshProUGUI>().text;
            }
        }
        Assert.Equal("2000", shown[101]);
        Assert.Equal("500", shown[106]);
        Play.Click(main, "root/content/back");
        Assert.Null(Play.Shown<UI_MainCity>());
        Assert.True(UI_City.Instance().gameObject.activeInHierarchy);
    }

    [Fact]
    public void AQueuedPopupThatHasNothingToShowAndCompletesAtOnceRunsOnce()
    {
        City.Enter();
        ActionQueueManager queue = XSingleton<ActionQueueManager>.Singleton;
        int runs = 0;
        queue.RegisterQueueAction(990001, () =>
        {
            // The counter completes the queue only on the first call, so a second run would show
            // as 2.
            if (++runs == 1)
            {
                queue.CompleteQueueAction();
            }
        });
        // No frames are played first, so the action must have run inside RegisterQueueAction.
        Assert.Equal(1, runs);
    }
}
