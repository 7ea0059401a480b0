/// <summary>
/// Building table ids (the mid of a Build) that a window reads a building's state from.
/// </summary>
public enum BuildConst
{
	/// <summary>
	/// The war machine factory, whose level is the level shown for a team's machine.
	/// </summary>
	MachineEquipBuildData = 1036,
}
