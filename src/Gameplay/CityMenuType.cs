namespace Gameplay
{
	/// <summary>
	/// The button a city menu shows above a building, a locked area or the merchant.
	/// </summary>
	public enum CityMenuType
	{
		None,
		Reward,
		Help,
		Treat,
		Event,
		Prayer,
		Tax,
		OpenArea,
		Name,
		Merchant,
		Free,
		TechComplete,
		Production
	}
}
