/// <summary>
/// Tech IDs 1 to 5 follow the troop order used by the counter attribute blocks.
/// </summary>
public class TechType : XSingleton<TechType>
{
	/// <summary>
	/// Each entry's comment gives the troop or tech it stands for.
	/// </summary>
	public static int PIKEMAN = 1;//特技兵-长枪兵

	public static int CAVALRYMAN = 2;//特技兵-骑士

	public static int ARCHERMAN = 3;//特技兵-弓箭手

	public static int INFANTRYMAN = 4;//特技兵-剑盾手

	public static int MAGICIAN = 5;//特技兵-魔法师

	public static int SPY = 6;//间谍

	public static int HIDE = 7;//潜伏

	public static int KILLADD = 8;//战功

	public static int DESTORY = 9;//摧毁城门

	public static int WALLSKILL = 10;//城墙技能

	public static int WALLADD = 11;//城墙加成

	public static int WALL = 12;//城墙升级

	public static int WALLSKILL_ENDURANCE = 13;//扣除城墙耐久

	public static int WALLSKILL_REPAIR = 14;//城墙修理

	public static int SPEED = 15;//加速

	public static int CURE = 16;//治愈

	public static int ADDTIME = 17;//强征

	public static int ADD_TAXTIME = 18;//征税
}
