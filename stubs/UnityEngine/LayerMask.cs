// Stand-in for UnityEngine.LayerMask (Unity engine): a set of layers, one bit per layer (0 to 31),
// as the physics queries take it. The layers that have names are the engine's own: Default (0),
// TransparentFX (1), Ignore Raycast (2), Water (4) and UI (5); the game's project settings, which
// named more, do not exist, so any other name is no layer (-1).
using System;

namespace UnityEngine
{
    [Serializable]
    public struct LayerMask
    {
        [SerializeField] int m_Mask;

        static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

        internal int value
        {
            get => m_Mask;
            set => m_Mask = value;
        }

        public static implicit operator int(LayerMask mask) => mask.m_Mask;

        public static implicit operator LayerMask(int intVal) => new LayerMask { m_Mask = intVal };

        public static int NameToLayer(string layerName)
        {
            for (int i = 0; i < s_Names.Length; i++)
                if (s_Names[i] != null && s_Names[i] == layerName) return i;
            return -1;
        }
    }
}
