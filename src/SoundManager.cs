/*
 * Plays background music and effect sounds by short id. GSound entries are cached in two lists,
 * one per kind, and created on first request. Playback requires both the global activeOn flag and
 * the switch SettingManager reports for that kind. The close methods store the switch through
 * SettingManager and then resume or stop background music. A GSound is played only when its
 * loadState is 2. Background sounds are type 1 and play at volume 0.2; effects are type 2 and play
 * at volume 1.
 */
using System.Collections.Generic;
using UnityEngine;

public class SoundManager
{
    public static bool soundOff_BG = false;
    public static bool soundOff_Eff = false;
    private static bool activeOn = true;
    private static List<GSound> effectSoundPool = new List<GSound>();
    private static List<GSound> BGSoundPool = new List<GSound>();
    static GSound groundSound;
    /// <summary>
    /// -1 means no background track has been requested. The id is recorded even when nothing plays,
    /// so turning music back on can resume it.
    /// </summary>
    private static short curBGID = -1;

    /// <summary>
    /// Effect sounds of the world map, by id (the name of the clip under Resources "music/"),
    /// numbered on from the effect sounds of EffectSoundEnum.
    /// </summary>
    public static class SOUND_Resource
    {
        /// <summary>A team marches out of the city.</summary>
        public const short sound_zhengzhan_chuzheng = 27;
        /// <summary>A team attacks a monster.</summary>
        public const short sound_atkmonster = 28;
    }

    //背景音乐开关，每次切场景需要调用
    public static void closeBackGround(bool off)
    {
        // The stored switch is the inverse of off: closeBackGround(true) saves SoundBG as closed.
        XSingleton<SettingManager>.Singleton.SaveSettingOpen(Enum_SettingType.SoundBG, !off);
        if (activeOn && !off)
        {

            // The cached background sound's id is tried first; curBGID is the fallback, and a
            // negative id is ignored by PlayBackGroundSound.
            if (groundSound != null && groundSound.id != -1)
            {
                PlayBackGroundSound(groundSound.id, true);
            }
            else
            {
                PlayBackGroundSound(curBGID);
            }
        }
        else
        {
            StopBackgroundSound();
        }
    }

    //音效开关
    public static void closeEffect(bool off)
    {
        XSingleton<SettingManager>.Singleton.SaveSettingOpen(Enum_SettingType.Effect, !off);
        // Turning effects back on starts nothing; only later PlayEffectSound calls are heard.
        if (activeOn && !off)
        {
            
        }
        else
        {
            StopEffectSound();
        }
    }

    public static void SetActiveOn(bool actived)
    {
        activeOn = actived;
        // The saved switches are reapplied under the new activeOn. Each close call also rewrites
        // the settings table through SaveSettingOpen.
        closeBackGround(!XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.SoundBG));
        closeEffect(!XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.Effect));
    }

    public static void PlayBackGroundSound(short id)
    {
        // The one-argument overload always forces a restart, even for the track already set.
        PlayBackGroundSound(id, true);
    }

    public static void PlayBackGroundSound(short id, bool force)
    {
        if (id < 0)
        {
            return;
        }
        // curBGID is updated before the same-id check, so a skipped call still records the
        // requested track.
        curBGID = id;
        // Without force, asking for the current track again neither stops it nor restarts it.
        if (groundSound != null && groundSound.id == id && !force)
        {
            return;
        }
        StopBackgroundSound();

        groundSound = GetSoundBG(id);

        // A freshly created GSound starts with loadState 0 when GetClip is called, and it is
        // played here only if loadState is already 2.
        if (groundSound.loadState == 2)
        {
            Play(groundSound);
        }
    }
    public static void StopBackgroundSound()
    {
        if (groundSound != null && groundSound.source != null)
        {
            groundSound.source.Stop();
        }
    }
    public static void PlayEffectSound(short id)
    {
        if (activeOn && XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.Effect))
        {
            StopEffectSound();
            GSound gs = GetSound(id);
            if (gs.loadState == 2)
            {
                Play(gs);
            }
        }
    }

    public static void Play(GSound s)
    {
        if (activeOn)
        {
            // Type 1 is set by GetSoundBG and type 2 by GetSound, which picks the background or
            // the effect switch.
            if (s.type == 1)
            {
                if (XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.SoundBG))
                {
                    s.source = NGUITools.PlaySound(s.clip, 0.2f, 1f, true, false);
                }
            }
            else
            {
                if (XSingleton<SettingManager>.Singleton.SettingOpenByType(Enum_SettingType.Effect))
                {
                    s.source = NGUITools.PlaySound(s.clip, 1f, 1f, false, true);
                }
            }
        }
    }

    public static void StopEffectSound()
    {

    }

    /// <summary>
    /// 取得Sound
    /// </summary>
    /// <param name="id">Identifier.</param>
    private static GSound GetSound(short id)
    {

        // A linear search by id. Each list grows by one entry per distinct id and is never
        // trimmed.
        for (int i = 0; i < effectSoundPool.Count; i++)
        {
            if (effectSoundPool[i].id == id)
            {
                return effectSoundPool[i];
            }
        }
        // The entry is added to the pool before GetClip, so later requests for this id reuse it
        // whatever its load state.
        GSound r = new GSound();
        r.id = id;
        r.loadState = 0;
        r.type = 2;
        effectSoundPool.Add(r);
        r.GetClip();
        return r;
    }

    /// <summary>
    /// 取得Sound
    /// </summary>
    /// <param name="id">Identifier.</param>
    private static GSound GetSoundBG(short id)
    {

        for (int i = 0; i < BGSoundPool.Count; i++)
        {
            if (BGSoundPool[i].id == id)
            {
                return BGSoundPool[i];
            }
        }
        GSound r = new GSound();
        r.id = id;
        r.loadState = 0;
        r.type = 1;
        BGSoundPool.Add(r);
        r.GetClip();
        return r;
    }
}
