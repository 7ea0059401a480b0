/*
 * Makes the protobuf message Org.Star.Io.Protobuf.MassTeam usable from Lua through xLua.
 * __Register fills the instance tables (seven methods, getters for Nick, Fight and Team, setters
 * for Nick and Fight) and the class table (three field-number constants, static Parser and
 * Descriptor getters, and __CreateInstance as constructor). Every callback looks up the
 * ObjectTranslator for the state L, reads its arguments from the Lua stack, calls the matching C#
 * member and returns how many values it pushed. Instance callbacks find the target object in stack
 * slot 1. Every callback catches C# exceptions and raises them as Lua errors, so none escapes into
 * native Lua code.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    /// <summary>
    /// Holds only static callbacks plus the registration entry point; the instance constructor does
    /// nothing.
    /// </summary>
    public class OrgStarIoProtobufMassTeamWrap
    {
        public OrgStarIoProtobufMassTeamWrap()
        {
        }
        
        /// <summary>
        /// Each RegisterFunc call must sit between its Begin and End call, because the negative
        /// indexes point at tables those calls leave on the stack: for instances -3 is methods, -2
        /// getters and -1 setters; for the class -4 takes constants and -2 static getters.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.MassTeam);
            // The counts 7, 3 and 2 equal the methods, getters and setters registered below, so
            // adding or removing a member here means changing the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 2, -1);
            Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
            Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
            Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
            Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
            Utils.RegisterFunc(L, -2, "Nick", _g_get_Nick);
            Utils.RegisterFunc(L, -2, "Fight", _g_get_Fight);
            Utils.RegisterFunc(L, -2, "Team", _g_get_Team);
            Utils.RegisterFunc(L, -1, "Nick", _s_set_Nick);
            Utils.RegisterFunc(L, -1, "Fight", _s_set_Fight);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The 2 and 0 equal the static getters and static setters registered before
            // EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
            // These constants are the values 1, 2 and 3 given here, readable from Lua as
            // MassTeam.NickFieldNumber and so on.
            Utils.RegisterObject(L, translator, -4, "NickFieldNumber", 1);
            Utils.RegisterObject(L, translator, -4, "FightFieldNumber", 2);
            Utils.RegisterObject(L, translator, -4, "TeamFieldNumber", 3);
            Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Lua arguments start at slot 2, so MassTeam() leaves a stack top of 1 and MassTeam(t) a
        /// top of 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // No arguments: build an empty message and push it as the single result.
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    Org.Star.Io.Protobuf.MassTeam gen_ret = new Org.Star.Io.Protobuf.MassTeam();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // One argument is accepted only if the translator can convert it to MassTeam; it
                // then goes to the constructor that takes another MassTeam.
                if ((LuaAPI.lua_gettop(L) == 2)
                            && translator.Assignable<Org.Star.Io.Protobuf.MassTeam>(L, 2))
                {
                    Org.Star.Io.Protobuf.MassTeam gen_other = ((Org.Star.Io.Protobuf.MassTeam)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.MassTeam)));
                    Org.Star.Io.Protobuf.MassTeam gen_ret = new Org.Star.Io.Protobuf.MassTeam(gen_other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e)
            {
                // Turns the exception, with its text, into a Lua error instead of letting it cross
                // the native boundary.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any other argument count or an unconvertible argument, since neither
            // branch above returned.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.MassTeam constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver of a colon call such as t:Clone(); a value of another
                // type fails the cast, and the catch below turns that into a Lua error.
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                
                
                    Org.Star.Io.Protobuf.MassTeam gen_ret = gen_to_be_invoked.Clone();
                    translator.Push(L, gen_ret);
                    return 1;
                
            }
            catch(System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // The count includes the receiver, so 2 means exactly one argument after self.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // The object overload is tested first, so any argument the translator accepts as
                // object takes this branch.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                    bool gen_ret = gen_to_be_invoked.Equals( obj );
                    // Equals yields a C# bool, pushed as a Lua boolean.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // Tried only when the object branch above did not match.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.MassTeam>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.MassTeam other = (Org.Star.Io.Protobuf.MassTeam)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.MassTeam));
                    
                    bool gen_ret = gen_to_be_invoked.Equals( other );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any call whose argument count is not 2 ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.MassTeam.Equals!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        // The int hash is pushed as a Lua integer.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        // The text from ToString reaches Lua as a plain Lua string.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // Unlike MergeFrom, slot 2 is read as the output stream without an Assignable test
                // first.
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( output );
                
                
                
                // WriteTo yields no value, so nothing is pushed and 0 results are reported.
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // Count includes self, so both overloads need exactly one argument after it.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // The MassTeam overload is tried before the CodedInputStream one; the first branch
                // whose Assignable test passes runs.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.MassTeam>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.MassTeam other = (Org.Star.Io.Protobuf.MassTeam)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.MassTeam));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    // MergeFrom changes the receiver in place and returns nothing to Lua.
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is wrong or slot 2 is neither a MassTeam nor a
            // CodedInputStream.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.MassTeam.MergeFrom!");
            
        }
        
        
        /// <summary>
        /// Static getter: it has no receiver, so it reads nothing from the stack before pushing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Pushes the message type's static Parser for Lua code to use.
                translator.Push(L, Org.Star.Io.Protobuf.MassTeam.Parser);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Pushes the static Descriptor through the general Push path like any other C#
                // object.
                translator.Push(L, Org.Star.Io.Protobuf.MassTeam.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Nick(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Getters receive the object in slot 1, the same as methods.
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // Nick is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Nick);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Fight(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // Fight is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Fight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Team(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // Team goes through the general Push rather than a typed push call; only a getter
                // is registered for it, so Lua can read Team but not assign it.
                translator.Push(L, gen_to_be_invoked.Team);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Nick(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is read with lua_tostring and assigned to Nick.
                gen_to_be_invoked.Nick = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter pushes nothing, so it returns 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Fight(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.MassTeam gen_to_be_invoked = (Org.Star.Io.Protobuf.MassTeam)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted with xlua_tointeger before being assigned to
                // Fight.
                gen_to_be_invoked.Fight = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
