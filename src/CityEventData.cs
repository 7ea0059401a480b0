/*
 * A plain container of integer fields, a flag and a DataEvt record.
 */
using BRIRINIA;

public class CityEventData
{
	public int eventid;

	public int startime;

	public int slasttime;

	public int lasttime;

	public DataEvt evt;

	public int rsotime;

	public bool startBacktime;
}
