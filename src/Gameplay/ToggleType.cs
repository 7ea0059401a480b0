namespace Gameplay
{
	/// <summary>
	/// Direction of the city UI's building menu animation, sent with the "ToggleDoTweenAnim" event:
	/// UI_City plays it forward on 0 and back on 1.
	/// </summary>
	public enum ToggleType
	{
		Open = 0,
		Close = 1
	}
}
