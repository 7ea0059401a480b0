/// <summary>
/// Item quality, the number of the item_color_0N frame that AtlasHelper.SetColorTexture shows.
/// </summary>
public enum QualityDefine
{
    white = 1,
}
