// Stand-in for UnityEngine.Resources (Unity engine): loads by path under Assets/Resources by the
// asset rule (AssetRule.cs): a matching text file is a TextAsset, a GameObject is a placeholder
// prefab, art is a blank object, a missing text is null.
namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path) => AssetRule.LoadResource(path, typeof(Object));

        public static T Load<T>(string path) where T : Object => (T)AssetRule.LoadResource(path, typeof(T));

        // Forgets the loaded assets, so that a later Load reads them again; done at once.
        public static AsyncOperation UnloadUnusedAssets()
        {
            AssetRule.Clear();
            return new AsyncOperation(true);
        }
    }
}
