namespace Gameplay
{
	/// <summary>
	/// What a building on the city grid is doing. 0 is no state: a model whose state was never set
	/// (BuildManager.GetBuildMaxLevel leaves such models out).
	/// </summary>
	public enum PlacementObjectBasicsState
	{
		// Being placed, not yet sent to the server.
		NotBuild = 1,
		Normal,
		// Under construction: its queue is in the building state.
		BuildIng,
		Upgradeing,
		Researching,
		Moveing
	}
}
