// Part of the Unity UI stand-in: its share of each frame (hooked into PlayerLoop's frame, after
// the scripts' Update). A UI component whose class overrides OnRectTransformDimensionsChange is
// watched from its Start on, and gets that call in the frame its rectangle's size is found
// changed. PlayerLoop.Reset forgets what is watched.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    internal static class UIFrame
    {
        static readonly Dictionary<UIBehaviour, Vector2> s_Sizes = new Dictionary<UIBehaviour, Vector2>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<Type, bool> s_Overrides = new Dictionary<Type, bool>();

        static UIFrame()
        {
            PlayerLoop.FrameUpdate += Tick;
            PlayerLoop.Resetting += s_Sizes.Clear;
        }

        internal static void WatchSize(UIBehaviour b)
        {
            if (Overrides(b.GetType())) s_Sizes[b] = SizeOf(b);
        }

        internal static void SizeSeen(UIBehaviour b)
        {
            if (s_Sizes.ContainsKey(b)) s_Sizes[b] = SizeOf(b);
        }

        static bool Overrides(Type type)
        {
            if (s_Overrides.TryGetValue(type, out bool found)) return found;
            MethodInfo m = type.GetMethod("OnRectTransformDimensionsChange", BindingFlags.Instance | BindingFlags.NonPublic);
            found = m != null && m.DeclaringType != typeof(UIBehaviour);
            s_Overrides[type] = found;
            return found;
        }

        static Vector2 SizeOf(UIBehaviour b) => b.transform is RectTransform rt ? rt.rect.size : Vector2.zero;

        static void Tick()
        {
            if (s_Sizes.Count == 0) return;
            foreach (KeyValuePair<UIBehaviour, Vector2> pair in new List<KeyValuePair<UIBehaviour, Vector2>>(s_Sizes))
            {
                UIBehaviour b = pair.Key;
                if (!b) { s_Sizes.Remove(b); continue; }
                if (!b.isActiveAndEnabled || SizeOf(b) == pair.Value) continue;
                s_Sizes[b] = SizeOf(b);
                try
                {
                    b.SendDimensionsChange();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}
