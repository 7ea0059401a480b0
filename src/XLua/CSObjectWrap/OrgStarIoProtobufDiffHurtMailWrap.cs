/*
 * Exposes the protobuf message type DiffHurtMail to Lua through xLua. __Register fills the
 * instance table with seven methods and four property accessors, and fills the class table with
 * four field-number constants, the static Parser and Descriptor getters, and __CreateInstance as
 * the constructor. Each instance callback finds the ObjectTranslator for the Lua state, takes the
 * target message from stack slot 1 and any argument from slot 2, calls the C# member, pushes any
 * result, and returns how many values it pushed. A C# exception inside a callback is caught and
 * re-raised as a Lua error, so Lua callers see failures as ordinary errors.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks with the Lua C function signature, and __Register binds them by
    /// name, so a Lua member name maps to a wrapper only if it is registered there.
    /// </summary>
    public class OrgStarIoProtobufDiffHurtMailWrap 
    {
        public OrgStarIoProtobufDiffHurtMailWrap()
        {
        }
        /// <summary>
        /// Must run against a Lua state before Lua code touches DiffHurtMail members there, because
        /// the names below exist in Lua only after these calls. Instance members are registered
        /// between BeginObjectRegister and EndObjectRegister, and static members between
        /// BeginClassRegister and EndClassRegister, so each block has to stay within its own pair.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.DiffHurtMail);
            // The counts 7, 4 and 4 equal the numbers of methods, getters and setters registered
            // below, so change them together with those lists.
            Utils.BeginObjectRegister(type, L, ots, 0, 7, 4, 4);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
            
			// Each property is registered once as a getter and once as a setter, so Lua reads and
			// assignments of Dead, Hurt, Fight and Cure both go to the C# property.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Dead", _g_get_Dead);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Hurt", _g_get_Hurt);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Fight", _g_get_Fight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Cure", _g_get_Cure);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Dead", _s_set_Dead);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Hurt", _s_set_Hurt);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Fight", _s_set_Fight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Cure", _s_set_Cure);
            
			Utils.EndObjectRegister(type, L, ots, null, null,
			    null, null, null);

		    // The 2 matches the two static getters, Parser and Descriptor, and the 0 means Lua can
		    // assign no static member of this class.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 5, 2, 0);
			// Publishes the numbers 1 to 4 as constants in the class table, one for each of Dead,
			// Hurt, Fight and Cure in that order, so Lua code can read
			// DiffHurtMail.DeadFieldNumber and get 1.
			Utils.RegisterObject(L, ots, Utils.CLS_IDX, "DeadFieldNumber", 1);
			Utils.RegisterObject(L, ots, Utils.CLS_IDX, "HurtFieldNumber", 2);
			Utils.RegisterObject(L, ots, Utils.CLS_IDX, "FightFieldNumber", 3);
			Utils.RegisterObject(L, ots, Utils.CLS_IDX, "CureFieldNumber", 4);
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			Utils.EndClassRegister(type, L, ots);
        }
        
        
        /// <summary>
        /// Chooses a constructor by stack size. Slot 1 holds the value the call was made on, so a
        /// stack of 1 means no arguments and builds an empty message. A stack of 2 with a
        /// DiffHurtMail in slot 2 calls the copy constructor. Any other count or type falls through
        /// to the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					Org.Star.Io.Protobuf.DiffHurtMail gen_ret = new Org.Star.Io.Protobuf.DiffHurtMail();
					ots.Push(L, gen_ret);
                    
					return 1;
				}
				// The Assignable check runs before GetObject, so a non-message second argument
				// skips this branch and reaches the error below instead of failing a cast.
				if (LuaAPI.lua_gettop(L) == 2 && ots.Assignable<Org.Star.Io.Protobuf.DiffHurtMail>(L, 2))
				{
					Org.Star.Io.Protobuf.DiffHurtMail other = (Org.Star.Io.Protobuf.DiffHurtMail)ots.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffHurtMail));
					Org.Star.Io.Protobuf.DiffHurtMail gen_ret = new Org.Star.Io.Protobuf.DiffHurtMail(other);
					ots.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// The whole exception text is concatenated into the message, so Lua sees both its
				// type and its detail.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffHurtMail constructor!");
            
        }
        
		/// <summary>
		/// Pushes the new object that Clone returns, so Lua gets a second handle that is separate
		/// from the message in slot 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The direct cast throws if slot 1 holds another C# type. If the lookup yields
                // null, the Clone call throws instead. Either way the catch below turns the
                // failure into a Lua error.
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    Org.Star.Io.Protobuf.DiffHurtMail gen_ret = gen_to_be_invoked.Clone(  );
                    ots.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Tries the Equals(object) overload before the typed one. Any value in slot 2 that passes
		/// the object check is handled there, so the typed branch runs only when that check fails.
		/// Equality comes back to Lua as a boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
            
            
            
            
            
                // The count includes the target in slot 1, so 2 means exactly one argument. Other
                // counts skip both branches and end in the error after the try block.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& ots.Assignable<object>(L, 2)) 
                {
                    object other = ots.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& ots.Assignable<Org.Star.Io.Protobuf.DiffHurtMail>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffHurtMail other = (Org.Star.Io.Protobuf.DiffHurtMail)ots.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffHurtMail));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffHurtMail.Equals!");
        }
        
		/// <summary>
		/// Pushes the C# hash code as a Lua integer. It is only as stable as the message's own
		/// GetHashCode.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the string that the message's ToString override returns, so Lua's text comes from
		/// that method.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes the CodedOutputStream from slot 2 without checking the count or type first. A
		/// missing or wrong argument fails the cast or the call, and the catch reports it. Returns
		/// 0 because writing pushes nothing back to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
            
            
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)ots.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Returns the result of the message's CalculateSize as a Lua integer. Under the
		/// Google.Protobuf message contract, this is the number of bytes WriteTo would emit for the
		/// current field values.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Supports two overloads with one argument: merging from another DiffHurtMail or reading
		/// from a CodedInputStream. The message type is tested first. Both branches push nothing
		/// and return 0. Other arguments fall through to the "invalid arguments" error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
            
            
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& ots.Assignable<Org.Star.Io.Protobuf.DiffHurtMail>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffHurtMail other = (Org.Star.Io.Protobuf.DiffHurtMail)ots.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffHurtMail));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                // Reached only when slot 2 is not assignable to DiffHurtMail, so a stream argument
                // is never taken for a message.
                if(gen_param_count == 2&& ots.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)ots.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffHurtMail.MergeFrom!");
        }
        
        
        /// <summary>
        /// Reads no target from the stack, because Parser is static. It is registered as a class
        /// getter and read from the class table rather than from an instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
                ots.Push(L, Org.Star.Io.Protobuf.DiffHurtMail.Parser);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Also static. Pushes the message's Descriptor object, the same way Parser is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
            
                ots.Push(L, Org.Star.Io.Protobuf.DiffHurtMail.Descriptor);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the current Dead value with PushAny, which chooses the Lua form from the value it
        /// is given. The matching setter assigns an int?, so this value may be absent as well as a
        /// number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Dead(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                ots.PushAny(L, gen_to_be_invoked.Dead);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads Hurt from the message in slot 1 and pushes it the same way as Dead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Hurt(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                ots.PushAny(L, gen_to_be_invoked.Hurt);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads Fight from the message in slot 1 and pushes it the same way as Dead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Fight(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                ots.PushAny(L, gen_to_be_invoked.Fight);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads Cure from the message in slot 1 and pushes it the same way as Dead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Cure(RealStatePtr L)
        {
            try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                ots.PushAny(L, gen_to_be_invoked.Cure);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Takes the message from slot 1 and the new value from slot 2. Converts the value to int?
        /// before assigning Dead. Returns 0 because an assignment gives nothing back to Lua. A
        /// conversion or cast failure becomes a Lua error, and Dead is left unchanged in that case.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Dead(RealStatePtr L)
        {
		    try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                int? gen_value;
                ots.Get(L, 2, out gen_value);
				gen_to_be_invoked.Dead = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Hurt from slot 2, converted to int?, with the same stack layout and error
        /// handling as the Dead setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Hurt(RealStatePtr L)
        {
		    try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                int? gen_value;
                ots.Get(L, 2, out gen_value);
				gen_to_be_invoked.Hurt = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Fight from slot 2, converted to int?, with the same stack layout and error
        /// handling as the Dead setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Fight(RealStatePtr L)
        {
		    try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                int? gen_value;
                ots.Get(L, 2, out gen_value);
				gen_to_be_invoked.Fight = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Cure from slot 2, converted to int?, with the same stack layout and error
        /// handling as the Dead setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Cure(RealStatePtr L)
        {
		    try {
                ObjectTranslator ots = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffHurtMail gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffHurtMail)ots.FastGetCSObj(L, 1);
                int? gen_value;
                ots.Get(L, 2, out gen_value);
				gen_to_be_invoked.Cure = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
