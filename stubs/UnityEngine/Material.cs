// Stand-in for UnityEngine.Material (Unity engine): a shader and the values it draws with. Nothing
// is drawn; the values set by name (floats, colours and vectors, matrices, textures and their
// scales) are kept and read back. A value never set reads as the global one of that name
// (Shader.SetGlobal...), else as zero. Missing art (a material asked for by the asset rule, or the
// one of a renderer that has none) is a blank material.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Shader m_Shader;
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        // Colours and vectors share one store, as in the engine.
        readonly Dictionary<string, Vector4> m_Vectors = new Dictionary<string, Vector4>();
        readonly Dictionary<string, Matrix4x4> m_Matrices = new Dictionary<string, Matrix4x4>();
        readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
        readonly Dictionary<string, Vector2> m_TextureScales = new Dictionary<string, Vector2>();

        internal Material() { }

        public Material(Shader shader)
        {
            m_Shader = shader;
            name = shader != null ? shader.name : string.Empty;
        }

        // A copy of the source material's shader and values.
        public Material(Material source)
        {
            if (source == null) return;
            CopyFrom(source);
            name = source.name;
        }

        internal void CopyFrom(Material source)
        {
            m_Shader = source.m_Shader;
            foreach (var p in source.m_Floats) m_Floats[p.Key] = p.Value;
            foreach (var p in source.m_Vectors) m_Vectors[p.Key] = p.Value;
            foreach (var p in source.m_Matrices) m_Matrices[p.Key] = p.Value;
            foreach (var p in source.m_Textures) m_Textures[p.Key] = p.Value;
            foreach (var p in source.m_TextureScales) m_TextureScales[p.Key] = p.Value;
        }

        // The "_Color" value.
        public Color color
        {
            get => GetColor("_Color");
            set => SetColor("_Color", value);
        }

        // The "_MainTex" texture.
        public Texture mainTexture
        {
            get => m_Textures.TryGetValue("_MainTex", out Texture t) ? t : null;
            set => m_Textures["_MainTex"] = value;
        }

        public void SetFloat(string name, float value) => m_Floats[name] = value;

        public float GetFloat(string name)
        {
            if (m_Floats.TryGetValue(name, out float f)) return f;
            return Shader.TryGetGlobalFloat(name, out f) ? f : 0f;
        }

        public void SetColor(string name, Color value) => m_Vectors[name] = value;

        public Color GetColor(string name) => GetVector(name);

        public void SetVector(string name, Vector4 value) => m_Vectors[name] = value;

        public Vector4 GetVector(string name)
        {
            if (m_Vectors.TryGetValue(name, out Vector4 v)) return v;
            return Shader.TryGetGlobalVector(name, out v) ? v : new Vector4(0f, 0f, 0f, 0f);
        }

        public void SetMatrix(string name, Matrix4x4 value) => m_Matrices[name] = value;

        public void SetTextureScale(string name, Vector2 value) => m_TextureScales[name] = value;
    }
}
