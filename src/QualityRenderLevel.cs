/// <summary>
/// Render quality chosen in the settings; High is 0 like the full frame rate of the battery level.
/// </summary>
public enum QualityRenderLevel
{
    High = 0,
    Low = 1,
}
