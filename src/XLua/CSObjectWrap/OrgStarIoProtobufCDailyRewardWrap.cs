/*
 * Exposes the protobuf message type CDailyReward to Lua through xLua, so Lua scripts can create,
 * copy, compare, serialize, merge and inspect these messages. __Register runs once per Lua state:
 * it attaches the instance methods and the Type property accessors, then the constructor, the
 * field-number constant and the static Parser and Descriptor getters. Each callback follows the
 * same path: find the ObjectTranslator for the state, read arguments from the Lua stack, call the
 * C# message, push the result and return how many values were pushed. Any C# exception becomes a
 * Lua error carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;
using Google.Protobuf;

namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufCDailyRewardWrap 
    {
        /// <summary>
        /// Builds the Lua-side metadata for CDailyReward. The Begin and End calls must bracket
        /// their matching RegisterFunc calls, because entries are added to tables that Begin sets
        /// up and End finishes. In BeginObjectRegister the counts 7, 1 and 1 equal the seven
        /// methods, one getter and one setter registered below.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state, so every callback below repeats this
			// lookup rather than caching it in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.CDailyReward);
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "MergeFrom", _m_MergeFrom);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance becomes the function Lua runs when the class is called as a
            // constructor.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 2, 0);
			// TypeFieldNumber is pushed once as a value during registration, so Lua reads a stored
			// number rather than calling back into C# each time.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", Org.Star.Io.Protobuf.CDailyReward.TypeFieldNumber);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            
			Utils.EndClassRegister(type, L, translator);
        }
        
		/// <summary>
		/// Picks a constructor from the argument count. With only one stack slot it builds an empty
		/// message. With two slots, where slot 2 holds a CDailyReward, it uses the copy constructor
		/// on that argument. Any other shape, such as a number in slot 2 or three slots, falls
		/// through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.CDailyReward gen_ret = new Org.Star.Io.Protobuf.CDailyReward();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Slot 1 is not a user argument here, so the copy source is read from slot 2.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CDailyReward>(L, 2))
                {
                    Org.Star.Io.Protobuf.CDailyReward other = (Org.Star.Io.Protobuf.CDailyReward)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CDailyReward));
                    
                    Org.Star.Io.Protobuf.CDailyReward gen_ret = new Org.Star.Io.Protobuf.CDailyReward(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return keeps the
                // C# signature satisfied.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CDailyReward constructor!");
            
        }
        
		
        /// <summary>
        /// Slot 1 holds the receiver for this and every other instance callback. FastGetCSObj reads
        /// the object behind that Lua value, and the cast fails if it is some other type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
                
                    
                    {
                        
                            // Clone produces a new C# message, which is pushed to Lua as a
                            // separate object from the receiver.
                            Org.Star.Io.Protobuf.CDailyReward gen_ret = gen_to_be_invoked.Clone(  );
                            translator.Push(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Picks an Equals overload by checking slot 2 against each parameter type in turn, taking
        /// the first branch that matches. With anything other than exactly one argument after the
        /// receiver, no branch runs and the invalid-arguments error is raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
            
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2))
                {
                    object obj = translator.GetObject(L, 2, typeof(object));
                    
                        
                        {
                            
                            
                                bool gen_ret = gen_to_be_invoked.Equals( obj );
                                // The C# bool is pushed as a Lua boolean, so Lua gets true or
                                // false, not a wrapped object.
                                LuaAPI.lua_pushboolean(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                        
                    
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CDailyReward>(L, 2))
                {
                    Org.Star.Io.Protobuf.CDailyReward other = (Org.Star.Io.Protobuf.CDailyReward)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CDailyReward));
                    
                        
                        {
                            
                            
                                bool gen_ret = gen_to_be_invoked.Equals( other );
                                LuaAPI.lua_pushboolean(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                        
                    
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CDailyReward.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        
                        {
                            
                            
                                int gen_ret = gen_to_be_invoked.GetHashCode(  );
                                // The hash is pushed as a Lua integer.
                                LuaAPI.xlua_pushinteger(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                        
                    
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        
                        {
                            
                            
                                string gen_ret = gen_to_be_invoked.ToString(  );
                                // The message's text form is pushed as a Lua string.
                                LuaAPI.lua_pushstring(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                        
                    
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Serializes the receiver into the CodedOutputStream from slot 2. Unlike Equals and
        /// MergeFrom, it does not check the argument count or type first, so a wrong argument only
        /// shows up as a C# exception that becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
            
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    // Zero results: the written bytes go into the stream object, not back to Lua.
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        
                        {
                            
                            
                                // The byte count WriteTo would produce for the current field
                                // values, returned to Lua as an integer.
                                int gen_ret = gen_to_be_invoked.CalculateSize(  );
                                LuaAPI.xlua_pushinteger(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                        
                    
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between merging from another message and parsing from a stream by the type of
        /// slot 2. For example, passing a CDailyReward takes the first branch; passing a
        /// CodedInputStream takes the second; passing a plain number matches neither and raises the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
            
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CDailyReward>(L, 2))
                {
                    Org.Star.Io.Protobuf.CDailyReward other = (Org.Star.Io.Protobuf.CDailyReward)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CDailyReward));
                    
                        // Merging changes the receiver in place, so nothing is pushed and zero
                        // results are returned.
                        gen_to_be_invoked.MergeFrom( other );
                        
                        
                        
                        return 0;
                    
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                        gen_to_be_invoked.MergeFrom( input );
                        
                        
                        
                        return 0;
                    
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CDailyReward.MergeFrom!");
        }
        
        /// <summary>
        /// Static getter with no receiver, so no FastGetCSObj call. The parser is pushed as an
        /// ordinary C# object for Lua to call methods on.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, Org.Star.Io.Protobuf.CDailyReward.Parser);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The single return value is the object pushed inside the try block; on an exception,
            // the error path is taken instead.
            return 1;
        }
        
        /// <summary>
        /// Pushes the message's protobuf descriptor, the same static-getter pattern as Parser.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, Org.Star.Io.Protobuf.CDailyReward.Descriptor);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
        
        /// <summary>
        /// Reads the Type field of the receiver in slot 1 and pushes it to Lua as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Lua property assignment calls this with the receiver in slot 1 and the new value in slot
        /// 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Org.Star.Io.Protobuf.CDailyReward gen_to_be_invoked = (Org.Star.Io.Protobuf.CDailyReward)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads the Lua value as an integer before it is stored in Type.
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return zero results because assignment in Lua expects no value back.
            return 0;
        }
    }
}
