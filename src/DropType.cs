/// <summary>
/// Static integer codes for drop categories such as resources, attributes, props, soldiers and
/// heroes.
/// </summary>
public class DropType : XSingleton<DropType> {

	public static int RESOURCE = 1;

	public static int ATTR = 2;

	public static int PROP = 3;

	public static int MACHINE = 5;

	public static int SOLDIER = 6;

	public static int HERO = 7;

	public static int EQUIP = 8;

	public static int MACHINE_EQUIP = 9;
}
