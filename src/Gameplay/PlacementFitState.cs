namespace Gameplay
{
	/// <summary>
	/// Result of testing a footprint against a placement grid.
	/// </summary>
	public enum PlacementFitState
	{
		Fits,
		Overlaps,
		OutOfBounds
	}
}
