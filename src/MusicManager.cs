/*
 * Thin facade over SoundManager: background and effect sounds can be played by enum or raw short
 * id, and each kind can be stopped as a group.
 */
using UnityEngine;


public class MusicManager : XSingleton<MusicManager>
{

	public void PlayBGSound(BGSoundEnum _soundEnum)
	{
        SoundManager.PlayBackGroundSound((short)_soundEnum, true);
    }

    public void PlayBGSound(short _soundEnum)
    {
        SoundManager.PlayBackGroundSound(_soundEnum, true);
    }

    public void StopAllBGSound()
	{
        SoundManager.StopBackgroundSound();
    }

	public void PlayEffectSound(EffectSoundEnum _soundEnum)
    {
	    // Only this enum overload filters None; the short overload forwards any id unchecked.
	    if(_soundEnum == EffectSoundEnum.None) return;
        SoundManager.PlayEffectSound((short)_soundEnum);
    }

    public void PlayEffectSound(short _soundEnum)
    {
        SoundManager.PlayEffectSound(_soundEnum);
    }

    public void StopAllEffectSound()
    {
        SoundManager.StopEffectSound();
    }
}
