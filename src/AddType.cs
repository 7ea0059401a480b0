/// <summary>
/// Codes for the source of a bonus.
/// </summary>
public class AddType : XSingleton<AddType> {
	/** 科技加成* */
	public static int Tech = 1;

	/** 天赋加成* */
	public static int God = 2;

	/** 联盟科技加成* */
	public static int Union_Tech = 3;

	/** 联盟任职加成* */
	public static int Union_Duty = 4;

	/** 将领加成* */
	public static int Hero = 5;

	/** 军卒加成* */
	public static int Soldier = 6;

}
