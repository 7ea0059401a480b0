/// <summary>
/// Building table ids (DataBuildbasic, the mid of a Build) as BuildManager takes them.
/// </summary>
public enum BuildType
{
	/// <summary>
	/// The war machine factory: a machine's level is the factory's highest level.
	/// </summary>
	MACHINE_HOME = 1036,
}
