/// <summary>
/// Attribute codes start at 201, apparently to stay apart from other code ranges.
/// </summary>
public class AttrType : XSingleton<AttrType> {
	/** 经验* */
	public static int EXP = 201;

	/** 体力值* */
	public static int POWER = 202;

	/** VIP经验* */
	public static int VIP_EXP = 203;

	/** 竞技场金币* */
	public static int JJC_COIN = 204;

	/** 联盟资金* */
	public static int UNION_COIN = 205;

	/** 联盟资金累计* */
	public static int UNION_COIN_HISTORY = 206;

	/** 祝福值* */
	public static int BLESS = 207;

	/** 人口值* */
	public static int PERSION = 208;

	/** 工作者* */
	public static int JOB = 209;

	/** 娱乐* */
	public static int FUN = 210;

	/** 环境* */
	public static int ENVIRONMENT = 211;

	/** 安全，原八卦值* */
	public static int BOOM = 212;

	/** 幸福* */
	public static int HAPPYNESS = 213;

	/** 吉祥* */
	public static int LUCKY = 214;

	/** 城市每百人基础容纳上限* */
	public static int PERSON_MAX = 215;


}
