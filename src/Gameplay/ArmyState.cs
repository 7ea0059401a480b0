namespace Gameplay
{
	/// <summary>
	/// Movement of a world team (TeamManager.Team.armyState, from the server). Only the marching
	/// (1) and returning (3, 4) ones have a moving model on the map; the map draws a fight at the
	/// target in state 2 (WorldMap.MapManager).
	/// </summary>
	public enum ArmyState
	{
		TeamAni = 0,
		March = 1,
		TeamState = 2,
		MarchBack = 3,
		MarchRtn = 4,
		MarchBuild = 5,
		MarchDigg = 6
	}
}
