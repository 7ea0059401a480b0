/*
 * Describes one entry of a DataHerotribute row, picked by index from the row's parallel type, item
 * and value lists. Only type 3 entries take their name, icon, color and prop types from the
 * DataProp table, while the held count comes from CodeHelper.GetPropNumByID for every type.
 * UpdataNum re-reads that count, but only for type 3.
 */
using BRIRINIA;

public class TributeData
{
	public int tribute_id;
	public int tribute_prop_id;
	public string tribute_name;
	public string tribute_icon;
	public string tribute_dec;
	public int tribute_num;
	public int tribute_type;
	public int tribute_propType;
	public int tribute_propSmallType;
	public int tribute_value;
	public int tribute_color;

	[XLua.Hotfix]
	public TributeData(int tributeid, int index)
	{
		this.tribute_id = 1;
		this.tribute_prop_id = 1;
		this.tribute_name = string.Empty;
		this.tribute_icon = string.Empty;
		this.tribute_dec = string.Empty;
		this.tribute_type = 1;
		this.tribute_propType = 1;
		this.tribute_propSmallType = 1;
		this.tribute_value = 1;
		this.tribute_color = 1;
		this.tribute_id = tributeid;
		// The type, item and value lists are read at the same index, so each must hold at least
		// index + 1 entries.
		this.tribute_type = BRIRINIA.DataHerotribute.getData(this.tribute_id).getType()[index];
		this.tribute_prop_id = BRIRINIA.DataHerotribute.getData(this.tribute_id).getItem()[index];
		this.tribute_value = BRIRINIA.DataHerotribute.getData(this.tribute_id).getValue()[index];
		int num = this.tribute_type;
		if (num == 3)
		{
			this.tribute_name = CodeHelper.GetWord(BRIRINIA.DataProp.getData(this.tribute_prop_id).getProp());
			this.tribute_icon = BRIRINIA.DataProp.getData(this.tribute_prop_id).getIcon();
			this.tribute_color = BRIRINIA.DataProp.getData(this.tribute_prop_id).getColor();
			this.tribute_propType = BRIRINIA.DataProp.getData(this.tribute_prop_id).getType();
			this.tribute_propSmallType = BRIRINIA.DataProp.getData(this.tribute_prop_id).getNum1();
		}
		// Unlike the DataProp fields above, the count is read for every type.
		this.tribute_num = CodeHelper.GetPropNumByID(this.tribute_prop_id);
	}

	[XLua.Hotfix]
	public void UpdataNum()
	{
		int num = this.tribute_type;
		if (num != 3)
		{
			return;
		}
		this.tribute_num = CodeHelper.GetPropNumByID(this.tribute_prop_id);
	}
}
