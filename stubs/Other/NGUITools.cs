// Stand-in for NGUITools.PlaySound (the NGUI library's sound helper): plays a clip on an
// AudioSource of one hidden, lasting object and hands that source back. Nothing is sounded; the
// source keeps its clip, volume, pitch and playing state as the engine stand-in's AudioSource does.
// Sources whose clip has ended are removed when the next sound starts.
using UnityEngine;

public static class NGUITools
{
    static GameObject s_Host;

    public static AudioSource PlaySound(AudioClip clip, float volume, float pitch, bool loop, bool oneShot)
    {
        if (s_Host == null)
        {
            s_Host = new GameObject("NGUITools.PlaySound");
            Object.DontDestroyOnLoad(s_Host);
        }
        foreach (AudioSource ended in s_Host.GetComponentsInChildren<AudioSource>(true))
        {
            if (!ended.isPlaying) Object.Destroy(ended);
        }
        AudioSource source = s_Host.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.pitch = pitch;
        source.Play();
        return source;
    }
}
