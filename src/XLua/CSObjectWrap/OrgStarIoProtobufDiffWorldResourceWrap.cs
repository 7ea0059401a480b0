/*
 * Exposes the protobuf message class DiffWorldResource to Lua through xLua. __Register fills the
 * instance metatable with seven methods, nine getters and nine setters, then fills the class table
 * with the constructor, nine field-number constants and two static getters. Each callback finds
 * the ObjectTranslator for its Lua state, takes the receiver from stack slot 1 and any argument
 * from slot 2, calls the C# member, pushes what it returns, and reports how many values it left on
 * the stack. Every callback body sits in a try block whose catch turns a C# exception into a Lua
 * error carrying the exception text.
 */
namespace XLua.CSObjectWrap {
	using System;
	using XLua;

    /// <summary>
    /// Holds only static callbacks and __Register, and keeps no state between calls; each callback
    /// rebuilds what it needs from the Lua stack it is given.
    /// </summary>
    public class OrgStarIoProtobufDiffWorldResourceWrap
    {
        public OrgStarIoProtobufDiffWorldResourceWrap()
        {
        }

        
        /// <summary>
        /// Builds both Lua-side tables for DiffWorldResource in two phases, instance members
        /// between BeginObjectRegister and EndObjectRegister, then class members between
        /// BeginClassRegister and EndClassRegister. Each phase must be closed before the next
        /// opens, because the negative stack indexes used below point at tables those Begin calls
        /// leave on the stack.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Org.Star.Io.Protobuf.DiffWorldResource);
            // The counts 0, 7, 9 and 9 match the metamethods, methods, getters and setters
            // registered before EndObjectRegister. A member added or removed below needs its count
            // changed here as well.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 9, 9, -1);
            // Each METHOD_IDX entry maps a Lua method name to a callback, so Lua code calls
            // obj:Clone() and the callback finds obj in slot 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "Equals",
                _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "WriteTo",
                _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "MergeFrom",
                _m_MergeFrom);
            // GETTER_IDX entries run when Lua reads a field, as in local p = obj.Position, so the
            // property looks like a plain field from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Position", _g_get_Position);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Area", _g_get_Area);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", _g_get_Id);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Roleid", _g_get_Roleid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Unionid", _g_get_Unionid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Startime", _g_get_Startime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Alltime", _g_get_Alltime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Resettime", _g_get_Resettime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Resource", _g_get_Resource);
            // SETTER_IDX entries run on assignment, as in obj.Position = "x"; the callback gets
            // the object in slot 1 and the new value in slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Position", _s_set_Position);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Area", _s_set_Area);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Id", _s_set_Id);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Roleid", _s_set_Roleid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Unionid", _s_set_Unionid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Startime", _s_set_Startime);
            Utils.RegisterFunc(
                L,
                Utils.SETTER_IDX,
                "Alltime",
                _s_set_Alltime);
            Utils.RegisterFunc(
                L,
                Utils.SETTER_IDX,
                "Resettime",
                _s_set_Resettime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Resource", _s_set_Resource);
            // The five null arguments add no further hooks to the instance metatable.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The constructor callback is attached to the class table here. The 2 matches the two
            // static getters, Parser and Descriptor, registered below, and the 0 means Lua gets no
            // static setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 10, 2, 0);
            // Index -4 is the class field table left on the stack by BeginClassRegister. The
            // numbers 1 to 9 are written as literals in the order of the instance properties
            // above, so they must be kept equal to the message's own field numbers if the schema
            // changes.
            Utils.RegisterObject(L, translator, -4, "PositionFieldNumber", 1);
            Utils.RegisterObject(L, translator, -4, "AreaFieldNumber", 2);
            Utils.RegisterObject(L, translator, -4, "IdFieldNumber", 3);
            Utils.RegisterObject(L, translator, -4, "RoleidFieldNumber", 4);
            Utils.RegisterObject(L, translator, -4, "UnionidFieldNumber", 5);
            Utils.RegisterObject(L, translator, -4, "StartimeFieldNumber", 6);
            Utils.RegisterObject(L, translator, -4, "AlltimeFieldNumber", 7);
            Utils.RegisterObject(L, translator, -4, "ResettimeFieldNumber", 8);
            Utils.RegisterObject(L, translator, -4, "ResourceFieldNumber", 9);
            // Index -2 is the static getter table, so Parser and Descriptor are read from the
            // class, as in CS.Org.Star.Io.Protobuf.DiffWorldResource.Parser, and cannot be
            // assigned from Lua.
            Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int num = LuaDLL.Lua.lua_gettop(L);

                if (num == 1)
                {
                    Org.Star.Io.Protobuf.DiffWorldResource result = new Org.Star.Io.Protobuf.DiffWorldResource();
                    translator.Push(L, result);
                    return 1;
                }
                else if (num == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffWorldResource>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffWorldResource other = 
						(Org.Star.Io.Protobuf.DiffWorldResource)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffWorldResource));
					// Passes other to the message's copy-constructor overload and pushes the
					// result as a new Lua userdata.
					Org.Star.Io.Protobuf.DiffWorldResource result = new Org.Star.Io.Protobuf.DiffWorldResource(other);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Errors raised inside the constructor or the translator calls end up here, where
                // the exception text becomes the Lua error message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffWorldResource constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                Org.Star.Io.Protobuf.DiffWorldResource result = target.Clone();
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                int num = LuaDLL.Lua.lua_gettop(L);

                if (num == 2 && translator.Assignable<object>(L, 2))
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    bool result = target.Equals(obj);
                    // The C# bool is pushed as a Lua boolean, so Lua code can test it directly in
                    // an if.
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    return 1;
                }
                else if (num == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffWorldResource>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffWorldResource other = 
						(Org.Star.Io.Protobuf.DiffWorldResource)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffWorldResource));
					bool result = target.Equals(other);
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffWorldResource.Equals!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                // The hash comes from the message's own GetHashCode and is pushed as a Lua
                // integer.
                int hash = target.GetHashCode();
                LuaDLL.Lua.xlua_pushinteger(L, hash);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
				string text = target.ToString();
                LuaDLL.Lua.lua_pushstring(L, text);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                target.WriteTo(output);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                int size = target.CalculateSize();
                LuaDLL.Lua.xlua_pushinteger(L, size);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);

                int num = LuaDLL.Lua.lua_gettop(L);

                if (num == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffWorldResource>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffWorldResource other = 
						(Org.Star.Io.Protobuf.DiffWorldResource)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffWorldResource));
					// Changes target itself, so every Lua reference to this object sees the merged
					// fields.
					target.MergeFrom(other);
                    return 0;
                }
                else if (num == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    // Reads encoded fields from the input stream into target, moving the stream
                    // forward as it goes.
                    target.MergeFrom(input);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffWorldResource.MergeFrom!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffWorldResource.Parser);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // The pushed value stays on the stack after the try block, so 1 is returned here
            // rather than inside the try.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffWorldResource.Descriptor);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Position(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                // The property value is pushed as a Lua string.
                LuaDLL.Lua.lua_pushstring(L, target.Position);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Area(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, target.Area);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Id(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, target.Id);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, target.Roleid);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Unionid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, target.Unionid);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Startime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, target.Startime);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Alltime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, target.Alltime);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Resettime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, target.Resettime);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Resource(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, target.Resource);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Position(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted with lua_tostring and assigned directly, with
                // no type check first.
                target.Position = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Area(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                // Same path as Position: slot 2 is read as a string and stored in Area.
                target.Area = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Id(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                int? value;
                // The out parameter receives the converted value; a conversion failure throws and
                // ends in the catch below.
                translator.Get(L, 2, out value);
                target.Id = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Roleid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                long? value;
                translator.Get(L, 2, out value);
                target.Roleid = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Unionid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
                int? value;
                translator.Get(L, 2, out value);
                target.Unionid = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Startime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
				int? value;
                translator.Get(L, 2, out value);
                target.Startime = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Alltime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
				int? value;
                translator.Get(L, 2, out value);
                target.Alltime = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Resettime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
				int? value;
                translator.Get(L, 2, out value);
                target.Resettime = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Resource(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffWorldResource target = (Org.Star.Io.Protobuf.DiffWorldResource)translator.FastGetCSObj(L, 1);
				int? value;
                translator.Get(L, 2, out value);
                target.Resource = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }
    }
}
