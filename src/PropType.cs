/// <summary>
/// Item category IDs; one item has exactly one of these values.
/// </summary>
public class PropType : XSingleton<PropType>
{
	//礼物包
	public static int GIFT_PACKAGE = 1;
	//资源补给包
	public static int RESOURCE_PACKAGE = 2;
	//加速类道具
	public static int ACCELERATING_PROP = 3;
	//行军加速
	public static int SPEED_UP_THE_MARCH = 4;
	//免战
	public static int AVOID_WAR = 5;
	//随机迁城
	public static int RANDOM_MIGRATED_CITY = 6;
	//搜查
	public static int ORIENTEERING = 7;
	//普通道具
	public static int COMMON_PROPS = 8;
	//部分道具
	public static int FRAGMENT = 9;
}
