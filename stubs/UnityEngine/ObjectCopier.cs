// Part of the Unity engine stand-in: Instantiate. A GameObject (or a component's GameObject) is
// copied with its whole hierarchy and components; each component gets the values of the fields
// the engine serializes: in the game's scripts those that are public or [SerializeField] (and not
// [NonSerialized], readonly or of a type the engine does not serialize), in the stand-ins all
// but [NonSerialized] ones. Values are copied as the engine does: references to objects inside the
// copied hierarchy point at their copies, others stay; arrays, Lists and [Serializable] classes
// are copied by value; dictionaries, delegates and other classes are not copied (the copy keeps
// what its constructor gave). The copies then get Awake/OnEnable if active, as in the engine.
// Any other object is copied field by field.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class ObjectCopier
    {
        const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

        internal static Object Instantiate(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (!Object.IsAlive(original))
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.m_GameObject;
            if (source == null)
            {
                Object copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return copy;
            }

            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            bool isAsset = parent != null && parent.m_GameObject.m_IsAsset;
            GameObject root = CopyTree(source, isAsset, map);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component)
                    CopyFields(pair.Key, pair.Value, map, 0);
            root.name = source.name + "(Clone)";

            // Place it.
            Transform rt = root.m_Transform, st = source.m_Transform;
            Vector3 worldPos = position ?? st.position;
            Quaternion worldRot = rotation ?? st.rotation;
            Vector3 worldScale = st.lossyScale;
            rt.m_Parent = parent;
            if (parent != null) parent.m_Children.Add(rt);
            else SceneObjects.Register(root);
            if (parent == null || worldSpace)
            {
                rt.rotation = worldRot;
                if (parent == null) rt.m_LocalScale = worldScale;
                rt.position = worldPos;
            }

            // Into the scene.
            if (!isAsset)
            {
                foreach (Object copy in map.Values)
                    if (copy is MonoBehaviour mb) SceneObjects.Track(mb);
                if (root.activeInHierarchy) SceneObjects.Activated(rt);
            }
            return map[original];
        }

        static GameObject CopyTree(GameObject source, bool isAsset, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, isAsset, source.m_Placeholder, source.m_Transform is RectTransform);
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.tag = source.tag;
            go.layer = source.layer;
            map[source] = go;
            foreach (Component c in source.m_Components)
            {
                if (!Object.IsAlive(c)) continue;
                if (c is Transform) { map[c] = go.m_Transform; continue; }
                Component copy = SceneObjects.Construct(go, c.GetType());
                SceneObjects.Attach(copy, go);
                map[c] = copy;
            }
            foreach (Transform child in source.m_Transform.m_Children)
            {
                if (!Object.IsAlive(child.m_GameObject)) continue;
                GameObject childCopy = CopyTree(child.m_GameObject, isAsset, map);
                childCopy.m_Transform.m_Parent = go.m_Transform;
                go.m_Transform.m_Children.Add(childCopy.m_Transform);
            }
            return go;
        }

        // ---- Fields the engine serializes ----

        // The serialized fields of a class and its bases (up to Object).
        internal static FieldInfo[] SerializedFields(Type type)
        {
            lock (s_Fields)
            {
                if (s_Fields.TryGetValue(type, out FieldInfo[] found)) return found;
                var list = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(Declared))
                        if (IsSerialized(f)) list.Add(f);
                found = list.ToArray();
                s_Fields[type] = found;
                return found;
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
            if (f.IsDefined(typeof(CompilerGeneratedAttribute), false)) return false;
            bool stub = f.DeclaringType.Assembly == typeof(Object).Assembly;
            if (!stub && !f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) return false;
            return IsSerializable(f.FieldType, 0);
        }

        static bool IsSerializable(Type t, int depth)
        {
            if (depth > 1) return false;
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsPointer || t.IsByRef || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType(), depth + 1);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                return IsSerializable(t.GetGenericArguments()[0], depth + 1);
            if (t.Namespace != null && t.Namespace.StartsWith("System")) return false;
            if (t.IsValueType) return true;
            return t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && t.IsSerializable;
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth)
        {
            foreach (FieldInfo f in SerializedFields(from.GetType()))
                f.SetValue(to, CopyValue(f.GetValue(from), map, depth));
        }

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out Object copy) ? copy : o;
                case string _:
                    return value;
                case Array array:
                {
                    var result = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                    for (int i = 0; i < array.Length; i++)
                        result.SetValue(CopyValue(array.GetValue(i), map, depth), i);
                    return result;
                }
                case IList list when value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>):
                {
                    var result = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in list)
                        result.Add(CopyValue(item, map, depth));
                    return result;
                }
            }
            Type type = value.GetType();
            if (type.IsValueType) return value;
            // A [Serializable] class: copied by value (to a limited depth, as the engine does).
            if (depth >= 10) return null;
            object clone = type.GetConstructor(Declared, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true)
                : RuntimeHelpers.GetUninitializedObject(type);
            CopyFields(value, clone, map, depth + 1);
            return clone;
        }
    }
}
