// Part of the Unity engine stand-in: the one rule by which assets are found, for
// Resources.Load here and for the other stand-ins that load local files (AssetBundle, WWW and
// UnityWebRequest on file paths). No prefab, texture or sound exists; text files do.
//
//   - A text file (any extension but those of art, sound, scenes and prefabs: .txt .json .xml
//     .bytes .lua ...) that matches is a TextAsset named after the file (less its extension).
//     A text asked for that does not exist is null; so is a bare Object.
//   - A GameObject asked for is a placeholder prefab: a blank GameObject named after the asset,
//     with a RectTransform, carrying the game's MonoBehaviour whose class has that name, if
//     there is one. It is an asset (outside the scene: no messages) until it is instantiated.
//     A component type asked for is that component on the placeholder.
//   - Inside a placeholder (and in its Instantiate copies) Transform.Find makes a missing child
//     (and the rest of its path) as a blank placeholder child, but not a child named by a
//     number beside a template that a script refers to (the code's own clones of it, which it
//     looks for before making one); GetComponent<T> (and
//     GetComponentInChildren<T>, when no child has one) adds a missing T to the object;
//     and when a game script is added, each of its fields that the engine would serialize
//     (public or [SerializeField]) of a GameObject or component type that is still null gets a
//     blank child named after the field (a GameObject, or one carrying that component: a
//     BoxCollider for a Collider); such a field that is an array or List gets an empty one, and
//     an array the script makes with its length gets each empty element as a blank child named
//     by its index, under one named after the field; such a field of another Object type (art
//     the prefab refers to: a Material, a SpriteAtlas ...) gets a blank object named after the
//     field.
//     A field of a game script type named as a prefab (its name holds "prefab") refers, as in
//     the editor, to a prefab: a blank placeholder prefab named after the field, outside the
//     scene (its script runs only in the copies the game makes of it).
//   - Any other Object type asked for (Sprite, Texture, AudioClip, Material ...) is a blank
//     object named after the asset: made by the factory registered for its type (or a base
//     type) with RegisterBlank, else by the type's parameterless constructor (any access).
//   - What is loaded is kept: the same path and type give the same object until Clear.
//
// API for the stand-ins (all internal to the Stubs assembly):
//   Object LoadResource(string path, Type type)        Resources.Load: path under Assets/Resources,
//                                                      no extension ("datas/word" finds word.txt;
//                                                      "a/b.json" finds b.json.txt).
//   Object LoadFile(string file, Type type)            a local file path: absolute, "file://...",
//                                                      or relative to the project root, to
//                                                      Assets/ or to persistentDataPath.
//   Object Load(string assetName, string file, Type type)
//                                                      the rule itself: assetName names the asset
//                                                      (its last path part, less extension, names
//                                                      placeholders and blanks); file is the
//                                                      matching file or null when none exists.
//   string FindFile(string path)                       the full path of a local file as LoadFile
//                                                      finds it, or null.
//   bool IsTextFile(string file)                       whether the rule reads that file as text.
//   void RegisterBlank(Type type, Func<string, string, Object> make)
//                                                      make(name, file or null) makes the blank
//                                                      object of that type (and its subtypes).
//   GameObject Placeholder(string name)                a new placeholder prefab (not kept).
//   void Clear()                                       forgets every kept asset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class AssetRule
    {
        static readonly HashSet<string> s_NotText = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ".meta", ".prefab", ".unity", ".asset", ".mat", ".anim", ".controller", ".overridecontroller",
            ".png", ".jpg", ".jpeg", ".tga", ".psd", ".bmp", ".gif", ".tif", ".tiff", ".exr", ".hdr",
            ".mp3", ".ogg", ".wav", ".aif", ".aiff",
            ".fbx", ".obj", ".shader", ".cginc", ".spriteatlas", ".ttf", ".otf", ".fontsettings",
            ".physicmaterial", ".mask", ".renderTexture", ".cubemap", ".flare", ".guiskin",
        };

        static readonly Dictionary<string, Object> s_Kept = new Dictionary<string, Object>();
        static readonly Dictionary<Type, Func<string, string, Object>> s_BlankMakers = new Dictionary<Type, Func<string, string, Object>>();
        static Dictionary<string, Type> s_ScriptByName;
        static int s_AssembliesIndexed;
        static readonly object s_Lock = new object();

        // ---- Loading ----

        internal static Object LoadResource(string path, Type type)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            path = path.Replace('\\', '/').Trim('/');
            string file = FindResourceFile(path, WantsText(type));
            return Keep("res:" + path, type, () => Load(path, file, type));
        }

        internal static Object LoadFile(string file, Type type)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));
            string found = FindFile(file);
            string key = "file:" + (found ?? file);
            return Keep(key, type, () => Load(file, found, type));
        }

        internal static Object Load(string assetName, string file, Type type)
        {
            string name = NameOf(assetName);
            if (type == typeof(GameObject))
                return Placeholder(name);
            if (typeof(Component).IsAssignableFrom(type))
                return Placeholder(name).GetComponent(type);
            if (type == typeof(TextAsset) || type == typeof(Object))
                return file != null && IsTextFile(file) ? new TextAsset(NameOf(file), File.ReadAllBytes(file)) : null;
            if (!typeof(Object).IsAssignableFrom(type))
                return null;
            return Blank(type, name, file);
        }

        static bool WantsText(Type type) => type == typeof(TextAsset) || type == typeof(Object);

        // The same path and type give the same object (a placeholder's component: the same
        // placeholder).
        static Object Keep(string key, Type type, Func<Object> load)
        {
            string kind = type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) ? "prefab" : type.FullName;
            string full = key + "|" + kind;
            lock (s_Lock)
            {
                if (s_Kept.TryGetValue(full, out Object kept) && Object.IsAlive(kept))
                {
                    if (kept is GameObject go && type != typeof(GameObject))
                        return go.GetComponent(type);
                    return kept;
                }
            }
            Object loaded = load();
            if (loaded != null)
                lock (s_Lock)
                    s_Kept[full] = loaded is Component c ? c.gameObject : loaded;
            return loaded;
        }

        internal static void Clear()
        {
            lock (s_Lock) s_Kept.Clear();
        }

        // ---- Files ----

        static string NameOf(string path)
        {
            string last = path.Replace('\\', '/');
            int slash = last.LastIndexOf('/');
            if (slash >= 0) last = last.Substring(slash + 1);
            return Path.GetFileNameWithoutExtension(last);
        }

        internal static bool IsTextFile(string file) => !s_NotText.Contains(Path.GetExtension(file));

        // The file under Assets/Resources for a path without extension: exact name first, then the
        // name less its last extension; a text file first when text is wanted; any case last.
        static string FindResourceFile(string path, bool text)
        {
            string dir = Path.Combine(Application.dataPath, "Resources");
            int slash = path.LastIndexOf('/');
            if (slash >= 0) dir = Path.Combine(dir, path.Substring(0, slash));
            string name = slash >= 0 ? path.Substring(slash + 1) : path;
            if (!Directory.Exists(dir))
            {
                dir = FindDirectoryAnyCase(Path.Combine(Application.dataPath, "Resources"), slash >= 0 ? path.Substring(0, slash) : "");
                if (dir == null) return null;
            }
            string[] files = Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            foreach (StringComparison cmp in new[] { StringComparison.Ordinal, StringComparison.OrdinalIgnoreCase })
            {
                var matches = files.Where(f => Path.GetExtension(f) != ".meta"
                    && (string.Equals(Path.GetFileNameWithoutExtension(f), name, cmp))).ToList();
                if (matches.Count == 0) continue;
                if (text) return matches.FirstOrDefault(IsTextFile) ?? matches[0];
                return matches.FirstOrDefault(f => !IsTextFile(f)) ?? matches[0];
            }
            return null;
        }

        static string FindDirectoryAnyCase(string root, string relative)
        {
            string dir = root;
            if (!Directory.Exists(dir)) return null;
            foreach (string part in relative.Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                dir = Directory.GetDirectories(dir).OrderBy(d => d, StringComparer.Ordinal)
                    .FirstOrDefault(d => string.Equals(Path.GetFileName(d), part, StringComparison.OrdinalIgnoreCase));
                if (dir == null) return null;
            }
            return dir;
        }

        internal static string FindFile(string path)
        {
            if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                path = path.Substring("file://".Length);
            if (Path.IsPathRooted(path))
                return File.Exists(path) ? Path.GetFullPath(path) : null;
            foreach (string root in new[] { Application.ProjectRoot(), Application.dataPath, Application.persistentDataPath })
            {
                string full = Path.Combine(root, path);
                if (File.Exists(full)) return Path.GetFullPath(full);
            }
            return null;
        }

        // ---- Blank art ----

        internal static void RegisterBlank(Type type, Func<string, string, Object> make)
        {
            lock (s_Lock) s_BlankMakers[type] = make;
        }

        static Object Blank(Type type, string name, string file)
        {
            Func<string, string, Object> make = null;
            lock (s_Lock)
                for (Type t = type; t != null && make == null; t = t.BaseType)
                    s_BlankMakers.TryGetValue(t, out make);
            Object blank = null;
            if (make != null)
                blank = make(name, file);
            else if (!type.IsAbstract && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                blank = (Object)Activator.CreateInstance(type, true);
            if (blank != null && string.IsNullOrEmpty(blank.name)) blank.name = name;
            return blank;
        }

        // ---- Placeholders ----

        internal static GameObject Placeholder(string name)
        {
            var go = new GameObject(name, true, true, true);
            Type script = ScriptNamed(name);
            if (script != null) SceneObjects.AddComponent(go, script);
            return go;
        }

        // The game's MonoBehaviour class of that name (in any namespace; the global one first), if
        // one is loaded.
        static Type ScriptNamed(string name)
        {
            lock (s_Lock)
            {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                if (s_ScriptByName == null || assemblies.Length != s_AssembliesIndexed)
                {
                    Assembly stubs = typeof(MonoBehaviour).Assembly;
                    s_ScriptByName = assemblies
                        .Where(a => a != stubs && !a.IsDynamic)
                        .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                        .Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition)
                        .OrderBy(t => t.Namespace == null ? 0 : 1).ThenBy(t => t.FullName, StringComparer.Ordinal)
                        .GroupBy(t => t.Name)
                        .ToDictionary(g => g.Key, g => g.First());
                    s_AssembliesIndexed = assemblies.Length;
                }
                return s_ScriptByName.TryGetValue(name, out Type found) ? found : null;
            }
        }

        // GetComponent inside a placeholder: the missing component is added.
        internal static Component AddMissingComponent(GameObject go, Type type)
        {
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type.IsInterface) return null;
            return SceneObjects.AddComponent(go, type);
        }

        // Transform.Find inside a placeholder: the missing part of the path is made of blank children.
        // Not a child named by a number beside a template (a child a script of its parent refers to
        // by a serialized field): those are the clones the code makes of the template and looks for
        // first, which no prefab holds.
        internal static Transform MakeMissingPath(Transform from, string[] parts)
        {
            if (parts.Length == 1 && long.TryParse(parts[0], out _) && HoldsTemplate(from))
                return null;
            Transform t = from;
            foreach (string part in parts)
            {
                Transform next = null;
                foreach (Transform child in t.m_Children)
                    if (child.m_GameObject.name == part) { next = child; break; }
                t = next ?? MakeChild(t, part);
            }
            return t;
        }

        static bool HoldsTemplate(Transform parent)
        {
            foreach (Component c in parent.m_GameObject.m_Components)
            {
                if (c == null || c.GetType().Assembly == typeof(Component).Assembly) continue;
                foreach (FieldInfo f in ObjectCopier.SerializedFields(c.GetType()))
                {
                    Object value = f.GetValue(c) as Object;
                    Transform held = value is GameObject go ? go.m_Transform : (value as Component)?.m_GameObject?.m_Transform;
                    if (held != null && held.m_Parent == parent) return true;
                }
            }
            return false;
        }

        static Transform MakeChild(Transform parent, string name)
        {
            GameObject owner = parent.m_GameObject;
            var go = new GameObject(name, owner.m_IsAsset, true, true);
            go.m_Transform.m_Parent = parent;
            parent.m_Children.Add(go.m_Transform);
            go.layer = owner.layer;
            return go.m_Transform;
        }

        // Fills a game script's serialized GameObject and component fields that are null with blank
        // children named after them, or with a placeholder prefab when the field of a game script
        // type is named as one, and its fields of other Object types (art: a Material, a
        // SpriteAtlas ...) with blank objects (not again for a script of a class already filled
        // above it).
        internal static void FillFields(Component c)
        {
            Type type = c.GetType();
            if (type.Assembly == typeof(Component).Assembly) return;
            for (Transform up = c.transform.m_Parent; up != null; up = up.m_Parent)
                foreach (Component other in up.m_GameObject.m_Components)
                    if (other.GetType() == type) return;

            foreach (FieldInfo f in ObjectCopier.SerializedFields(type))
            {
                Type ft = f.FieldType;
                if (f.GetValue(c) is Array sized && IsPart(ft.GetElementType()))
                {
                    FillElements(c.transform, f.Name, sized);
                    continue;
                }
                if (f.GetValue(c) != null) continue;
                if (typeof(MonoBehaviour).IsAssignableFrom(ft) && ft.Assembly != typeof(Component).Assembly && !ft.IsAbstract
                    && f.Name.IndexOf("prefab", StringComparison.OrdinalIgnoreCase) >= 0)
                    f.SetValue(c, Placeholder(f.Name).GetComponent(ft));
                else if (ft == typeof(GameObject))
                    f.SetValue(c, ChildNamed(c.transform, f.Name).m_GameObject);
                else if (typeof(Component).IsAssignableFrom(ft))
                {
                    if (ft == typeof(Collider)) ft = typeof(BoxCollider);
                    if (ft.IsAbstract) continue;
                    f.SetValue(c, ChildNamed(c.transform, f.Name).m_GameObject.GetComponent(ft));
                }
                else if (typeof(Object).IsAssignableFrom(ft) && !ft.IsAbstract)
                    f.SetValue(c, Blank(ft, f.Name, null));
                else if (ft.IsArray && IsPart(ft.GetElementType()))
                    f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
                else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsPart(ft.GetGenericArguments()[0]))
                    f.SetValue(c, Activator.CreateInstance(ft));
            }
        }

        static bool IsPart(Type t) => t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t);

        // An array the script's class makes with its length: each empty element is a blank child
        // named by its index, under one named after the field.
        static void FillElements(Transform owner, string field, Array array)
        {
            Type et = array.GetType().GetElementType();
            if (et == typeof(Collider)) et = typeof(BoxCollider);
            if (et.IsAbstract) return;
            for (int i = 0; i < array.Length; i++)
            {
                if (array.GetValue(i) != null) continue;
                GameObject element = ChildNamed(ChildNamed(owner, field), i.ToString()).m_GameObject;
                array.SetValue(et == typeof(GameObject) ? element : (object)element.GetComponent(et), i);
            }
        }

        static Transform ChildNamed(Transform parent, string name)
        {
            foreach (Transform child in parent.m_Children)
                if (child.m_GameObject.name == name) return child;
            return MakeChild(parent, name);
        }
    }
}
