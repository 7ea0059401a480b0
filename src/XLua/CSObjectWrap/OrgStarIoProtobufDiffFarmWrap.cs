/*
 * Exposes the protobuf message type Org.Star.Io.Protobuf.DiffFarm to Lua scripts through xLua.
 * __Register fills the instance method, getter and setter tables, then the class table with its
 * constructor callback, the field-number constants and the static Parser and Descriptor getters.
 * Every callback it installs is a static function of this class. Each callback finds the
 * ObjectTranslator for the Lua state, takes the target message from stack slot 1 and any argument
 * from slot 2, calls the matching DiffFarm member, and pushes the result back. C# exceptions
 * become Lua errors carrying the exception text, and argument shapes that match no overload end in
 * an "invalid arguments" error.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    public class OrgStarIoProtobufDiffFarmWrap {
        private static XLua.LuaDLL.lua_CSFunction onc;
        private static XLua.LuaDLL.lua_CSFunction ond;
        private static XLua.LuaDLL.lua_CSFunction onf;
        private static XLua.LuaDLL.lua_CSFunction ong;
        private static XLua.LuaDLL.lua_CSFunction onh;
        private static XLua.LuaDLL.lua_CSFunction oni;
        private static XLua.LuaDLL.lua_CSFunction onj;
        private static XLua.LuaDLL.lua_CSFunction onk;
        private static XLua.LuaDLL.lua_CSFunction onl;
        private static XLua.LuaDLL.lua_CSFunction onm;
        private static XLua.LuaDLL.lua_CSFunction onn;
        private static XLua.LuaDLL.lua_CSFunction ono;
        private static XLua.LuaDLL.lua_CSFunction onp;
        private static XLua.LuaDLL.lua_CSFunction onq;
        private static XLua.LuaDLL.lua_CSFunction onr;
        private static XLua.LuaDLL.lua_CSFunction ons;
        private static XLua.LuaDLL.lua_CSFunction ont;
        private static XLua.LuaDLL.lua_CSFunction onu;
        
        
        public OrgStarIoProtobufDiffFarmWrap() {
        }
        
        /// <summary>
        /// Object registration runs before class registration. Each Begin/End pair works on tables
        /// it pushed itself, which the RegisterFunc and RegisterObject calls address by negative
        /// stack offsets. Reordering or dropping a call inside a pair would register members into
        /// the wrong table.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            // The translator is looked up per Lua state, so the registration and every callback
            // below use the translator that owns L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.DiffFarm);
            // The counts 0, 7, 4 and 4 match what follows: no extra entries, seven methods at -3,
            // four getters at -2 and four setters at -1. Keep them in step when adding or removing
            // a registration.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 4, 4, -1);
            // Offset -3 is the method table left by BeginObjectRegister, so a Lua call such as
            // msg:Clone() resolves to _m_Clone.
            Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
            Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
            Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
            Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
            // Offset -2 is the getter table. Reading msg.Buildid in Lua runs _g_get_Buildid. The
            // same four names are registered again at -1 for assignment.
            Utils.RegisterFunc(L, -2, "Buildid", _g_get_Buildid);
            Utils.RegisterFunc(L, -2, "Affectid", _g_get_Affectid);
            Utils.RegisterFunc(L, -2, "Harvest", _g_get_Harvest);
            Utils.RegisterFunc(L, -2, "Warehouse", _g_get_Warehouse);
            // Offset -1 is the setter table. Writing msg.Buildid = 5 in Lua runs _s_set_Buildid
            // with the message in slot 1 and 5 in slot 2.
            Utils.RegisterFunc(L, -1, "Buildid", _s_set_Buildid);
            Utils.RegisterFunc(L, -1, "Affectid", _s_set_Affectid);
            Utils.RegisterFunc(L, -1, "Harvest", _s_set_Harvest);
            Utils.RegisterFunc(L, -1, "Warehouse", _s_set_Warehouse);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance handles calls on the type itself. The counts 2 and 0 match the two
            // static getters below and the absence of static setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 5, 2, 0);
            // Offset -4 is the class field table. The four field numbers are stored as plain ints,
            // so DiffFarm.HarvestFieldNumber reads 3 in Lua.
            Utils.RegisterObject(L, translator, -4, "BuildidFieldNumber", ((int)(1)));
            Utils.RegisterObject(L, translator, -4, "AffectidFieldNumber", ((int)(2)));
            Utils.RegisterObject(L, translator, -4, "HarvestFieldNumber", ((int)(3)));
            Utils.RegisterObject(L, translator, -4, "WarehouseFieldNumber", ((int)(4)));
            // Parser and Descriptor are static members. They are registered as class-level getters
            // that run on each read rather than as stored values.
            Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack value means no constructor argument was given, so an empty
                // message is created.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    Org.Star.Io.Protobuf.DiffFarm gen_ret = new Org.Star.Io.Protobuf.DiffFarm();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Exactly two values, the second a DiffFarm, selects the copy constructor. Passing
                // a number or string, or three values, matches neither branch and falls through to
                // the error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 2) 
                    && (translator.Assignable<Org.Star.Io.Protobuf.DiffFarm>(L, 2))) 
                {
                    Org.Star.Io.Protobuf.DiffFarm other = ((Org.Star.Io.Protobuf.DiffFarm)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffFarm)));
                    Org.Star.Io.Protobuf.DiffFarm gen_ret = new Org.Star.Io.Protobuf.DiffFarm(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // Any exception from construction or pushing is reported to Lua with its text
                // after the "c# exception:" prefix, not passed back across the native boundary.
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only when neither argument shape matched, since both successful branches
            // return early.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffFarm constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the message the method is called on. A value that is not a DiffFarm
                // makes the cast throw, which the catch turns into a Lua error.
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                {
                    
                    
                    {
                        // The clone is pushed as a separate Lua object, so later changes to it do
                        // not go through the original's Lua reference.
                        Org.Star.Io.Protobuf.DiffFarm gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    }
                    
                    
                    // One result is returned to Lua: the cloned message.
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // The argument count selects an overload, together with the type of slot 2.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // The object overload is tested first and accepts the second value as a plain
                // object. The result is pushed as a Lua boolean.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object other = translator.GetObject(L, 2, typeof(object));
                    
                    {
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    }
                    
                    
                    return 1;
                }
                // The typed overload passes the argument as a DiffFarm.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffFarm>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffFarm other = (Org.Star.Io.Protobuf.DiffFarm)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffFarm));
                    
                    {
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    }
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached when the call did not have exactly two values, for example msg:Equals() with
            // no argument.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffFarm.Equals!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                {
                    
                    
                    {
                        // The hash is pushed as a Lua integer. Its value is whatever
                        // DiffFarm.GetHashCode computes from the current fields.
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    }
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                {
                    
                    
                    {
                        // The text is pushed as a Lua string. Nothing is parsed or changed on the
                        // C# side.
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    }
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                {
                    // Unlike Equals and MergeFrom, this method does not check the argument count.
                    // Slot 2 is converted straight to a CodedOutputStream, and any failure there
                    // or in WriteTo surfaces through the catch.
                    Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    
                    // Serialization writes into the caller's stream. The message itself is not
                    // changed.
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    // WriteTo returns void, so no values are pushed and 0 tells Lua there are no
                    // results.
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                {
                    
                    
                    {
                        // CalculateSize gives the encoded byte count for the current field values.
                        // It is pushed as a Lua integer.
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    }
                    
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Two MergeFrom overloads share the name. The type of slot 2 decides between them.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // A DiffFarm argument is checked first and merged into the target message in
                // place. Nothing is returned to Lua.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffFarm>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffFarm other = (Org.Star.Io.Protobuf.DiffFarm)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffFarm));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                // A CodedInputStream argument reads encoded data from the stream into the target
                // message.
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    // As with the other overload, the target in slot 1 is changed in place and 0
                    // results are returned.
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Raised when slot 2 is neither a DiffFarm nor a CodedInputStream, or when the
            // argument count is not two.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffFarm.MergeFrom!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // No instance is involved. The static Parser is pushed to Lua as a C# object on
                // each read.
                translator.Push(L, Org.Star.Io.Protobuf.DiffFarm.Parser);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The static Descriptor is pushed the same way as Parser, one value per read.
                translator.Push(L, Org.Star.Io.Protobuf.DiffFarm.Descriptor);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Buildid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Getters take the message from slot 1 and push one value, the current property
                // value, through PushAny.
                translator.PushAny(L, gen_to_be_invoked.Buildid);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Affectid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Same pattern as the Buildid getter, reading Affectid.
                translator.PushAny(L, gen_to_be_invoked.Affectid);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Harvest(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Harvest is read the same way. Its setter below converts with float? rather than
                // int?.
                translator.PushAny(L, gen_to_be_invoked.Harvest);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Warehouse(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Same pattern as the other getters, reading Warehouse.
                translator.PushAny(L, gen_to_be_invoked.Warehouse);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Buildid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to an int? before assignment, so the property's nullable
                // type decides what Lua values the translator will accept. A conversion failure
                // throws and becomes a Lua error, leaving the property unchanged.
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Buildid = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Affectid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Same conversion as Buildid: slot 2 is read as int? and assigned to Affectid.
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Affectid = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Harvest(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Harvest is set from a float? conversion. A Lua value such as 2.5 keeps its
                // fraction here, unlike the int? setters.
                float? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Harvest = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Warehouse(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffFarm gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffFarm)translator.FastGetCSObj(L, 1);
                // Warehouse uses the int? conversion again. The setter returns 0 because an
                // assignment gives no value back to Lua.
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Warehouse = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
