namespace Gameplay
{
	/// <summary>
	/// Icons a building shows over it. The states above 100 have an action of their own when the
	/// building is tapped (PlacementObject.ExcuteEventState); the others only show.
	/// </summary>
	public enum PlacementObjectEventState
	{
		None = 0,
		Production = 1,
		Treat = 2,
		Prayer = 3,
		Event = 4,
		Reward = 101,
		Help = 102,
		Tax = 103,
		Free = 104,
		TechComplete = 105
	}
}
