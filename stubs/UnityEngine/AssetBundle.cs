// Stand-in for UnityEngine.AssetBundle (Unity engine): a packed file of assets. No bundle file is
// read (none exists in a form that can be); a bundle stands for the file or address it was loaded
// from, and its assets are found by the asset rule (AssetRule.cs), as Resources finds them:
//   - LoadAsset(name, type): a path ("assets/a/b.txt") is looked for as a local file; a text file
//     found is a TextAsset; otherwise the asset is a placeholder prefab (GameObject or component
//     types), a blank object (art: Sprite, SpriteAtlas, Material ...) or, for text, null. A name
//     without its extension and without a type takes the type the bundle's own file has.
//   - mainAsset: the asset the bundle's own file is, of the type its extension gives (a .prefab
//     is a GameObject, a .png a Texture2D, a .spriteatlas a SpriteAtlas ...; any other extension
//     a TextAsset when the file is text and exists).
// A folder stands for a bundle file that holds files: its assets are the files under it, named by
// their paths below it; LoadAsset finds one by that path or by its short name (the file name, with
// or without its extension), and GetAllAssetNames lists them all.
// The same name and type give the same object while the bundle is loaded. GetAllAssetNames lists,
// in lower case, the assets loaded from it so far (of a folder: all of its files). Unload(true)
// destroys them too.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        static readonly Dictionary<string, Type> s_TypeByExtension = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            [".prefab"] = typeof(GameObject), [".fbx"] = typeof(GameObject), [".obj"] = typeof(GameObject),
            [".png"] = typeof(Texture2D), [".jpg"] = typeof(Texture2D), [".jpeg"] = typeof(Texture2D),
            [".tga"] = typeof(Texture2D), [".psd"] = typeof(Texture2D), [".bmp"] = typeof(Texture2D),
            [".gif"] = typeof(Texture2D), [".tif"] = typeof(Texture2D), [".tiff"] = typeof(Texture2D),
            [".exr"] = typeof(Texture2D), [".hdr"] = typeof(Texture2D),
            [".spriteatlas"] = typeof(U2D.SpriteAtlas), [".mat"] = typeof(Material), [".shader"] = typeof(Shader),
            [".mp3"] = typeof(AudioClip), [".ogg"] = typeof(AudioClip), [".wav"] = typeof(AudioClip),
            [".aif"] = typeof(AudioClip), [".aiff"] = typeof(AudioClip), [".anim"] = typeof(AnimationClip),
            [".ttf"] = typeof(Font), [".otf"] = typeof(Font), [".fontsettings"] = typeof(Font),
        };

        // The path the bundle was loaded from, and the file found there (null when none exists).
        readonly string m_Path;
        readonly string m_File;
        readonly string m_Folder;
        readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>();
        readonly List<string> m_Names = new List<string>();
        bool m_Unloaded;
        Object m_MainAsset;

        AssetBundle(string path, string file, string folder = null)
        {
            m_Path = path;
            m_File = file;
            m_Folder = folder;
            name = Path.GetFileName(path.Replace('\\', '/'));
        }

        internal static AssetBundle ForLocal(string path, string file) => new AssetBundle(path, file);

        // A bundle for a local path (found by the asset rule), or null for no path.
        public static AssetBundle LoadFromFile(string path)
        {
            if (path == null) return null;
            string assetPath = WebTransfer.LocalPath(path, out string file);
            return new AssetBundle(assetPath, file, file == null ? FolderAt(assetPath) : null);
        }

        public Object mainAsset
        {
            get
            {
                if (!Usable()) return null;
                if (m_MainAsset == null)
                {
                    Type type = TypeOf(m_Path) ?? typeof(Object);
                    m_MainAsset = AssetRule.Load(m_Path, m_File, type);
                    Remember(m_Path, m_MainAsset);
                }
                return m_MainAsset;
            }
        }

        public Object LoadAsset(string name) => LoadAsset(name, TypeOf(name) ?? TypeOf(m_Path) ?? typeof(Object));

        public T LoadAsset<T>(string name) where T : Object => (T)LoadAsset(name, typeof(T));

        public Object LoadAsset(string name, Type type)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            if (type == null) throw new ArgumentNullException(nameof(type));
            if (!Usable()) return null;
            string key = name + "|" + type.FullName;
            if (m_Loaded.TryGetValue(key, out Object kept) && IsAlive(kept))
                return kept is GameObject go && type != typeof(GameObject) ? go.GetComponent(type) : kept;
            string file = m_Folder != null ? FileInFolder(name) : name.Contains("/") ? AssetRule.FindFile(name) : null;
            if (file == null && m_File != null && SameName(name, m_Path)) file = m_File;
            Object asset = AssetRule.Load(name, file, type);
            if (asset != null)
            {
                m_Loaded[key] = asset is Component c ? c.gameObject : asset;
                Remember(name, asset);
            }
            return asset;
        }

        // Loads nothing more (the bundle's contents are found as they are asked for): done in the
        // next frame.
        public AssetBundleRequest LoadAllAssetsAsync() => new AssetBundleRequest(Time.frameCount);

        public string[] GetAllAssetNames()
        {
            if (m_Folder == null) return m_Names.ToArray();
            var names = new List<string>();
            foreach (string f in Directory.GetFiles(m_Folder, "*", SearchOption.AllDirectories))
                names.Add(Path.GetRelativePath(m_Folder, f).Replace('\\', '/').ToLowerInvariant());
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }

        // The folder a bundle's path names (under StreamingAssets, the project, Assets/ or the
        // persistent folder, or a full path), or null.
        static string FolderAt(string path)
        {
            foreach (string root in new[] { Application.streamingAssetsPath, Application.ProjectRoot(), Application.dataPath, Application.persistentDataPath })
            {
                string full = Path.Combine(root, path);
                if (Directory.Exists(full)) return Path.GetFullPath(full);
            }
            return null;
        }

        // The file of a folder bundle that a name gives: by its path below the folder, else (a name
        // without a folder) by its short name.
        string FileInFolder(string name)
        {
            string wanted = name.Replace('\\', '/');
            string byShortName = null;
            foreach (string f in Directory.GetFiles(m_Folder, "*", SearchOption.AllDirectories))
            {
                string relative = Path.GetRelativePath(m_Folder, f).Replace('\\', '/');
                if (string.Equals(relative, wanted, StringComparison.OrdinalIgnoreCase)) return f;
                if (byShortName == null && !wanted.Contains("/") && SameName(wanted, relative)) byShortName = f;
            }
            return byShortName;
        }

        // The bundle can no longer be loaded from; with unloadAllLoadedObjects the assets loaded
        // from it are destroyed too.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object o in m_Loaded.Values) DestroyImmediate(o is Component c ? c.gameObject : o, true);
                if (m_MainAsset != null) DestroyImmediate(m_MainAsset is Component c ? c.gameObject : m_MainAsset, true);
            }
            m_Loaded.Clear();
            m_MainAsset = null;
            m_Unloaded = true;
            DestroyImmediate(this);
        }

        bool Usable()
        {
            if (!m_Unloaded && IsAlive(this)) return true;
            Debug.LogError("AssetBundle has been unloaded.");
            return false;
        }

        void Remember(string assetName, Object asset)
        {
            if (asset == null) return;
            string lower = assetName.Replace('\\', '/').ToLowerInvariant();
            if (!m_Names.Contains(lower)) m_Names.Add(lower);
        }

        static Type TypeOf(string path)
        {
            string ext = Path.GetExtension(path);
            return !string.IsNullOrEmpty(ext) && s_TypeByExtension.TryGetValue(ext, out Type t) ? t : null;
        }

        // Whether a name (with or without its extension) names the file at path.
        static bool SameName(string name, string path)
        {
            string n = Path.GetFileName(name.Replace('\\', '/')), p = Path.GetFileName(path.Replace('\\', '/'));
            return string.Equals(n, p, StringComparison.OrdinalIgnoreCase)
                || string.Equals(n, Path.GetFileNameWithoutExtension(p), StringComparison.OrdinalIgnoreCase);
        }
    }

    // Stand-in for UnityEngine.AssetBundleRequest (Unity engine): an asynchronous load from an
    // asset bundle; done from the frame after the one it was made in.
    public sealed class AssetBundleRequest : AsyncOperation
    {
        readonly int m_Frame;

        internal AssetBundleRequest(int frame) { m_Frame = frame; }

        internal override bool IsDoneNow => Time.frameCount > m_Frame;
    }
}
