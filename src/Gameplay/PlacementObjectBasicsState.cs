namespace Gameplay
{
	/// <summary>
	/// What a building on the city grid is doing. Under construction is the default (0): UI_City
	/// speeds up and finishes a building in state 0 as one being upgraded, and
	/// BuildManager.GetBuildMaxLevel leaves buildings not yet built out.
	/// </summary>
	public enum PlacementObjectBasicsState
	{
		// Under construction: its queue is in the building state.
		BuildIng,
		// Being placed, not yet sent to the server.
		NotBuild,
		Normal,
		Upgradeing,
		Researching,
		Moveing
	}
}
