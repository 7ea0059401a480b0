// Stand-in for UnityEngine.Animation (Unity engine, the legacy animation component): plays clips
// by name. Nothing moves; it keeps which clips it has, which is playing and how far, and sends each
// playing clip's events (AnimationEvent) when its time reaches them. Once a frame (after the
// scripts' Update, PlayerLoop) each playing clip's time moves on by Time.deltaTime times its speed;
// a clip plays once: at its end its remaining events are sent (an event set after the end fires
// at the end), it stops and its time goes back to 0. Play and CrossFade stop the other clips; a
// clip already playing goes on from where it is. No animation data exists: inside a placeholder
// prefab (AssetRule.cs) a clip asked for by name that the component lacks is added as a blank one
// (length 0), as the prefab would have had it; elsewhere a missing clip is null.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
        static readonly List<Animation> s_Live = new List<Animation>();

        [SerializeField] AnimationClip m_Clip;
        [SerializeField] List<AnimationClip> m_Clips = new List<AnimationClip>();
        [NonSerialized] Dictionary<string, AnimationState> m_States;

        static Animation()
        {
            PlayerLoop.FrameUpdate += TickAll;
            PlayerLoop.Resetting += () => s_Live.Clear();
        }

        public Animation()
        {
            s_Live.Add(this);
        }

        // The default clip.
        public AnimationClip clip
        {
            get => m_Clip;
            set
            {
                m_Clip = value;
                if (value != null && State(value.name) == null) AddState(value.name, value);
            }
        }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in States.Values)
                    if (s.m_Enabled) return true;
                return false;
            }
        }

        public AnimationState this[string name] => Find(name);

        public AnimationClip GetClip(string name) => Find(name)?.m_Clip;

        public bool IsPlaying(string name)
        {
            AnimationState s = State(name);
            return s != null && s.m_Enabled;
        }

        public bool Play(string animation)
        {
            AnimationState s = Find(animation);
            if (s == null)
            {
                Debug.LogWarning($"The animation state {animation} could not be played because it couldn't be found!\n"
                    + $"Please attach an animation clip with the name '{animation}' or call this function only for existing animations.");
                return false;
            }
            foreach (AnimationState other in States.Values)
                if (!ReferenceEquals(other, s)) Stop(other);
            if (!s.m_Enabled)
            {
                s.m_Enabled = true;
                s.time = 0f;
            }
            return true;
        }

        // As Play: there is no blending to fade over.
        public void CrossFade(string animation) => CrossFade(animation, 0.3f);

        public void CrossFade(string animation, float fadeLength) => Play(animation);

        // ---- Clips and states ----

        Dictionary<string, AnimationState> States
        {
            get
            {
                if (m_States == null)
                {
                    m_States = new Dictionary<string, AnimationState>();
                    if (m_Clips != null)
                        foreach (AnimationClip c in m_Clips)
                            if (c != null && !m_States.ContainsKey(c.name)) m_States[c.name] = new AnimationState(c.name, c);
                    if (m_Clip != null && !m_States.ContainsKey(m_Clip.name)) AddState(m_Clip.name, m_Clip);
                }
                return m_States;
            }
        }

        AnimationState State(string name)
        {
            if (name == null) return null;
            return States.TryGetValue(name, out AnimationState s) ? s : null;
        }

        // The state of that name; inside a placeholder prefab a missing one is added with a blank clip.
        AnimationState Find(string name)
        {
            AnimationState s = State(name);
            if (s == null && name != null && m_GameObject != null && m_GameObject.m_Placeholder && IsAlive(this))
                s = AddState(name, new AnimationClip(name, 0f));
            return s;
        }

        AnimationState AddState(string name, AnimationClip c)
        {
            if (m_Clips == null) m_Clips = new List<AnimationClip>();
            if (!m_Clips.Contains(c)) m_Clips.Add(c);
            var s = new AnimationState(name, c);
            States[name] = s;
            return s;
        }

        static void Stop(AnimationState s)
        {
            s.m_Enabled = false;
            s.m_Time = 0f;
            s.m_NextEvent = 0;
        }

        // ---- Frames ----

        static void TickAll()
        {
            s_Live.RemoveAll(a => !IsAlive(a));
            foreach (Animation a in s_Live.ToArray())
                if (IsAlive(a) && a.m_Enabled && a.m_GameObject != null && SceneObjects.IsLive(a.m_GameObject) && a.m_GameObject.activeInHierarchy)
                    a.Tick(Time.deltaTime);
        }

        void Tick(float dt)
        {
            if (m_States == null) return;
            foreach (AnimationState s in new List<AnimationState>(m_States.Values))
            {
                if (!s.m_Enabled) continue;
                float length = s.length;
                s.m_Time += dt * s.m_Speed;
                bool ended = s.m_Time >= length && s.m_Speed > 0f;
                var events = s.m_Clip.EventList;
                while (s.m_Enabled && s.m_NextEvent < events.Count
                    && (ended || Math.Min(events[s.m_NextEvent].time, length) <= s.m_Time))
                {
                    AnimationEvent e = events[s.m_NextEvent++];
                    Send(e);
                    if (!IsAlive(this)) return;
                }
                // An event may have played this or another clip; only a run that is still this one ends.
                if (ended && s.m_Enabled && s.m_Time >= length) Stop(s);
            }
        }

        // Calls the event's method on every script of this GameObject that has it.
        void Send(AnimationEvent e)
        {
            bool received = false;
            foreach (Component c in m_GameObject.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || !IsAlive(mb)) continue;
                MethodInfo m = Receiver(mb.GetType(), e.functionName);
                if (m == null) continue;
                received = true;
                ParameterInfo[] ps = m.GetParameters();
                object[] args = ps.Length == 0 ? null : new object[] { Argument(ps[0].ParameterType, e) };
                try
                {
                    m.Invoke(mb, args);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    Debug.LogException(ex.InnerException);
                }
            }
            if (!received)
                Debug.LogError($"'{m_GameObject.name}' AnimationEvent '{e.functionName}' has no receiver! Are you missing a component?");
        }

        static object Argument(Type t, AnimationEvent e)
        {
            if (t == typeof(string)) return e.stringParameter;
            if (t == typeof(AnimationEvent)) return e;
            return t.IsValueType ? Activator.CreateInstance(t) : null;
        }

        // The method of that name taking nothing or one value an event can give.
        static MethodInfo Receiver(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(flags))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0) return m;
                    if (ps.Length == 1)
                    {
                        Type p = ps[0].ParameterType;
                        if (p == typeof(string) || p == typeof(float) || p == typeof(int) || p == typeof(AnimationEvent) || typeof(Object).IsAssignableFrom(p))
                            return m;
                    }
                }
            return null;
        }
    }
}
