/*
 * Exposes the message type Org.Star.Io.Protobuf.DiffMachine to Lua through XLua. __Register fills
 * two tables for one Lua state. The instance table holds seven methods, sixteen property getters
 * and six setters. The class table holds a constructor, sixteen integer field-number constants and
 * static getters for Parser and Descriptor. Each callback looks up the state's ObjectTranslator,
 * reads the receiver from stack slot 1 and any argument from slot 2, calls the C# member, pushes
 * the result and returns how many values it pushed. A C# exception in any callback is caught and
 * raised as a Lua error holding the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no instance state; every callback is static and is reached only through the tables
    /// that __Register fills.
    /// </summary>
    public class OrgStarIoProtobufDiffMachineWrap 
    {
        /// <summary>
        /// Empty constructor; no member of the class reads instance data, so creating one changes
        /// nothing.
        /// </summary>
        public OrgStarIoProtobufDiffMachineWrap()
        {
            
            
        }
        /// <summary>
        /// Takes the state pointer and fetches that state's translator first, because every
        /// Register call below needs it. The instance table is opened and closed before the class
        /// table is opened, and each group of entries is registered between its Begin call and its
        /// matching End call.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.DiffMachine);
			// The last three counts, 7, 16 and 6, equal the methods, getters and setters
			// registered below, so adding or removing a member means changing the matching count.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 16, 6);
			
			
			
			
			// METHOD_IDX entries are called with colon syntax, such as m:Clone(), which places the
			// receiver in slot 1 where every method callback reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			
			// One getter for each of the sixteen message fields; reading m.Team from Lua runs
			// _g_get_Team.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Machineid", _g_get_Machineid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Team", _g_get_Team);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Exp", _g_get_Exp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Machinelv", _g_get_Machinelv);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Endurance", _g_get_Endurance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Change", _g_get_Change);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChangeRm", _g_get_ChangeRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SpareChange", _g_get_SpareChange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SpareChangeRm", _g_get_SpareChangeRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Groove", _g_get_Groove);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GrooveRm", _g_get_GrooveRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Durable", _g_get_Durable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DurableRm", _g_get_DurableRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Attr", _g_get_Attr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AttrRm", _g_get_AttrRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Fighting", _g_get_Fighting);
            
			// Setters exist for six fields only: Machineid, Team, Exp, Machinelv, Endurance and
			// Fighting. Change through AttrRm have getters only, so Lua has no handler for
			// assigning them.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Machineid", _s_set_Machineid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Team", _s_set_Team);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Exp", _s_set_Exp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Machinelv", _s_set_Machinelv);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Endurance", _s_set_Endurance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Fighting", _s_set_Fighting);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table with __CreateInstance as its constructor. The 2 and 0 match
		    // the two class getters and the zero class setters registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 17, 2, 0);
			// These constants are literal integers 1 to 16 and are not read from DiffMachine, so
			// they stay correct only while they equal the message's field numbers. For example,
			// Lua reading DiffMachine.GrooveFieldNumber gets 10.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MachineidFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TeamFieldNumber", 2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpFieldNumber", 3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MachinelvFieldNumber", 4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnduranceFieldNumber", 5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChangeFieldNumber", 6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChangeRmFieldNumber", 7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpareChangeFieldNumber", 8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpareChangeRmFieldNumber", 9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GrooveFieldNumber", 10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GrooveRmFieldNumber", 11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DurableFieldNumber", 12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DurableRmFieldNumber", 13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AttrFieldNumber", 14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AttrRmFieldNumber", 15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FightingFieldNumber", 16);
			
							
			
			// Class getters read static members, so their callbacks take no receiver from the
			// stack.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        /// <summary>
        /// MonoPInvokeCallback lets native Lua code call this static method on ahead-of-time
        /// compiled platforms; every callback below carries the same attribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
                
                
				
				// Slot 1 is never read as an argument, and the copy source comes from slot 2. A
				// stack height of 1 therefore means a call with no arguments, and it builds an
				// empty message.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					Org.Star.Io.Protobuf.DiffMachine gen_ret = new Org.Star.Io.Protobuf.DiffMachine();
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
				// Two values with a DiffMachine in slot 2 choose the copy constructor, so
				// DiffMachine(m) returns a message built from m. Any other shape, such as three
				// values or a number in slot 2, matches neither branch.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMachine>(L, 2))
				{
					Org.Star.Io.Protobuf.DiffMachine _other = (Org.Star.Io.Protobuf.DiffMachine)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMachine));
					
					Org.Star.Io.Protobuf.DiffMachine gen_ret = new Org.Star.Io.Protobuf.DiffMachine(_other);
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Converts a C# exception into a Lua error whose message is "c# exception:"
				// followed by the exception's text, so the failure reaches the Lua caller as an
				// error.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached without an exception only when neither the one-value nor the two-value shape
            // matched.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMachine constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
            
                
                // FastGetCSObj reads the receiver from slot 1 without checking the argument count.
                // If slot 1 holds another C# type, the cast throws and the catch reports it.
                Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        // Clone takes no arguments; anything past slot 1 is ignored.
                        Org.Star.Io.Protobuf.DiffMachine gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    // Returning 1 tells Lua that exactly one value, the cloned message, was
                    // pushed.
                    return 1;
                }
                
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
            
                
                Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                
                
                // The count includes the receiver, so 2 means exactly one argument.
                var gen_param_count = LuaAPI.lua_gettop(L);
            
                // Overloads are tried in the order written, so the object overload is tested
                // before the DiffMachine one, and the first test that passes decides the call.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object _obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        var gen_ret = gen_to_be_invoked.Equals( _obj );
                        // The result goes back as a native Lua boolean, not as a wrapped C#
                        // object.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffMachine>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffMachine _other = (Org.Star.Io.Protobuf.DiffMachine)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMachine));
                    
                        var gen_ret = gen_to_be_invoked.Equals( _other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 2 or no argument test passed. For example, m:Equals()
            // with no argument has a count of 1.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMachine.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
            
                
                Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        // The hash goes back as a plain Lua integer, so Lua can compare it
                        // directly.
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
        static int _m_ToString(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
            
                
                Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        // The text goes back as a Lua string, not as a wrapped System.String.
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
        static int _m_WriteTo(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
            
                
                Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Unlike Equals and MergeFrom, WriteTo checks neither the count nor the type of
                // slot 2. Any exception from the cast or from the call lands in the catch below.
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                
                
                    
                    {
                        
                        gen_to_be_invoked.WriteTo( _output );
                        
                        
                        
                        
                        // Returns 0 because WriteTo is void. The serialized bytes go into the
                        // stream that Lua passed, not onto the Lua stack.
                        return 0;
                    }
                
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
            
                
                Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                
                
                
                    
                    {
                        
                        // CalculateSize, a standard Google.Protobuf message method, gives the
                        // number of bytes the message serializes to, and the count is pushed as an
                        // integer.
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
        static int _m_MergeFrom(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                
            
                
                Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                
                
                // As in Equals, the count includes the receiver, so 2 means one argument.
                var gen_param_count = LuaAPI.lua_gettop(L);
            
                // Merging from another DiffMachine is tried first and reading from a
                // CodedInputStream second. Two values of neither type fall through to the error
                // after the try block.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffMachine>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffMachine _other = (Org.Star.Io.Protobuf.DiffMachine)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMachine));
                    
                    gen_to_be_invoked.MergeFrom( _other );
                    
                    
                    
                    // MergeFrom changes the receiver in place and returns nothing, so nothing is
                    // pushed.
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream _input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    // Reads fields from the stream into the receiver; stream errors surface as
                    // exceptions and are reported by the catch.
                    gen_to_be_invoked.MergeFrom( _input );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 2 or slot 2 is neither a DiffMachine nor a
            // CodedInputStream.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMachine.MergeFrom!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            
            try {
			    ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                // Parser is a static property, so no object is read from the stack and the same
                // Parser is pushed on every call.
                translator.Push(L, Org.Star.Io.Protobuf.DiffMachine.Parser);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            
            try {
			    ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
                // Descriptor is a static property of the type and needs no receiver, like Parser.
                translator.Push(L, Org.Star.Io.Protobuf.DiffMachine.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Machineid(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // PushAny chooses the Lua form from the runtime value. The matching setter assigns
                // a Nullable<int>, which shows that this property accepts int?.
                translator.PushAny(L, gen_to_be_invoked.Machineid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Machineid(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Reads slot 2 as int? and assigns it unchanged, with no range check; slot 1 is
                // the receiver, as in obj.Machineid = v.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Machineid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Team(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Team is one of the six fields that are also writable from Lua, so it uses
                // PushAny, like Machineid.
                translator.PushAny(L, gen_to_be_invoked.Team);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Team(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Same conversion as the Machineid setter: slot 2 is read as int? and stored
                // unchanged.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Team = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Exp(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Exp is returned through PushAny, like the other scalar fields.
                translator.PushAny(L, gen_to_be_invoked.Exp);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Exp(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Any value that the translator can read as int? is stored directly into Exp.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Exp = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Machinelv(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Machinelv is read the same way as the other writable scalars.
                translator.PushAny(L, gen_to_be_invoked.Machinelv);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Machinelv(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Machinelv gets the slot 2 value with no check against any level range.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Machinelv = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Endurance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Endurance is the last of the five writable scalars before the read-only group
                // that starts at Change.
                translator.PushAny(L, gen_to_be_invoked.Endurance);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Endurance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // The Endurance setter follows the same int? read-and-assign pattern as the
                // others.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Endurance = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Change(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Change is pushed with Push, not PushAny, and has no setter, so Lua can only read
                // whatever object the property returns.
                translator.Push(L, gen_to_be_invoked.Change);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ChangeRm(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // ChangeRm is read-only from Lua and is pushed with Push, like Change.
                translator.Push(L, gen_to_be_invoked.ChangeRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SpareChange(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // SpareChange is read-only from Lua, with no setter registered.
                translator.Push(L, gen_to_be_invoked.SpareChange);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SpareChangeRm(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // SpareChangeRm is pushed with Push, with no setter, like the other fields from
                // Change through AttrRm.
                translator.Push(L, gen_to_be_invoked.SpareChangeRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Groove(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Groove is a read-only field whose field number is 10 in the class table.
                translator.Push(L, gen_to_be_invoked.Groove);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GrooveRm(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // GrooveRm is read-only and has field number 11.
                translator.Push(L, gen_to_be_invoked.GrooveRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Durable(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Durable is pushed with Push; Lua has no way to assign it through this wrapper.
                translator.Push(L, gen_to_be_invoked.Durable);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DurableRm(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // DurableRm is read-only and has field number 13.
                translator.Push(L, gen_to_be_invoked.DurableRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Attr(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Attr is read-only and has field number 14.
                translator.Push(L, gen_to_be_invoked.Attr);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AttrRm(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // AttrRm is the last read-only field and has field number 15.
                translator.Push(L, gen_to_be_invoked.AttrRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Fighting(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Fighting has field number 16 and is the sixth writable scalar, so it is pushed
                // with PushAny.
                translator.PushAny(L, gen_to_be_invoked.Fighting);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
	        return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Fighting(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			    
				Org.Star.Io.Protobuf.DiffMachine gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMachine)translator.FastGetCSObj(L, 1);
                // Fighting gets the int? read from slot 2 unchanged, the same way the other five
                // setters work.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Fighting = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
