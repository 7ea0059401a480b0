/*
 * Pooled sound record: an id of -1 means unset, GetClip loads "music/" plus the id from Resources
 * and sets loadState to 2, and Destroy resets every field before the base reset runs.
 */
using UnityEngine;

public class GSound : PoolObject {
    public const byte TYPE0 = 1;
    public const byte TYPE1 = 2;

    public GSound()  {
        id = -1;
    }

    public short id;
    public byte type;
    public AudioClip clip;
    public AudioSource source;

    public byte loadState;

    public AudioClip GetClip() {
        clip = Resources.Load("music/" + id) as AudioClip;
        loadState = 2;
        return clip;
    }

    public override void Destroy() {
        id = -1;
        clip = null;
        source = null;
        type = 0;
        loadState = 0;
        base.Destroy();
    }
}
