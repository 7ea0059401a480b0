/// <summary>
/// Background music played through MusicManager.PlayBGSound; the value is the sound's id, the
/// name of its clip under Resources "music/". Background tracks are numbered apart from the
/// effect sounds (EffectSoundEnum), whose clips lie in the same folder.
/// </summary>
public enum BGSoundEnum
{
    BGCitySound = 101,
    BGMapSound = 102,
    BGAttOtherCitySound = 103,
}
