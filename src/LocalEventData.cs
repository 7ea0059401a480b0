/// <summary>
/// A plain data holder with integer id and time fields and a string roleid.
/// </summary>
public class LocalEventData
{
	public int id;

	public int startime;

	public int rsotime;

	public string roleid;

	public int lasttime;
}
