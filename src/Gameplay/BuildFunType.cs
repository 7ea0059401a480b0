namespace Gameplay
{
	/// <summary>
	/// Use of a building (the building table's use column): the production buildings, whose
	/// windows are UI_Produce (9) and UI_Make (10).
	/// </summary>
	public enum BuildFunType
	{
		Resources = 9,
		ResourceHouses = 10
	}
}
