// Stand-in for UnityEngine.Object (Unity engine): the base of every engine object. An object
// that has been destroyed compares equal to null and tests false, as in the engine.
// Instantiate copies (see ObjectCopier.cs) and Destroy (see SceneObjects.cs) are the engine's.
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] string m_Name;
        // Set once the object is destroyed; from then on it is "null" to the game's code.
        [NonSerialized] internal bool m_Destroyed;

        public string name
        {
            get => GetName();
            set => SetName(value);
        }

        internal virtual string GetName() => m_Name ?? string.Empty;
        internal virtual void SetName(string value) => m_Name = value;

        internal static bool IsAlive(Object o) => (object)o != null && !o.m_Destroyed;

        public static implicit operator bool(Object exists) => IsAlive(exists);

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null, yNull = (object)y == null;
            if (xNull && yNull) return true;
            if (yNull) return !IsAlive(x);
            if (xNull) return !IsAlive(y);
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other)
        {
            if (other == null) return !IsAlive(this);
            return other is Object o && this == o;
        }

        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);

        public override string ToString() => $"{name} ({GetType().FullName})";

        // ---- Instantiate: a deep copy of a GameObject's hierarchy with its components (for a
        // component, of its GameObject's), or a copy of another object. ----

        public static Object Instantiate(Object original)
            => ObjectCopier.Instantiate(original, null, false, null, null);

        public static Object Instantiate(Object original, Transform parent)
            => ObjectCopier.Instantiate(original, parent, false, null, null);

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
            => ObjectCopier.Instantiate(original, parent, instantiateInWorldSpace, null, null);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
            => ObjectCopier.Instantiate(original, null, true, position, rotation);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
            => ObjectCopier.Instantiate(original, parent, true, position, rotation);

        public static T Instantiate<T>(T original) where T : Object
            => (T)ObjectCopier.Instantiate(original, null, false, null, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object
            => (T)ObjectCopier.Instantiate(original, parent, false, null, null);

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
            => (T)ObjectCopier.Instantiate(original, parent, worldPositionStays, null, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => (T)ObjectCopier.Instantiate(original, null, true, position, rotation);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
            => (T)ObjectCopier.Instantiate(original, parent, true, position, rotation);

        // ---- Destroy: at the end of the frame (or after t seconds); DestroyImmediate: now. ----

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        public static void Destroy(Object obj, float t) => SceneObjects.DestroyLater(obj, t);

        public static void DestroyImmediate(Object obj) => DestroyImmediate(obj, false);

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
            => SceneObjects.DestroyNow(obj, allowDestroyingAssets);

        // There is one scene and it is never unloaded, so this only marks the object.
        public static void DontDestroyOnLoad(Object target)
        {
            if (!IsAlive(target)) return;
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        // The first live, active object of the type in the scene (components: enabled ones on
        // active GameObjects), or null.
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));

        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in SceneObjects.FindObjectsOfType(type))
                return o;
            return null;
        }

        // Copies this object's fields into a new object of the same type (used by Instantiate for
        // objects that are neither GameObjects nor components).
        internal Object ShallowCopy()
        {
            Object copy = (Object)MemberwiseClone();
            copy.m_Destroyed = false;
            return copy;
        }
    }
}
