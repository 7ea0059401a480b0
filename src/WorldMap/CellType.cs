namespace WorldMap
{
    /// <summary>
    /// What a map cell holds (m_cellType), and the kind of target a march is sent against: the
    /// number the tile popups pass to MapManager.IsMarchOrTeam, which UI_TeamReady compares as an
    /// int (m_isAggregation).
    /// </summary>
    public enum CellType
    {
        /// <summary>
        /// No cell at all; never the state of a cell the map has created.
        /// </summary>
        None = -1,
        /// <summary>
        /// Free land: every cell starts as grassland, and a cell goes back to it when its monster
        /// or resource is removed.
        /// </summary>
        Grassland = 0,

        /// <summary>Join a union mass attack (UI_UnionGather).</summary>
        STRONGHOLD = 1,
        /// <summary>Attack a player's city (CityBrandHandler, union battle jump).</summary>
        CITY = 2,
        /// <summary>Attack a city that needs a union (CityBrandHandler).</summary>
        MINI_CITY = 3,
        /// <summary>Biography monster (area "-2").</summary>
        BIOGRAPHY_TOWARDS = 4,
        /// <summary>Story monster (area "-1").</summary>
        STORY_TOWARDS = 5,
        /// <summary>Intercept a march of the union's military intelligence.</summary>
        UNION_GRASS = 6,
        /// <summary>Pay tribute to a city state (UI_CityStatePaytribute).</summary>
        UNION_PAYTRIBUTE = 7,
        /// <summary>March on a resource (ResLoadHandler).</summary>
        ATTACK_PAYTRIBUTE = 8,
        /// <summary>Attack a world monster (MonsterLoadHandler).</summary>
        MonsterNest = 9,
        /// <summary>Aid a city of the player's own union (WorldTeamType.WTT_MOVE | WTT_ED_COUNTRY).</summary>
        SCRBBLE_POINT = 10,
        /// <summary>A shared monster that needs a union (MonsterLoadHandler).</summary>
        SCRBBLE_PEOPLE = 11,
        /// <summary>Join a union mass from its captain's team (UI_UnionGather).</summary>
        COORDINATIONWARFARE = 12,

        /// <summary>A player's city.</summary>
        City = 13,
        /// <summary>A resource field.</summary>
        Res = 14,
        /// <summary>A monster.</summary>
        Monster = 15,
        /// <summary>A building of the map table (DataMapcity).</summary>
        Build = 16,
    }
}
