/// <summary>
/// City work queues, as the keys of BuildManager's queue cache (GetCityQueueToCacheByKey).
/// </summary>
public enum ComType
{
	/// <summary>
	/// The war machine building queue (UI_Machine counts a machine down on the same key).
	/// </summary>
	build = 5,
}
