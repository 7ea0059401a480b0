/// <summary>
/// Names of atlas sprites that a window completes with a number.
/// </summary>
public static class spritename
{
	/// <summary>
	/// The team badge: with a team number (1 to 6) after it, it names the sprite that
	/// AtlasHelper.SetTextureByTeam shows for that team (item_img_41 for team 1).
	/// </summary>
	public const string team_name = "item_img_4";
}
