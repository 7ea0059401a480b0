// Stand-in for UnityEngine.Shader (Unity engine): how a material is drawn. No shader exists and
// nothing is drawn: Find gives a blank shader of that name (missing art is blank). The global
// values the game sets for every shader are kept.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Found = new Dictionary<string, Shader>();
        static readonly Dictionary<string, float> s_GlobalFloats = new Dictionary<string, float>();
        static readonly Dictionary<string, Vector4> s_GlobalVectors = new Dictionary<string, Vector4>();

        static Shader()
        {
            PlayerLoop.Resetting += () =>
            {
                s_Found.Clear();
                s_GlobalFloats.Clear();
                s_GlobalVectors.Clear();
            };
        }

        // A blank shader (the asset rule names it after its asset).
        Shader() { }

        Shader(string name) { this.name = name; }

        // The shader of that name (the same object for the same name), or null for no name.
        public static Shader Find(string name)
        {
            if (name == null) return null;
            if (!s_Found.TryGetValue(name, out Shader shader) || !IsAlive(shader))
                s_Found[name] = shader = new Shader(name);
            return shader;
        }

        public static void SetGlobalFloat(string name, float value) => s_GlobalFloats[name] = value;

        public static void SetGlobalVector(string name, Vector4 value) => s_GlobalVectors[name] = value;

        internal static bool TryGetGlobalFloat(string name, out float value) => s_GlobalFloats.TryGetValue(name, out value);

        internal static bool TryGetGlobalVector(string name, out Vector4 value) => s_GlobalVectors.TryGetValue(name, out value);
    }
}
