/// <summary>
/// Word ids of the tips the main city's upgrade panel shows (CodeHelper.SimpleTips).
/// </summary>
public enum Enum_Message
{
    DiamondNotEnough = 18,
    CityConditionLeast = 3002,
    CityBuildJudge = 111385
}
