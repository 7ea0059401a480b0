/// <summary>
/// Rows of the value table (DataValue ids) that the march window reads: the stamina a march
/// costs by kind of target, the speed-up items a march may use and the protection time. The
/// stamina rows form one block that ends with the one for joining a union's mass attack, which
/// the mass window also reads by number before it opens the march window (109); the item rows
/// sit before the march speed-up limit (120), and the protection row is the one the bag and the
/// buff list read once a protection ends (116).
/// </summary>
public enum ParameterInfo
{
	/// <summary>Stamina to attack a player's city or go to a scramble point.</summary>
	Em_MilitaryStrength = 104,
	/// <summary>Stamina to attack a city that needs a union.</summary>
	Em_MiniStrength = 105,
	/// <summary>Stamina to intercept a march that the union's intelligence reports.</summary>
	Em_IslandStrength = 106,
	/// <summary>Stamina to march on a resource field.</summary>
	Em_BreakCityStrength = 107,
	/// <summary>Stamina to attack a monster nest.</summary>
	Em_MonsterStrength = 108,
	/// <summary>Stamina to join a union's mass attack on a player.</summary>
	Em_OccStrength = 109,
	/// <summary>Seconds before a protection can be used again once it is broken by attacking.</summary>
	Em_WolrdProtect = 116,
	/// <summary>Prop id of the march speed-up item used for an interception.</summary>
	Em_UseMarchSpeedPropID = 118,
	/// <summary>Prop id of the urgent march item used on every other march.</summary>
	Em_UseUrgentPropID = 119,
}
