/*
 * Exposes the protobuf message type Org.Star.Io.Protobuf.DiffUnionInfo to Lua through xLua.
 * __Register runs before any callback can be reached, because it is what installs them. It fills
 * the per-instance metatable with seven methods, seven property getters and five setters. It fills
 * the class table with a constructor, seven field-number constants and static Parser and
 * Descriptor getters. Each instance callback follows one path: look up the ObjectTranslator for
 * the Lua state, take the target object from stack slot 1 and any argument from slot 2, call the
 * C# member, push the result and return how many values were pushed. C# exceptions are caught and
 * raised in Lua as errors whose message starts with "c# exception:".
 */
using System;
using UnityEngine;
using XLua;


#pragma warning disable 0618
#pragma warning disable 1591
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    /// <summary>
    /// Has no fields; every member is static and reaches per-state data only through the
    /// ObjectTranslator found for the Lua state passed in.
    /// </summary>
    public class OrgStarIoProtobufDiffUnionInfoWrap 
    {
        /// <summary>
        /// Works in two phases: object members are registered between BeginObjectRegister and
        /// EndObjectRegister, then class members between BeginClassRegister and EndClassRegister.
        /// The strings given here are the exact keys Lua code uses, so renaming one changes the
        /// Lua-side API without touching the C# type.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
		    // The translator is looked up from the state rather than kept in a field, so the
		    // wrapper holds nothing tied to a single Lua state; every callback below repeats the
		    // same lookup.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.DiffUnionInfo);
			// The 7, 7 and 5 equal the counts of methods, getters and setters registered below;
			// keep them in step when a registration is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 7, 5, -1);
			
			
			
			// Methods go into the METHOD_IDX table and are called from Lua with colon syntax such
			// as info:Clone(), which puts the object in stack slot 1, where each _m_ callback
			// reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			
			// Getters run on property reads such as info.Donatenum, with the object in slot 1 and
			// the pushed value becoming the result of the read.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Unionid", _g_get_Unionid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Lastunion", _g_get_Lastunion);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Donatenum", _g_get_Donatenum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionLoginRaward", _g_get_UnionLoginRaward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionReward", _g_get_UnionReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionRewardRm", _g_get_UnionRewardRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastUnionid", _g_get_LastUnionid);
            
			// Only five setters are registered: UnionReward and UnionRewardRm have getters above
			// but no entry here, so Lua code cannot assign those two members through this binding.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Unionid", _s_set_Unionid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Lastunion", _s_set_Lastunion);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Donatenum", _s_set_Donatenum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UnionLoginRaward", _s_set_UnionLoginRaward);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastUnionid", _s_set_LastUnionid);
            
			
			// All five trailing arguments are null, so nothing is supplied beyond the tables
			// filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance is passed in as the constructor for the class table; the 2 and 0
		    // match the two static getters and zero static setters registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 8, 2, 0);
			// Each field number is read and cast to int once, here, and stored as a plain value,
			// so DiffUnionInfo.UnionidFieldNumber in Lua yields an ordinary number.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionidFieldNumber", (int)Org.Star.Io.Protobuf.DiffUnionInfo.UnionidFieldNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LastunionFieldNumber", (int)Org.Star.Io.Protobuf.DiffUnionInfo.LastunionFieldNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DonatenumFieldNumber", (int)Org.Star.Io.Protobuf.DiffUnionInfo.DonatenumFieldNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionLoginRawardFieldNumber", (int)Org.Star.Io.Protobuf.DiffUnionInfo.UnionLoginRawardFieldNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionRewardFieldNumber", (int)Org.Star.Io.Protobuf.DiffUnionInfo.UnionRewardFieldNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionRewardRmFieldNumber", (int)Org.Star.Io.Protobuf.DiffUnionInfo.UnionRewardRmFieldNumber);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LastUnionidFieldNumber", (int)Org.Star.Io.Protobuf.DiffUnionInfo.LastUnionidFieldNumber);
            
			
			// Parser and Descriptor are static members, so their getters read no object from slot
			// 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Descriptor", _g_get_Descriptor);
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks the static method so AOT builds such as IL2CPP can hand it to
        /// native Lua as a C function; every callback in this class carries it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is not treated as an argument, so a stack of one value is the no-argument
                // call and produces a new default message; DiffUnionInfo() in Lua lands here.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_ret = new Org.Star.Io.Protobuf.DiffUnionInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // With two values, slot 2 must be assignable to DiffUnionInfo to select the
                // constructor that takes another DiffUnionInfo; DiffUnionInfo(existing) in Lua
                // lands here.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffUnionInfo>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffUnionInfo _other = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionInfo));
                    
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_ret = new Org.Star.Io.Protobuf.DiffUnionInfo(_other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error text
                // carries the exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matched, for example three values on the stack or a
            // number in slot 2.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffUnionInfo constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // The object in slot 1 is cast straight to DiffUnionInfo; a value of another
                    // type makes the cast throw, and the catch below turns that into a Lua error.
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                    
                    
                        // In Google.Protobuf, Clone returns a new message, so Lua receives a value
                        // distinct from the original and changes to one do not reach the other.
                        Org.Star.Io.Protobuf.DiffUnionInfo gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                    
                    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The two overloads are tried in order and the first branch whose check passes
                // returns; both require exactly two stack values, the object and the argument.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object other = translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        // The result is pushed as a Lua boolean, so Lua can test it directly with
                        // if or compare it with true.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffUnionInfo>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffUnionInfo other = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionInfo));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack does not hold exactly two values, for example info:Equals()
            // called with no argument.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffUnionInfo.Equals!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                    
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        // xlua_pushinteger gives Lua a plain integer rather than an object, so the
                        // hash can be used as a table key or compared numerically.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                    
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        // The text from ToString is pushed as a Lua string, which Lua can print or
                        // concatenate directly.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                    // Slot 2 is cast with no Assignable check, unlike the MergeFrom overloads; a
                    // value of another type makes the cast throw and comes back to Lua as an
                    // error.
                    Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    // Returns 0 because WriteTo only writes into the given stream and leaves no
                    // result for Lua.
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                    
                    
                        // In Google.Protobuf, CalculateSize gives the number of bytes WriteTo
                        // would produce, so Lua can size a buffer before serializing.
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // MergeFrom changes the object in slot 1 in place, which is why both branches
                    // below return 0 values.
                    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                    
                    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The message overload is tried before the CodedInputStream overload; a slot-2
                // value matching neither falls through to the error after the try block.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffUnionInfo>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffUnionInfo other = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionInfo));
                    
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
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack size is not two or slot 2 holds neither a DiffUnionInfo nor a
            // CodedInputStream, for example info:MergeFrom("x").
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffUnionInfo.MergeFrom!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The static Parser object is pushed unchanged; it is reached from Lua through the
                // class table, not from an instance.
                translator.Push(L, Org.Star.Io.Protobuf.DiffUnionInfo.Parser);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Like Parser, the static Descriptor is pushed unchanged and needs no object in
                // slot 1.
                translator.Push(L, Org.Star.Io.Protobuf.DiffUnionInfo.Descriptor);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Unionid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                // The property value is pushed through PushAny; the UnionReward and UnionRewardRm
                // getters below use Push instead.
                translator.PushAny(L, gen_to_be_invoked.Unionid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Lastunion(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Lastunion);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Donatenum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                // Same path as the Unionid getter: slot 1 holds the message and exactly one value
                // is returned to Lua.
                translator.PushAny(L, gen_to_be_invoked.Donatenum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionLoginRaward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.UnionLoginRaward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionReward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                // UnionReward is pushed with Push and, lacking a setter, can only be read from Lua
                // under this key.
                translator.Push(L, gen_to_be_invoked.UnionReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionRewardRm(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                // UnionRewardRm follows the same read-only pattern as UnionReward: Push here and
                // no setter registered.
                translator.Push(L, gen_to_be_invoked.UnionRewardRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LastUnionid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                // LastUnionid and Lastunion are distinct keys with separate getters, setters and
                // field-number constants; Lua table keys are case-sensitive, so the spelling must
                // match exactly.
                translator.PushAny(L, gen_to_be_invoked.LastUnionid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Unionid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a nullable int, the same type all five setters use, and
                // assigned unchanged; info.Unionid = 7 puts info in slot 1 and 7 in slot 2, so
                // Unionid becomes 7.
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Unionid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment leaves no result for Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Lastunion(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				// Same path as the Unionid setter: slot 1 is the target message and slot 2
				// supplies the nullable int.
				gen_to_be_invoked.Lastunion = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Donatenum(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				// For info.Donatenum = 3, slot 1 holds info and slot 2 holds 3, so Donatenum
				// becomes 3.
				gen_to_be_invoked.Donatenum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UnionLoginRaward(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				// The key keeps the spelling UnionLoginRaward, matching the getter and its
				// field-number constant.
				gen_to_be_invoked.UnionLoginRaward = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LastUnionid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    Org.Star.Io.Protobuf.DiffUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				// Writes LastUnionid only; Lastunion keeps its own setter above and is not touched
				// here.
				gen_to_be_invoked.LastUnionid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
