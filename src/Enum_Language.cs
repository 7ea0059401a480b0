/// <summary>
/// Word ids (CodeHelper.GetWord) of the building upgrade panel, the same words the main city's
/// panel names by number.
/// </summary>
public static class Enum_Language
{
    public const int diamondNoEnough = 18;
    public const int free = 70005;
    public const int need = 96001;
    public const int upgradedTips1 = 96003;
    public const int buidUplevel = 96004;
    public const int upgrade = 96007;
    public const int buildSpeed = 96008;
    public const int upgradedBuildTitle1 = 96009;
    public const int upgradedBuildTitle2 = 96010;
    public const int obtain = 96014;
    public const int obtainTitle2 = 96015;
    public const int obtainTitle3 = 96016;
    public const int buildUpgradeQueue = 96017;
    public const int increaseQueue = 96018;
    public const int accelerate = 96019;
    public const int buildMax = 96022;
    public const int cityUp = 100101;
}
