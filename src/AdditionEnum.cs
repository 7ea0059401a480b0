/// <summary>
/// Source of a bonus, the slot it takes in AdditionManager's maps: the role's own, or the union's.
/// </summary>
public enum AdditionEnum
{
    role = 0,
    union = 1
}
