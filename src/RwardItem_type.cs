/// <summary>
/// Item types (the type column of the prop table, dataInfo.type) that a reward cell
/// (UI_RewardItem) marks with a background of its own.
/// </summary>
public enum RwardItem_type
{
    /// <summary>A fragment (PropType.FRAGMENT): shown with the chip background.</summary>
    Chip = 9,
}
