// Part of the Unity engine stand-in: the one scene. It keeps the live GameObjects and scripts,
// adds components, activates and deactivates hierarchies, reparents, and destroys objects,
// sending the engine's messages (Awake, OnEnable, OnDisable, OnDestroy) as the engine does:
// Awake and OnEnable at once when a script is added to (or instantiated in) an active
// hierarchy, or when its hierarchy first becomes active; Start before its first Update
// (PlayerLoop); Destroy at the end of the frame, DestroyImmediate at once.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class SceneObjects
    {
        // The GameObject whose component is being constructed (read by Component's constructor).
        [ThreadStatic] internal static GameObject ConstructingFor;

        // Top-level scene objects in sibling order, and every live script in the order it was added.
        static readonly List<Transform> s_Roots = new List<Transform>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> s_NotStarted = new List<MonoBehaviour>();
        static bool s_HasDead;
        static readonly List<(Object obj, double due)> s_PendingDestroy = new List<(Object, double)>();

        internal static IReadOnlyList<MonoBehaviour> Behaviours => s_Behaviours;

        // In the scene (not an asset) and not destroyed.
        internal static bool IsLive(GameObject go) => Object.IsAlive(go) && !go.m_IsAsset;

        internal static void Register(GameObject go)
        {
            if (!go.m_IsAsset) s_Roots.Add(go.m_Transform);
        }

        internal static void Attach(Component c, GameObject go)
        {
            c.m_GameObject = go;
            go.m_Components.Add(c);
        }

        internal static int RootIndex(Transform t) => s_Roots.IndexOf(t);

        internal static void SetRootIndex(Transform t, int index)
        {
            if (!s_Roots.Remove(t)) return;
            s_Roots.Insert(Math.Clamp(index, 0, s_Roots.Count), t);
        }

        // ---- Components ----

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == null) throw new ArgumentNullException("componentType");
            if (!Object.IsAlive(go)) return null;
            FrameSynchronizationContext.Enter();
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError($"AddComponent asking for invalid type {type.FullName}");
                return null;
            }
            if (type == typeof(Transform)) return go.m_Transform;
            if (type == typeof(RectTransform))
                return go.m_Transform as RectTransform ?? SwapToRectTransform(go);

            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type required in req.m_Types)
                    if (required != null && FindOwn(go, required) == null && !required.IsAbstract)
                        AddComponent(go, required);

            Component c = Construct(go, type);
            Attach(c, go);
            if (go.m_Placeholder) AssetRule.FillFields(c);
            if (c is MonoBehaviour mb && !go.m_IsAsset)
            {
                Track(mb);
                if (go.activeInHierarchy) Wake(mb);
            }
            return c;
        }

        // A script of the scene: it gets Start, Update and the rest from now on.
        internal static void Track(MonoBehaviour mb)
        {
            s_Behaviours.Add(mb);
            s_NotStarted.Add(mb);
        }

        internal static Component FindOwn(GameObject go, Type type)
        {
            foreach (Component c in go.m_Components)
                if (Object.IsAlive(c) && type.IsInstanceOfType(c)) return c;
            return null;
        }

        internal static Component Construct(GameObject go, Type type)
        {
            GameObject outer = ConstructingFor;
            ConstructingFor = go;
            try
            {
                Component c = (Component)Activator.CreateInstance(type, true);
                c.m_GameObject = go;
                return c;
            }
            catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            finally
            {
                ConstructingFor = outer;
            }
        }

        // A GameObject that gets a RectTransform gives up its plain Transform for it, keeping its
        // place, its children and its local values.
        static RectTransform SwapToRectTransform(GameObject go)
        {
            Transform old = go.m_Transform;
            var rt = (RectTransform)Construct(go, typeof(RectTransform));
            rt.m_Parent = old.m_Parent;
            rt.m_LocalRotation = old.m_LocalRotation;
            rt.m_LocalScale = old.m_LocalScale;
            rt.m_LocalPosition = old.m_LocalPosition;
            rt.SetLocalPosition(old.m_LocalPosition);
            if (old.m_Parent != null)
                old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = rt;
            else
            {
                int i = s_Roots.IndexOf(old);
                if (i >= 0) s_Roots[i] = rt;
            }
            foreach (Transform child in old.m_Children)
            {
                child.m_Parent = rt;
                rt.m_Children.Add(child);
            }
            old.m_Children.Clear();
            go.m_Components[go.m_Components.IndexOf(old)] = rt;
            go.m_Transform = rt;
            old.m_Destroyed = true;
            return rt;
        }

        // ---- Messages on activation ----

        // Awake (once), then OnEnable if the script is enabled.
        static void Wake(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Messages.Send(mb, "Awake");
            }
            if (Object.IsAlive(mb) && mb.m_Enabled && !mb.m_EnableSent && mb.m_GameObject.activeInHierarchy)
            {
                mb.m_EnableSent = true;
                Messages.Send(mb, "OnEnable");
            }
        }

        static void Sleep(MonoBehaviour mb)
        {
            if (!mb.m_EnableSent) return;
            mb.m_EnableSent = false;
            Messages.Send(mb, "OnDisable");
        }

        // The objects of a hierarchy that are active in it, parents first.
        static List<GameObject> ActivePart(Transform top)
        {
            var list = new List<GameObject>();
            var stack = new Stack<Transform>();
            stack.Push(top);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                if (!t.m_GameObject.m_ActiveSelf) continue;
                list.Add(t.m_GameObject);
                for (int i = t.m_Children.Count - 1; i >= 0; i--)
                    stack.Push(t.m_Children[i]);
            }
            return list;
        }

        // Sends Awake/OnEnable to the scripts of a hierarchy that has become active.
        internal static void Activated(Transform top)
        {
            foreach (GameObject go in ActivePart(top))
                foreach (Component c in go.m_Components.ToArray())
                    if (c is MonoBehaviour mb && Object.IsAlive(mb) && go.activeInHierarchy)
                        Wake(mb);
        }

        // Sends OnDisable to the scripts of a hierarchy that has become inactive, and stops their
        // coroutines.
        static void Deactivated(Transform top, List<GameObject> wasActive)
        {
            foreach (GameObject go in wasActive)
                foreach (Component c in go.m_Components.ToArray())
                    if (c is MonoBehaviour mb && Object.IsAlive(mb))
                    {
                        Sleep(mb);
                        Coroutines.StopAll(mb);
                    }
        }

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.m_ActiveSelf == value) return;
            bool live = IsLive(go);
            bool was = live && go.activeInHierarchy;
            List<GameObject> wasActive = was ? ActivePart(go.m_Transform) : null;
            go.m_ActiveSelf = value;
            if (!live) return;
            bool now = go.activeInHierarchy;
            if (!was && now) Activated(go.m_Transform);
            else if (was && !now) Deactivated(go.m_Transform, wasActive);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!(b is MonoBehaviour mb) || !Object.IsAlive(mb) || mb.m_GameObject == null) return;
            if (!IsLive(mb.m_GameObject) || !mb.m_GameObject.activeInHierarchy) return;
            if (mb.m_Enabled) Wake(mb);
            else Sleep(mb);
        }

        // ---- Hierarchy ----

        internal static void SetParent(Transform t, Transform p, bool worldPositionStays)
        {
            if (p == t.m_Parent && (p != null || s_Roots.Contains(t) || t.m_GameObject.m_IsAsset))
                return;
            for (Transform a = p; a != null; a = a.m_Parent)
                if (a == t)
                {
                    Debug.LogError($"Cannot parent {t.name} under one of its own children.");
                    return;
                }
            GameObject go = t.m_GameObject;
            bool live = IsLive(go);
            bool was = live && go.activeInHierarchy;
            List<GameObject> wasActive = was ? ActivePart(t) : null;

            Vector3 worldPos = t.position;
            Quaternion worldRot = t.rotation;
            Vector3 worldScale = t.lossyScale;

            if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
            else s_Roots.Remove(t);
            t.m_Parent = p;
            if (p != null) p.m_Children.Add(t);
            else if (!go.m_IsAsset) s_Roots.Add(t);

            if (worldPositionStays)
            {
                t.rotation = worldRot;
                Vector3 ps = p != null ? p.lossyScale : Vector3.one;
                t.m_LocalScale = new Vector3(Div(worldScale.x, ps.x), Div(worldScale.y, ps.y), Div(worldScale.z, ps.z));
                t.position = worldPos;
            }

            if (!live) return;
            bool now = go.activeInHierarchy;
            if (!was && now) Activated(t);
            else if (was && !now) Deactivated(t, wasActive);
        }

        static float Div(float a, float b) => b != 0f ? a / b : 0f;

        // ---- Start ----

        // Sends Start to the scripts that are enabled on active objects and have not had it.
        internal static void RunStarts()
        {
            if (s_NotStarted.Count == 0) return;
            foreach (MonoBehaviour mb in s_NotStarted.ToArray())
            {
                if (!Object.IsAlive(mb)) { s_NotStarted.Remove(mb); continue; }
                if (mb.m_Started || !mb.m_EnableSent || !mb.m_GameObject.activeInHierarchy) continue;
                mb.m_Started = true;
                s_NotStarted.Remove(mb);
                Messages.SendStart(mb);
            }
        }

        // ---- Destroying ----

        internal static void DestroyLater(Object obj, float t)
        {
            if (!Object.IsAlive(obj)) return;
            double due = Time.timeAsDouble + Math.Max(0f, t);
            for (int i = 0; i < s_PendingDestroy.Count; i++)
                if (ReferenceEquals(s_PendingDestroy[i].obj, obj))
                {
                    if (due < s_PendingDestroy[i].due) s_PendingDestroy[i] = (obj, due);
                    return;
                }
            s_PendingDestroy.Add((obj, due));
        }

        // Destroys what Destroy asked for and is due (the end of a frame).
        internal static void RunPendingDestroys()
        {
            if (s_PendingDestroy.Count == 0) return;
            var due = new List<Object>();
            s_PendingDestroy.RemoveAll(e =>
            {
                if (!Time.Due(e.due)) return false;
                due.Add(e.obj);
                return true;
            });
            foreach (Object o in due)
                DestroyNow(o, false);
        }

        internal static void DestroyNow(Object obj, bool allowDestroyingAssets)
        {
            if (!Object.IsAlive(obj)) return;
            switch (obj)
            {
                case GameObject go:
                    if (go.m_IsAsset && !allowDestroyingAssets)
                    {
                        Debug.LogError("Destroying assets is not permitted to avoid data loss.");
                        return;
                    }
                    DestroyGameObject(go);
                    break;
                case Transform t:
                    Debug.LogError($"Can't destroy Transform component of '{t.name}'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
                    break;
                case Component c:
                    DestroyComponent(c);
                    break;
                default:
                    obj.m_Destroyed = true;
                    break;
            }
        }

        static void DestroyGameObject(GameObject go)
        {
            Transform top = go.m_Transform;
            bool live = IsLive(go);
            if (live && go.activeInHierarchy)
                Deactivated(top, ActivePart(top));

            var all = new List<Transform>();
            Collect(top, all);
            foreach (Transform t in all)
                foreach (Component c in t.m_GameObject.m_Components.ToArray())
                    if (c is MonoBehaviour mb && Object.IsAlive(mb))
                    {
                        Coroutines.StopAll(mb);
                        Invokes.CancelAll(mb);
                        if (mb.m_Awoken && live) Messages.Send(mb, "OnDestroy");
                    }

            if (top.m_Parent != null) top.m_Parent.m_Children.Remove(top);
            else s_Roots.Remove(top);
            foreach (Transform t in all)
            {
                foreach (Component c in t.m_GameObject.m_Components)
                    Forget(c);
                t.m_GameObject.m_Destroyed = true;
            }
        }

        static void Collect(Transform t, List<Transform> all)
        {
            all.Add(t);
            foreach (Transform child in t.m_Children)
                Collect(child, all);
        }

        static void DestroyComponent(Component c)
        {
            GameObject go = c.m_GameObject;
            if (c is MonoBehaviour mb)
            {
                Sleep(mb);
                Coroutines.StopAll(mb);
                Invokes.CancelAll(mb);
                if (mb.m_Awoken && go != null && IsLive(go)) Messages.Send(mb, "OnDestroy");
            }
            go?.m_Components.Remove(c);
            Forget(c);
        }

        // Destroyed scripts leave the lists when the frame's destruction is over (Compact).
        static void Forget(Component c)
        {
            c.m_Destroyed = true;
            s_HasDead |= c is MonoBehaviour;
        }

        internal static void Compact()
        {
            if (!s_HasDead) return;
            s_HasDead = false;
            s_Behaviours.RemoveAll(mb => mb.m_Destroyed);
            s_NotStarted.RemoveAll(mb => mb.m_Destroyed);
        }

        // ---- Finding ----

        // Scene objects top-down in sibling order.
        internal static IEnumerable<GameObject> AllGameObjects()
        {
            foreach (Transform root in s_Roots.ToArray())
            {
                var all = new List<Transform>();
                Collect(root, all);
                foreach (Transform t in all)
                    if (Object.IsAlive(t.m_GameObject)) yield return t.m_GameObject;
            }
        }

        /// <summary>
        /// Results come out in hierarchy order (roots in sibling order, each parent before its
        /// children), so they are the same on every run, whereas Unity does not promise any order
        /// for FindObjectsOfType.
        /// </summary>
        internal static IEnumerable<Object> FindObjectsOfType(Type type)
        {
            foreach (GameObject go in AllGameObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (Component c in go.m_Components.ToArray())
                    if (Object.IsAlive(c) && type.IsInstanceOfType(c)) yield return c;
            }
        }

        internal static GameObject FindGameObject(string name)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            bool fromRoot = name.StartsWith("/");
            string[] parts = (fromRoot ? name.Substring(1) : name).Split('/');
            foreach (GameObject go in AllGameObjects())
            {
                if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
                Transform t = go.m_Transform;
                bool match = true;
                for (int i = parts.Length - 2; i >= 0 && match; i--)
                {
                    t = t.m_Parent;
                    match = t != null && t.m_GameObject.name == parts[i];
                }
                if (match && (!fromRoot || t.m_Parent == null)) return go;
            }
            return null;
        }

        // ---- Reset ----

        // Destroys every scene object (OnDisable and OnDestroy are sent) and forgets all state.
        internal static void DestroyAll()
        {
            foreach (Transform root in s_Roots.ToArray())
                if (Object.IsAlive(root.m_GameObject)) DestroyGameObject(root.m_GameObject);
            s_Roots.Clear();
            s_Behaviours.Clear();
            s_NotStarted.Clear();
            s_PendingDestroy.Clear();
            s_HasDead = false;
        }
    }
}
