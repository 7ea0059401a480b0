/*
 * Plays one-shot sounds loaded from Resources under "music/". Each Play overload creates a
 * GameObject with an AudioSource, starts it, and destroys the object after the clip's length. The
 * shorter overloads pass a volume and pitch of 1. The emitter overloads attach the sound to a
 * transform, while the point overloads leave it at a world position.
 */
using UnityEngine;

public class AudioManager : XSingleton<AudioManager> {

    private AudioClip LoadClip(string name) {
        string path = "music/" + name;
        return Resources.Load<AudioClip>(path);
    }

    public AudioSource Play(string clip, Transform emitter) {
        return Play(clip, emitter, 1f, 1f);
    }

    public AudioSource Play(string clip, Transform emitter, float volume) {
        return Play(clip, emitter, volume, 1f);
    }

    public AudioSource Play(string clip, Transform emitter, float volume, float pitch) {
        AudioClip ac = LoadClip(clip);
        GameObject go = new GameObject("Audio: " + ac.name);
        go.transform.position = emitter.position;
        // The position is copied before parenting, so the sound starts at the emitter and then
        // follows it as it moves.
        go.transform.parent = emitter;
        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = ac;
        source.volume = volume;
        source.pitch = pitch;
        source.Play();
        GameObject.Destroy(go, ac.length);
        return source;
    }

    public AudioSource Play(string clip, Vector3 point) {
        return Play(clip, point, 1f, 1f);
    }

    public AudioSource Play(string clip, Vector3 point, float volume) {
        return Play(clip, point, volume, 1f);
    }

    public AudioSource Play(string clip, Vector3 point, float volume, float pitch) {
        AudioClip ac = LoadClip(clip);
        GameObject go = new GameObject("Audio: " + ac.name);
        go.transform.position = point;
        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = ac;
        source.volume = volume;
        source.pitch = pitch;
        source.Play();
        GameObject.Destroy(go, ac.length);
        return source;
    }
}
