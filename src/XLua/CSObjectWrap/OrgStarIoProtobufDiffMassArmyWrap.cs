/*
 * Exposes the protobuf message type DiffMassArmy to Lua through xLua. __Register fills the type's
 * instance table and class table with callbacks, and xLua runs one of those callbacks each time
 * Lua calls a method, reads or writes a property, reads a static member or constructs the type.
 * Every callback finds the ObjectTranslator for the current Lua state, takes the target message
 * from stack slot 1 and converts any further Lua arguments into C# values. It then calls the
 * matching message member, pushes any result back and returns how many values it left on the Lua
 * stack. A C# exception is caught and turned into a Lua error that carries the exception text, and
 * an argument list that matches no overload raises an "invalid arguments" error. The class holds
 * no state of its own; all shared state lives in the translator and the Lua state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using Org.Star.Io.Protobuf;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks. Each callback has the lua_CSFunction shape: it takes the Lua
    /// state and returns the number of results it pushed. Names seen from Lua come from the strings
    /// given in __Register, not from these method names.
    /// </summary>
    public class OrgStarIoProtobufDiffMassArmyWrap
    {
        /// <summary>
        /// Builds two tables. The instance table (methods, getters, setters) serves message
        /// objects, and the class table (constructor, field-number constants, Parser, Descriptor)
        /// serves the type itself. The object part must be opened and closed before the class part
        /// starts, because each Begin/End pair works on its own table.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own translator, so the translator is looked up from L rather
			// than cached. The same lookup starts every callback below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Org.Star.Io.Protobuf.DiffMassArmy);
			// The last three numbers size the instance tables. They match the entries registered
			// below: 7 methods, 18 getters and 16 setters. Keep them in step when a registration
			// is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 18, 16);
			
			
			// Methods are called from Lua with colon syntax, as in msg:Clone(), so that the
			// message itself arrives in stack slot 1 for FastGetCSObj in each method callback.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			
			
			// All 18 message properties get a getter, including the Member and MemberRm
			// collections.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Unionid", _g_get_Unionid);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CaptionId", _g_get_CaptionId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CaptionTeamId", _g_get_CaptionTeamId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Member", _g_get_Member);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MemberRm", _g_get_MemberRm);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Auto", _g_get_Auto);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetNick", _g_get_TargetNick);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetLv", _g_get_TargetLv);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetIcon", _g_get_TargetIcon);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetUnionNick", _g_get_TargetUnionNick);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CaptionNick", _g_get_CaptionNick);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CaptionLv", _g_get_CaptionLv);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CaptionIcon", _g_get_CaptionIcon);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CaptionUnionNick", _g_get_CaptionUnionNick);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetX", _g_get_TargetX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "TargetY", _g_get_TargetY);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Time", _g_get_Time);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Monster", _g_get_Monster);
			
			// Only 16 setters are registered. Member and MemberRm have none, so Lua cannot assign
			// a new collection to either one. It can only work with the object that their getter
			// returns.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Unionid", _s_set_Unionid);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CaptionId", _s_set_CaptionId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CaptionTeamId", _s_set_CaptionTeamId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Auto", _s_set_Auto);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetNick", _s_set_TargetNick);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetLv", _s_set_TargetLv);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetIcon", _s_set_TargetIcon);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetUnionNick", _s_set_TargetUnionNick);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CaptionNick", _s_set_CaptionNick);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CaptionLv", _s_set_CaptionLv);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CaptionIcon", _s_set_CaptionIcon);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CaptionUnionNick", _s_set_CaptionUnionNick);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetX", _s_set_TargetX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "TargetY", _s_set_TargetY);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Time", _s_set_Time);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Monster", _s_set_Monster);
            
			// Closes the instance registration. The null arguments leave every optional indexer
			// and base-type hook empty.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table and makes __CreateInstance the constructor that runs when Lua
		    // calls the type. The 2 and 0 match the two static getters and the absence of static
		    // setters registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 19, 2, 0);
			// These field-number constants are written as literal values from 1 to 18 rather than
			// read from the C# type. If the message's field numbers change, these lines must
			// change with them. Their order follows the getter list above.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionidFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CaptionIdFieldNumber", 2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CaptionTeamIdFieldNumber", 3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MemberFieldNumber", 4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MemberRmFieldNumber", 5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AutoFieldNumber", 6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TargetNickFieldNumber", 7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TargetLvFieldNumber", 8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TargetIconFieldNumber", 9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TargetUnionNickFieldNumber", 10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CaptionNickFieldNumber", 11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CaptionLvFieldNumber", 12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CaptionIconFieldNumber", 13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CaptionUnionNickFieldNumber", 14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TargetXFieldNumber", 15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TargetYFieldNumber", 16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TimeFieldNumber", 17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MonsterFieldNumber", 18);
			
			// Parser and Descriptor are read-only statics: they have getters under CLS_GETTER_IDX,
			// and nothing is registered for them under a setter index.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			
			// Closes the class registration.
			Utils.EndClassRegister(type, L, translator);
        }

		
		
		/// <summary>
		/// The attribute lets native Lua code call this static method back on ahead-of-time
		/// compiled platforms. Every callback in this class carries it for the same reason.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            // A constructor call passes the class table as argument 1, so the count of arguments
            // from the Lua caller is one less than lua_gettop.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A stack with one value means Lua called the type with no arguments. For example,
				// DiffMassArmy() gives a gettop of 1, so this branch builds an empty message.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					Org.Star.Io.Protobuf.DiffMassArmy gen_ret = new Org.Star.Io.Protobuf.DiffMassArmy();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// A stack with two values whose second is a DiffMassArmy selects the constructor
				// that takes another message. Any other count or argument type skips both branches
				// and reaches the error at the end.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMassArmy>(L, 2))
				{
					// The source message is read from slot 2 and handed to the C# constructor that
					// takes another message. The result is a new object, separate from the one Lua
					// passed in.
					Org.Star.Io.Protobuf.DiffMassArmy gen_other = (Org.Star.Io.Protobuf.DiffMassArmy)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMassArmy));
					
					var gen_ret = new Org.Star.Io.Protobuf.DiffMassArmy(gen_other);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
            }
            catch(Exception gen_e) {
                // Every callback ends the same way on a C# exception. The exception's full text,
                // including its stack trace, is prefixed with "c# exception:" and raised as a Lua
                // error, so Lua code can catch it with pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither argument pattern matched.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMassArmy constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // FastGetCSObj reads slot 1 as the target object. The call assumes Lua used colon
                // syntax on a DiffMassArmy. If the value in slot 1 is not one, the cast throws,
                // and the catch block reports the exception.
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                        // Clone returns a separate message. Push hands it to Lua as a new object,
                        // so changes made to the copy from Lua do not reach the original.
                        Org.Star.Io.Protobuf.DiffMassArmy gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
            
            
            
            
                // The argument count includes the target in slot 1, so a count of 2 means exactly
                // one argument to compare against.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Overloads are tried in order and the first match wins. This branch takes any
                // value that converts to object and calls the Equals(object) overload.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object _other = (object)translator.GetObject(L, 2, typeof(object));
                    
                        var gen_ret = gen_to_be_invoked.Equals( _other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
                }
                // Calls the Equals overload that takes a DiffMassArmy. It runs only when the
                // earlier branch did not match.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffMassArmy>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffMassArmy _other = (Org.Star.Io.Protobuf.DiffMassArmy)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMassArmy));
                    
                        var gen_ret = gen_to_be_invoked.Equals( _other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example when Equals is called with no argument,
            // giving a count of 1, or with two arguments, giving a count of 3.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMassArmy.Equals!");
            
        }
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
            
            
            
            
                {
                    
                        // The hash is returned to Lua as an integer through xlua_pushinteger.
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
            
            
            
            
                {
                    
                        // Returns the message's text form as a Lua string.
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
            
            
            
                // No argument count or type check runs here. Slot 2 is converted straight to a
                // CodedOutputStream, and a value of another type ends up in the catch block if the
                // conversion or the write throws.
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                // Writes the message's encoded bytes into the stream that Lua supplied. The stream
                // belongs to the caller, which must create it beforehand and flush it afterwards.
                gen_to_be_invoked.WriteTo( _output );
                
                
                
                
                // Returns 0 because WriteTo returns nothing to Lua.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
            
            
            
            
                {
                    
                        // In Google.Protobuf, CalculateSize gives the number of bytes WriteTo
                        // would produce. Lua receives it as an integer, which it can use to size a
                        // buffer before writing.
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
            
            
            
            
                // As in Equals, a count of 2 means the target plus one argument. The two branches
                // that follow choose the overload from that argument's type.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Merges another DiffMassArmy into this one. In Google.Protobuf, merging
                // overwrites the fields that are set in the other message and appends to repeated
                // fields.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffMassArmy>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffMassArmy _other = (Org.Star.Io.Protobuf.DiffMassArmy)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMassArmy));
                    
                    gen_to_be_invoked.MergeFrom( _other );
                    
                    
                    return 0;
                }
                // Otherwise, if the argument is a CodedInputStream, the message reads encoded
                // fields from that stream and merges them into itself.
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream _input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( _input );
                    
                    
                    // Both overloads change the target in place and return nothing, so no values
                    // are pushed.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised for any other argument count or type, for example a Lua string holding raw
            // bytes, since neither Assignable check accepts it.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMassArmy.MergeFrom!");
            
        }
        
		
        
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Static getter with no target object. It pushes the type's shared parser, which
                // Lua can use to decode messages.
                translator.Push(L, Org.Star.Io.Protobuf.DiffMassArmy.Parser);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Pushes the type's protobuf descriptor, which describes its fields for
                // reflection.
                translator.Push(L, Org.Star.Io.Protobuf.DiffMassArmy.Descriptor);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Unionid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // Scalar properties use PushAny because their values are nullable. A property with
                // no value boxes to null, and anything else boxes to its number. The same pattern
                // serves every getter from CaptionId to Monster except the string and collection
                // ones.
                translator.PushAny(L, gen_to_be_invoked.Unionid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CaptionId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // CaptionId is the only 64-bit integer property here, matching the long? that its
                // setter reads.
                translator.PushAny(L, gen_to_be_invoked.CaptionId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CaptionTeamId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.CaptionTeamId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Member(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // The collection is pushed as an object reference rather than copied into a Lua
                // table. Changes made from Lua through this reference act on the message's own
                // collection.
                translator.Push(L, gen_to_be_invoked.Member);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MemberRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // Like Member, MemberRm is handed to Lua by reference and has no setter.
                translator.Push(L, gen_to_be_invoked.MemberRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Auto(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Auto);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetNick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // String properties go straight to lua_pushstring instead of through the
                // translator. TargetUnionNick, CaptionNick and CaptionUnionNick below do the same.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TargetNick);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetLv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.TargetLv);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetIcon(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.TargetIcon);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetUnionNick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TargetUnionNick);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CaptionNick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.CaptionNick);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CaptionLv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.CaptionLv);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CaptionIcon(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.CaptionIcon);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CaptionUnionNick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.CaptionUnionNick);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetX(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // TargetX and TargetY carry float values, which Lua receives as numbers.
                translator.PushAny(L, gen_to_be_invoked.TargetX);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TargetY(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.TargetY);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Time(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // Time is read as a nullable int, the same type its setter accepts.
                translator.PushAny(L, gen_to_be_invoked.Time);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Monster(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // Monster, the last getter, follows the same nullable int pattern as the others.
                translator.PushAny(L, gen_to_be_invoked.Monster);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Unionid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // Setters receive the target in slot 1 and the new value in slot 2. The value is
                // converted to int? before it is assigned. The same pattern, with the same result
                // count of 0, repeats for each setter below, changing only the value type.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Unionid = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CaptionId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // CaptionId takes a long? rather than an int?, so Lua numbers outside the 32-bit
                // range are accepted here.
                System.Nullable<long> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CaptionId = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CaptionTeamId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // CaptionTeamId takes an int?, like Unionid.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CaptionTeamId = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Auto(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // Auto is read as a nullable int, the same type its getter returns.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Auto = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetNick(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // String setters read slot 2 with lua_tostring instead of the translator. What the
                // property does with a missing string depends on the message type's own setter.
                string gen_value = LuaAPI.lua_tostring(L, 2);
				gen_to_be_invoked.TargetNick = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetLv(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // TargetLv takes an int?, the same pattern as the other integer setters.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetLv = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetIcon = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetUnionNick(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // TargetUnionNick uses the same lua_tostring read as TargetNick.
                string gen_value = LuaAPI.lua_tostring(L, 2);
				gen_to_be_invoked.TargetUnionNick = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CaptionNick(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // CaptionNick uses the same lua_tostring read as TargetNick.
                string gen_value = LuaAPI.lua_tostring(L, 2);
				gen_to_be_invoked.CaptionNick = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CaptionLv(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // CaptionLv takes an int?, the same pattern as TargetLv.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CaptionLv = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CaptionIcon(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.CaptionIcon = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CaptionUnionNick(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // CaptionUnionNick uses the same lua_tostring read as TargetNick.
                string gen_value = LuaAPI.lua_tostring(L, 2);
				gen_to_be_invoked.CaptionUnionNick = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetX(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // TargetX and TargetY convert the Lua number to float?, so values with more
                // precision than a float holds are rounded when stored.
                System.Nullable<float> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetX = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_TargetY(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                System.Nullable<float> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TargetY = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Time(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                // Time takes an int?, the same type its getter returns.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Time = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Monster(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassArmy gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMassArmy)translator.FastGetCSObj(L, 1);
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				// Monster, the last setter, uses the same int? conversion and returns 0 like every
				// setter in this class.
				gen_to_be_invoked.Monster = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
