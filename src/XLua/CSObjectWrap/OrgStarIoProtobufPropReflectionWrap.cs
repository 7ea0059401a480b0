/*
 * Registers PropReflection with xLua as a class that has no instance members and a single static
 * getter, Descriptor, which pushes the type's static descriptor to Lua.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class OrgStarIoProtobufPropReflectionWrap
    {
        public OrgStarIoProtobufPropReflectionWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.PropReflection);
            // With all counts zero, the object metatable is created but left empty.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// Calling the class table as a constructor from Lua raises this error unconditionally,
        /// because the registration offers no way to build an instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            return LuaDLL.Lua.luaL_error(L, "Org.Star.Io.Protobuf.PropReflection does not have a constructor!");
        }
        /// <summary>
        /// Reads nothing from the stack and reports one result; an exception comes back as a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.PropReflection.Descriptor);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
