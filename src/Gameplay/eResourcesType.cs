namespace Gameplay
{
	/// <summary>
	/// Resource ids, as ResourceType gives them (food 101 to diamond 107); BuildEffectManager flies
	/// each to its counter in the city's resource bar.
	/// </summary>
	public enum eResourcesType
	{
		FOOD_RESOURCES = 101,
		WOOD_RESOURCES = 102,
		STONE_RESOURCES = 103,
		IRON_RESOURCES = 104,
		WATER_RESOURCES = 105,
		GOLD_RESOURCES = 106,
		DIAMOND_RESOURCES = 107
	}
}
