/*
 * Exposes the protobuf message class CResetHeroTalent to Lua scripts through xLua. __Register
 * builds an instance table of methods and property accessors, plus a class table holding a
 * constructor, the two field-number constants and the static Parser and Descriptor getters. Every
 * callback follows the same path: it finds the ObjectTranslator for the Lua state, reads the
 * target object from stack slot 1, converts any further stack values to C# arguments, calls the
 * message member and pushes the result back. The int each callback returns is the number of
 * results it leaves on the Lua stack. Any C# exception is caught and raised as a Lua error
 * carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks plus __Register; the instance constructor does nothing.
    /// </summary>
    public class OrgStarIoProtobufCResetHeroTalentWrap
    {
        public OrgStarIoProtobufCResetHeroTalentWrap()
        {
        }
        /// <summary>
        /// Must run with a Lua state that already has a translator in the pool, since every
        /// registration step uses the translator found here.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.CResetHeroTalent);
            // The method, getter and setter counts passed here (7, 2 and 2) match the RegisterFunc
            // calls that follow, so adding or removing a member means updating these numbers too.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
            // Type and Heroid get both a getter and a setter, so Lua can read and assign them as
            // plain fields, for example msg.Heroid = 5.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Heroid", _g_get_Heroid);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Heroid", _s_set_Heroid);
            
			// Passing null for all the extra hooks means the instance table gets only the entries
			// registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// __CreateInstance becomes the function called when Lua invokes the class table as a
			// constructor.
			Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
			// The field-number constants are registered as plain class-level values, readable from
			// Lua without an instance.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", Org.Star.Io.Protobuf.CResetHeroTalent.TypeFieldNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroidFieldNumber", Org.Star.Io.Protobuf.CResetHeroTalent.HeroidFieldNumber);
            // Parser and Descriptor are static members, so they go in as class getters rather than
            // instance getters.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Picks a constructor overload by stack size and argument type; if no branch matches, it
        /// falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of exactly one value means no constructor argument was given beyond the
                // first slot, so the parameterless constructor is used.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.CResetHeroTalent gen_ret = new Org.Star.Io.Protobuf.CResetHeroTalent();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // With two values and slot 2 holding a CResetHeroTalent, the copy constructor
                // builds a new message from that one.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CResetHeroTalent>(L, 2))
                {
                    Org.Star.Io.Protobuf.CResetHeroTalent other = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CResetHeroTalent));
                    
                    Org.Star.Io.Protobuf.CResetHeroTalent gen_ret = new Org.Star.Io.Protobuf.CResetHeroTalent(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack has another size, or slot 2 holds a value of another type,
            // for example a number.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CResetHeroTalent constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 is the receiver of a colon call such as msg:Clone(); it is read without a
			    // type check.
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // The clone is a new C# object, pushed as its own Lua reference, separate from
                    // the receiver.
                    Org.Star.Io.Protobuf.CResetHeroTalent gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(IntPtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                
                // The overload is chosen from the argument count and slot 2's type, in the order
                // written below.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The object overload is tested first, and it accepts whatever Assignable<object>
                // accepts for slot 2.
                if(gen_param_count == 2 && translator.Assignable<object>(L, 2)) 
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                    bool gen_ret = gen_to_be_invoked.Equals( obj );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2 && translator.Assignable<Org.Star.Io.Protobuf.CResetHeroTalent>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CResetHeroTalent other = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CResetHeroTalent));
                    
                    bool gen_ret = gen_to_be_invoked.Equals( other );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when the call does not pass exactly one argument after the receiver.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CResetHeroTalent.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(IntPtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    // The hash is pushed as a Lua integer, so Lua can compare it with ==.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(IntPtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // The message's string form is pushed as a Lua string.
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                // WriteTo does not check the argument count or type; it reads slot 2 directly as a
                // CodedOutputStream, so a wrong value fails inside the try and becomes a Lua
                // error.
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( _output );
                
                
                
                // Returns 0 because WriteTo writes into the stream and gives Lua no value back.
                return 0;
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(IntPtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // CalculateSize reports the encoded length of the message in bytes, and it is
                    // pushed as a Lua integer.
                    int gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(IntPtr L)
        {
            try {
                
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
            
                // Like Equals, this picks an overload from the count and slot 2's type: first
                // another message, then a CodedInputStream.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2 && translator.Assignable<Org.Star.Io.Protobuf.CResetHeroTalent>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CResetHeroTalent other = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CResetHeroTalent));
                    
                    // Merging from another message changes the receiver in place, so nothing is
                    // pushed.
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    // Reads encoded data from the input stream into the receiver, again in place.
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when slot 2 is neither a CResetHeroTalent nor a CodedInputStream, or when
            // the argument count is not two.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CResetHeroTalent.MergeFrom!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // No receiver is read from slot 1 because Parser is static.
                translator.Push(L, Org.Star.Io.Protobuf.CResetHeroTalent.Parser);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Descriptor is also static and is pushed through the translator as a C# object.
                translator.Push(L, Org.Star.Io.Protobuf.CResetHeroTalent.Descriptor);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                // Type is pushed as a Lua integer read from the receiver.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Heroid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                // Heroid is read and pushed the same way as Type.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Heroid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Type(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                // The value comes from slot 2, since a Lua assignment such as msg.Type = 3 calls
                // this with the stack [msg, 3], which sets Type to 3.
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the Lua stack, so it returns 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Heroid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CResetHeroTalent gen_to_be_invoked = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.FastGetCSObj(L, 1);
                // Follows the same pattern as the Type setter: msg.Heroid = 7 leaves 7 in slot 2,
                // which is converted with xlua_tointeger and stored.
                gen_to_be_invoked.Heroid = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
