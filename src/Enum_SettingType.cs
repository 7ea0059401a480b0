/// <summary>
/// The switches of the settings window that SettingManager keeps in the local setting table
/// (setting_tb), one column each.
/// </summary>
public enum Enum_SettingType
{
    /// <summary>Background music (column sound).</summary>
    SoundBG,
    /// <summary>Sound effects (column effect).</summary>
    Effect,
    /// <summary>Power saving: a lower frame rate (column powersave).</summary>
    PowerSave,
    /// <summary>High picture quality (column picquality).</summary>
    PicQuality,
}
