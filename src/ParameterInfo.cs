/// <summary>
/// Rows of the value table (DataValue ids) that the march window reads: the stamina a march
/// costs by target, the speed-up items a march may use and the protection time. The stamina rows
/// form one block that ends with the one for attacking a player's city, which the rally window
/// also reads by number (109); the item rows sit before the march speed-up limit (120), and the
/// protection row is the one the bag and the buff list read after a protection ends (116).
/// </summary>
public enum ParameterInfo
{
	/// <summary>Stamina to occupy a stronghold.</summary>
	Em_OccStrength = 104,
	/// <summary>Stamina to attack a small city.</summary>
	Em_MiniStrength = 105,
	/// <summary>Stamina to march to the union's island (union grass).</summary>
	Em_IslandStrength = 106,
	/// <summary>Stamina to attack a city state that takes tribute.</summary>
	Em_BreakCityStrength = 107,
	/// <summary>Stamina to attack a monster nest.</summary>
	Em_MonsterStrength = 108,
	/// <summary>Stamina to attack a player's city or a scramble point.</summary>
	Em_MilitaryStrength = 109,
	/// <summary>Prop id of the march speed-up item used on the way to the union's island.</summary>
	Em_UseMarchSpeedPropID = 118,
	/// <summary>Prop id of the urgent march item used on every other march.</summary>
	Em_UseUrgentPropID = 119,
	/// <summary>Seconds before a protection can be used again once it is broken by attacking.</summary>
	Em_WolrdProtect = 116,
}
