/// <summary>
/// Each protected resource ID is the normal ID plus 50, for example FOOD 101 becomes PFOOD 151.
/// </summary>
public class ResourceType : XSingleton<ResourceType>
{
	// 食物资源
	public static int FOOD = 101;
	// 木材资源
	public static int WOOD = 102;
	// 石材资源
	public static int STONE = 103;
	// 铁矿资源
	public static int IRON = 104;
	// 圣水资源
	public static int HOLY_WATER = 105;
	// 金币资源
	public static int GLOD = 106;
	// 钻石资源
	public static int DIAMOND = 107;
	// 保护（免疫掠夺的）食物资源
	public static int PFOOD = 151;
	// 保护（免疫掠夺的）木材资源
	public static int PWOOD = 152;
	// 保护（免疫掠夺的）石材资源
	public static int PSTONE = 153;
	// 保护（免疫掠夺的）铁矿资源
	public static int PIRON = 154;
	// 保护（免疫掠夺的）圣水资源
	public static int PHOLY_WATER = 155;
	// 保护（免疫掠夺的）金币资源
	public static int PGLOD = 156;
	// 保护（免疫掠夺的）钻石资源
	public static int PDIAMOND = 157;
}
