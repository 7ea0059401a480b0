namespace WorldMap
{
    /// <summary>
    /// What a team marches out to do (CMarch.kind), as UI_TeamReady sends it for each kind of
    /// target. The server keeps it as the team's state (TeamManager.Team.state): the map draws a
    /// fight at the target for the attacks (2 to 4) and an interception for 9.
    /// </summary>
    public enum TeamState
    {
        /// <summary>Attack a player's city or a small city.</summary>
        ArmyAttackCity = 2,
        /// <summary>Attack a monster shared by the union, or a public monster nest.</summary>
        ArmyHpMonster = 3,
        /// <summary>Attack a monster nest of one's own.</summary>
        ArmyMonster = 4,
        /// <summary>March on a public resource field to gather it.</summary>
        ArmyMoveTowardsPayCity = 5,
        /// <summary>Take tribute to a city state.</summary>
        ArmyPayTribute = 6,
        /// <summary>Go to a scramble point of one's own union and stay there.</summary>
        ArmyCampaignCity = 7,
        /// <summary>March on a biography or story monster.</summary>
        BiographyTowards = 8,
        /// <summary>Intercept a march that the union's intelligence reports.</summary>
        AttackIntercept = 9,
    }
}
