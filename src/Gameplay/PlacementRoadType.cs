namespace Gameplay
{
	/// <summary>
	/// Piece of road a cell shows, from its road neighbours (PlacementRoad.RefreshTypeAndAngle).
	/// </summary>
	public enum PlacementRoadType
	{
		None,
		// One neighbour: a dead end.
		Smooth,
		// Two neighbours at a right angle.
		VerticalTurn,
		// Two opposite neighbours.
		Vertical,
		// Three neighbours.
		VerticalDing,
		// Four neighbours.
		Cross,
		// Left out of the linking of roads (PlacementRoadManager); no cell takes it from its
		// neighbours.
		EndHasctract
	}
}
