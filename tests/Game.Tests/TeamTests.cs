/*
 * Checks the team window against a pushed army: team 1 with hero 101 on place 5 and 50 soldiers.
 * It waits until the team hero manager has put the hero on the grid and checks the tabs' locks. It
 * then closes the window unchanged, asserts no CSaveArmy went out, and pushes the place and the
 * hero's team back.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using TMPro;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class TeamTests
{
    [Fact]
    public void TheTeamButtonShowsTheTeamsWhoIsInThemAndAnUnchangedTeamIsNotSaved()
    {
        City.Enter();
        Army.Push(role =>
        {
            DiffCityArmy team = new DiffCityArmy { Army = 1 };
            team.Team.Add(5, new DiffTeam { Type = 7, Unitid = 101, SoliderCount = 50 });
            role.ArmyMap.Add(1, team);
            role.HeroMap.Add(101, new DiffHero { Team = 1 });
        }, () => TeamManager.Singleton.GetCityArmyData(1).heros.Count == 1);
        Play.Server.ClearRequests();
        UI_Team teams = Army.OpenTeams();

        // Place 5 of the team is the middle of its three by three places.
        Play.Until(() => TeamHeroManager.Singleton.GetHeroInfoByGridPos(new IntVector2(1, 1)) != null);
        Assert.Equal(1, TeamHeroManager.Singleton.NowTeamId);
        HeroInfo placed = TeamHeroManager.Singleton.GetHeroInfoByGridPos(new IntVector2(1, 1));
        Assert.Equal((101, 50), (placed.id, placed.soliderCount));
        // Only the first tab is open; the second shows its lock.
        Assert.True(teams.transform.Find("root/tab/tab2/lock").gameObject.activeSelf);
        Assert.False(teams.transform.Find("root/tab/tab1/lock").gameObject.activeSelf);

        // Closed as it was found, the team is not saved.
        Play.Click(teams, "root/blackBtn");
        Play.Until(() => Play.Shown<UI_Team>() == null);
        Assert.Null(Play.Server.Last<CSaveArmy>());
        City.CloseWindows();
        // TeamRm empties place 5 and the hero leaves team 1, so the army has no heroes again.
        Army.Push(role =>
        {
            DiffCityArmy team = new DiffCityArmy { Army = 1 };
            team.TeamRm.Add(5, new DiffTeam());
            role.ArmyMap.Add(1, team);
            role.HeroMap.Add(101, new DiffHero { Team = 10 });
        }, () => TeamManager.Singleton.GetCityArmyData(1).heros.Count == 0);
    }
}
