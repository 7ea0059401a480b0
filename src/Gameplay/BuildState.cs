namespace Gameplay
{
	/// <summary>
	/// State of a build queue (BuildQueue.state, from the server): 0 locked, 1 idle, 2 building a
	/// new building, 3 upgrading one (UI_CityQueue shows each).
	/// </summary>
	public enum BuildState
	{
		LOCK = 0,
		NULL = 1,
		BBuild = 2
	}
}
