using UnityEngine;

namespace Gameplay
{
	/// <summary>
	/// A grid things are placed on (the city's PlacementGrid, the team lineup's TeamGrid): converts
	/// between world points and cells, and keeps which cells are taken.
	/// </summary>
	public interface IPlacementGrid
	{
		Transform transform { get; }

		/// <summary>
		/// The lower-left cell of a footprint of the given size centred at the world point.
		/// </summary>
		IntVector2 WorldToGrid(Vector3 worldPosition, IntVector2 sizeOffset);

		/// <summary>
		/// The world point at the centre of a footprint whose lower-left cell is gridPosition.
		/// </summary>
		Vector3 GridToWorld(IntVector2 gridPosition, IntVector2 sizeOffset);

		PlacementFitState Fits(IntVector2 gridPosition, IntVector2 sizeOffset);

		void Occupy(IntVector2 gridPosition, IntVector2 sizeOffset);

		void Clear(IntVector2 gridPosition, IntVector2 sizeOffset);
	}
}
