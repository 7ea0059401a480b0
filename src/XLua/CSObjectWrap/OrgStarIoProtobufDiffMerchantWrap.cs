/*
 * Exposes the protobuf message type Org.Star.Io.Protobuf.DiffMerchant to Lua scripts through xLua.
 * __Register runs once per Lua state and fills three instance tables (methods, property getters,
 * property setters) and then a class table that holds constants, static getters and the
 * constructor. Each callback looks up the ObjectTranslator for the calling state, takes the C#
 * object it acts on from stack slot 1, converts the remaining slots, calls the matching member and
 * pushes the result back. The callbacks keep no state of their own; any C# exception they catch
 * becomes a Lua error carrying the exception text.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufDiffMerchantWrap 
    {
        public OrgStarIoProtobufDiffMerchantWrap()
        {
            
        }
        
        /// <summary>
        /// Builds the Lua-side metadata for DiffMerchant; it must run before Lua code first touches
        /// the type, because it alone links the callbacks below to member names.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is kept per Lua state, so each callback fetches it again from L
            // rather than storing it in a field.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    System.Type type = typeof(Org.Star.Io.Protobuf.DiffMerchant);
			// The arguments 7, 4 and 4 match the seven methods, four getters and four setters
			// registered below, so adding or removing a registration means changing these counts
			// as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 4, 4,-1);
			
            
			
			// While the object register is open, index -3 holds the method table, -2 the getter
			// table and -1 the setter table; the index picks which table each name goes into.
			Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
			Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
			Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
			Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
			
			
			// Getter and setter names are the same strings, so in Lua obj.HarvestTime reads
			// through the -2 table and obj.HarvestTime = v writes through the -1 table.
			Utils.RegisterFunc(L, -2, "HarvestTime", _g_get_HarvestTime);
            Utils.RegisterFunc(L, -2, "TempTime", _g_get_TempTime);
            Utils.RegisterFunc(L, -2, "Harvest", _g_get_Harvest);
            Utils.RegisterFunc(L, -2, "Warehouse", _g_get_Warehouse);
            
			Utils.RegisterFunc(L, -1, "HarvestTime", _s_set_HarvestTime);
            Utils.RegisterFunc(L, -1, "TempTime", _s_set_TempTime);
            Utils.RegisterFunc(L, -1, "Harvest", _s_set_Harvest);
            Utils.RegisterFunc(L, -1, "Warehouse", _s_set_Warehouse);
            
			// Must pair with BeginObjectRegister, closing the instance tables before the class
			// register opens its own.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance handles calls of the form DiffMerchant(...) in Lua; the final 0
		    // means no static setters, matching the two static getters registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 5, 2, 0);
			// The four field numbers are pushed as plain values 1 to 4, so Lua reads them as
			// constants on the class table, for example DiffMerchant.WarehouseFieldNumber gives 4.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX,  "HarvestTimeFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX,  "TempTimeFieldNumber", 2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX,  "HarvestFieldNumber", 3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX,  "WarehouseFieldNumber", 4);
			
			
			// Parser and Descriptor are static, so their getters take no instance from slot 1.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // With only the class table on the stack, the parameterless constructor builds an
			    // empty message.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.DiffMerchant gen_ret = new Org.Star.Io.Protobuf.DiffMerchant();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // A second argument is used only if it converts to DiffMerchant; the copy
                // constructor then builds the new message from it.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMerchant>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffMerchant other = (Org.Star.Io.Protobuf.DiffMerchant)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMerchant));
                    
                    Org.Star.Io.Protobuf.DiffMerchant gen_ret = new Org.Star.Io.Protobuf.DiffMerchant(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matches, for example DiffMerchant(m, x) with a top of 3,
            // or a second argument of another type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMerchant constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // FastGetCSObj reads the object bound to slot 1, which is where colon-call syntax
                // puts the instance.
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    Org.Star.Io.Protobuf.DiffMerchant gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
            
            
            
                // Any value can be assigned to object, so this branch takes every two-argument
                // call and passes the converted value to Equals(object).
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<object>(L, 2)) 
                {
                    object other = translator.GetObject(L, 2, typeof(object));
                    
                    bool gen_ret = gen_to_be_invoked.Equals( other );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMerchant>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffMerchant other = (Org.Star.Io.Protobuf.DiffMerchant)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMerchant));
                    
                    bool gen_ret = gen_to_be_invoked.Equals( other );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not 2, for example m:Equals() with no argument.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMerchant.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( _output );
                
                
                
                // Returns zero because WriteTo has no result to push.
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    int gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
            
            
            
                // The DiffMerchant check comes before the stream check; an argument that matches
                // neither falls through to the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMerchant>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffMerchant other = (Org.Star.Io.Protobuf.DiffMerchant)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMerchant));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    // MergeFrom changes the instance in place, so nothing is pushed back.
                    return 0;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for a wrong argument count or a slot 2 that is neither a DiffMerchant nor a
            // CodedInputStream.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMerchant.MergeFrom!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    translator.Push(L, Org.Star.Io.Protobuf.DiffMerchant.Parser);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    translator.Push(L, Org.Star.Io.Protobuf.DiffMerchant.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HarvestTime(System.IntPtr L)
        {
            
        
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.HarvestTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TempTime(System.IntPtr L)
        {
            
        
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.TempTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Harvest(System.IntPtr L)
        {
            
        
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Harvest);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Warehouse(System.IntPtr L)
        {
            
        
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Warehouse);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_HarvestTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                // The new value is read as a nullable int before it is assigned to the property.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.HarvestTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TempTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TempTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Harvest(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Harvest = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Warehouse(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffMerchant gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMerchant)translator.FastGetCSObj(L, 1);
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Warehouse = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
