/// <summary>
/// State of a production building's line. The order is that of the animation suffixes
/// (PRODUCE_ANIM in UI_Produce and UI_Make), which are indexed by the value.
/// </summary>
public enum ProduceStatus
{
    IDLE,
    PRODUCING,
    HARVEST
}
