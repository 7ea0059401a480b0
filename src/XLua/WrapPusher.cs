using System;
using Org.Star.Io.Protobuf;

namespace XLua
{
    /// <summary>
    /// The typed pushers that the wrappers and bridges call, one per value type that crosses to Lua
    /// by value: the value goes to the script as an object of its own type, so a script reads its
    /// fields (v.x) and passes it back unchanged.
    /// </summary>
    public static class WrapPusher
    {
        public static void PushCType(this ObjectTranslator translator, IntPtr L, CType val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineVector2(this ObjectTranslator translator, IntPtr L, UnityEngine.Vector2 val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineVector3(this ObjectTranslator translator, IntPtr L, UnityEngine.Vector3 val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineQuaternion(this ObjectTranslator translator, IntPtr L, UnityEngine.Quaternion val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineRay(this ObjectTranslator translator, IntPtr L, UnityEngine.Ray val)
        {
            translator.PushAny(L, val);
        }
    }
}
