/// <summary>
/// Lists lord buff kind ids 1 to 10 without gaps, as static, reassignable fields that therefore
/// cannot serve as switch case labels.
/// </summary>
public class LordBuffType : XSingleton<LordBuffType>
{
	//完全免疫
	public static int PROTECT = 1;
	public static int ATK = 2;
	public static int DEF = 3;
	public static int SPY = 4;
	public static int HIDE = 5;
	public static int ADD_HARVEST_FOOD = 6;
	public static int ADD_HARVEST_WOOD = 7;
	public static int ADD_HARVEST_STONE = 8;
	public static int ADD_HARVEST_IRON = 9;
	public static int ADD_HARVEST_HOLY_WATER = 10;
}
