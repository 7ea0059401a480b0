/*
 * Exposes the protobuf message class Org.Star.Io.Protobuf.DiffUnionBean to Lua through xLua.
 * __Register runs once for a Lua state and fills the type's tables with seven instance methods, 33
 * property getters, 17 property setters, 33 field-number constants and the static Parser and
 * Descriptor getters, and it sets __CreateInstance as the constructor. Each callback finds the
 * ObjectTranslator for the calling state, takes the target object from stack slot 1 and any
 * argument from slot 2, calls the C# member, pushes the result and returns how many values it
 * pushed. Any exception raised inside a callback's try block is reported to Lua as an error
 * carrying the exception text.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;
    using Utils = XLua.Utils;
    /// <summary>
    /// Has no instance state; the constructor is empty and every callback is static, so all
    /// per-state data lives in the Lua state and the translator found from it.
    /// </summary>
    public class OrgStarIoProtobufDiffUnionBeanWrap 
    {
		
		public OrgStarIoProtobufDiffUnionBeanWrap()
		{
		}
		
		/// <summary>
		/// Must run before Lua touches the type, because the getter, setter, method and constant
		/// lookups all read the tables filled here; the instance-side Begin/End pair has to finish
		/// before the class-side pair starts.
		/// </summary>
		public static void __Register(IntPtr L)
        {
			// Each Lua state has its own translator, so it is looked up from L rather than held in
			// a field; the same lookup repeats at the top of every callback below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.DiffUnionBean);
			// The numbers passed are 0 metamethods, then 7 methods, 33 getters and 17 setters,
			// matching the RegisterFunc calls that follow; if a member is added or removed, the
			// matching count has to change with it.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 33, 17, -1);
			
			
			// Method names go in the METHOD_IDX table, so Lua calls them with colon syntax, for
			// example bean:Clone(), which places the bean in slot 1 where each _m_ callback reads
			// it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			// Getters are stored by property name, so reading bean.Unionid in Lua calls
			// _g_get_Unionid with the bean in slot 1; all 33 message properties have a getter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Unionid", _g_get_Unionid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Flag", _g_get_Flag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Nick", _g_get_Nick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Notice", _g_get_Notice);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Language", _g_get_Language);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Lv", _g_get_Lv);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Exp", _g_get_Exp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Maxperson", _g_get_Maxperson);
            // Duty, DutyRm, Member, MemberRm, Applymember, ApplymemberRm, UnionTech, UnionTechRm,
            // UnionHelp, UnionHelpRm, UnionQuest, UnionQuestRm, UnionDef, UnionDefRm, UnionMessage
            // and UnionMessageRm get a getter here but no setter below, so Lua can read them but
            // not assign them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Duty", _g_get_Duty);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DutyRm", _g_get_DutyRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Setting", _g_get_Setting);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Needdonate", _g_get_Needdonate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Needlv", _g_get_Needlv);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Member", _g_get_Member);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MemberRm", _g_get_MemberRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Applymember", _g_get_Applymember);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ApplymemberRm", _g_get_ApplymemberRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Tech", _g_get_Tech);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TechGrade", _g_get_TechGrade);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionTech", _g_get_UnionTech);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionTechRm", _g_get_UnionTechRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Vipexp", _g_get_Vipexp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionHelp", _g_get_UnionHelp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionHelpRm", _g_get_UnionHelpRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionQuest", _g_get_UnionQuest);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionQuestRm", _g_get_UnionQuestRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionDef", _g_get_UnionDef);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionDefRm", _g_get_UnionDefRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "QuestTime", _g_get_QuestTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Addition", _g_get_Addition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionMessage", _g_get_UnionMessage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionMessageRm", _g_get_UnionMessageRm);
            
			// Only 17 properties get setters; bean.Name = "x" in Lua calls _s_set_Name with the
			// bean in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Unionid", _s_set_Unionid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Flag", _s_set_Flag);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Name", _s_set_Name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Nick", _s_set_Nick);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Notice", _s_set_Notice);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Language", _s_set_Language);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Lv", _s_set_Lv);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Exp", _s_set_Exp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Maxperson", _s_set_Maxperson);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Setting", _s_set_Setting);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Needdonate", _s_set_Needdonate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Needlv", _s_set_Needlv);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Tech", _s_set_Tech);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TechGrade", _s_set_TechGrade);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Vipexp", _s_set_Vipexp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "QuestTime", _s_set_QuestTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Addition", _s_set_Addition);
            
			// Closes the instance tables; the five null arguments add no further handlers, so
			// lookups rely on the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table with __CreateInstance as the call handler; 34 is passed for
		    // class fields and 2 for static getters (Parser and Descriptor), with 0 static setters
		    // because none are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 34, 2, 0);
			// Each constant is a plain value stored in the class table, so Lua reads it without a
			// callback; for example CS.Org.Star.Io.Protobuf.DiffUnionBean.NameFieldNumber gives 3,
			// and the numbers run from 1 to 33 in the same order as the getters above.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionidFieldNumber", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FlagFieldNumber", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameFieldNumber", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NickFieldNumber", 4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoticeFieldNumber", 5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LanguageFieldNumber", 6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LvFieldNumber", 7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpFieldNumber", 8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MaxpersonFieldNumber", 9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DutyFieldNumber", 10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DutyRmFieldNumber", 11);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SettingFieldNumber", 12);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NeeddonateFieldNumber", 13);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NeedlvFieldNumber", 14);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MemberFieldNumber", 15);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MemberRmFieldNumber", 16);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApplymemberFieldNumber", 17);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApplymemberRmFieldNumber", 18);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TechFieldNumber", 19);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TechGradeFieldNumber", 20);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionTechFieldNumber", 21);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionTechRmFieldNumber", 22);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VipexpFieldNumber", 23);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionHelpFieldNumber", 24);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionHelpRmFieldNumber", 25);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionQuestFieldNumber", 26);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionQuestRmFieldNumber", 27);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionDefFieldNumber", 28);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionDefRmFieldNumber", 29);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QuestTimeFieldNumber", 30);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AdditionFieldNumber", 31);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionMessageFieldNumber", 32);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionMessageRmFieldNumber", 33);
            
			// These are class-level getters, so they run on access through the class table and do
			// not need an instance in slot 1.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            
			// Finishes the class table; after this the type can be constructed and its constants
			// and static getters read from Lua.
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute marks this as a lua_CSFunction callback so native Lua code can call the
        /// static method; every callback in this class carries the same attribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            // Handles construction from Lua, such as DiffUnionBean() or DiffUnionBean(other); the
            // class table is in slot 1, so the stack size tells how many user arguments were
            // given.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of one holds only the class table, meaning no arguments, so the
                // parameterless constructor builds an empty message.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.DiffUnionBean gen_ret = new Org.Star.Io.Protobuf.DiffUnionBean();
                    // The new object is pushed as userdata and the 1 returned tells Lua one value
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // With exactly one extra argument that converts to DiffUnionBean, the copy
                // constructor is used; any other count or type skips both branches.
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffUnionBean>(L, 2))
                {
                    // GetObject converts slot 2 to the wrapped C# object, already checked as
                    // assignable on the line above.
                    Org.Star.Io.Protobuf.DiffUnionBean other = (Org.Star.Io.Protobuf.DiffUnionBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionBean));
                    
                    Org.Star.Io.Protobuf.DiffUnionBean gen_ret = new Org.Star.Io.Protobuf.DiffUnionBean(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error carries
                // the type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither argument pattern matched, for example DiffUnionBean(1, 2)
            // or DiffUnionBean("x"), and reports that as a Lua error instead of returning nil.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffUnionBean constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Lua form bean:Clone(); the copy is pushed as a new object, so later changes to it do not
        /// go through the Lua reference to the original.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            // No argument count is checked; any extra arguments after slot 1 are ignored.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // FastGetCSObj reads the object at slot 1 without checking its type; if slot 1 is
                // not a DiffUnionBean, the cast or the call throws and the catch reports it to
                // Lua.
                Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    Org.Star.Io.Protobuf.DiffUnionBean gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    // One result, the copy, is left on the stack for Lua.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form bean:Equals(x), with two overload branches tried in order; the result reaches
        /// Lua as a boolean, not as a wrapped object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            // Wraps both overload checks so a failure in conversion or in Equals becomes a Lua
            // error.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The receiver comes from slot 1 just as in every instance callback, so dot syntax
                // without the bean would put the argument in the wrong slot.
                Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
            
            
            
                // The count includes the receiver, so 2 means exactly one argument, for example
                // bean:Equals(other).
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The object overload is checked first, so any argument that passes
                // Assignable<object> is handled here.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object _obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        var gen_ret = gen_to_be_invoked.Equals( _obj );
                        // Pushed as a Lua boolean, so Lua code can test it directly with if.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Typed overload, taken when the argument is assignable to DiffUnionBean but did
                // not take the branch above.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffUnionBean>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffUnionBean obj = (Org.Star.Io.Protobuf.DiffUnionBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionBean));
                    
                        var gen_ret = gen_to_be_invoked.Equals( obj );
                        // Both branches push a single boolean and return 1, so Lua sees the same
                        // result shape from either overload.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other argument count, for example bean:Equals() or bean:Equals(a, b), falls
            // through to this error.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffUnionBean.Equals!");
            
        }
        
        /// <summary>
        /// Lua form bean:GetHashCode(); returns the C# hash as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The receiver is read from slot 1 without a type check, the same way as in the
                // other instance methods.
                Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        // xlua_pushinteger pushes the 32-bit result as a Lua integer without
                        // boxing it.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    // One value, the hash, is returned to Lua.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form bean:ToString(); returns the message's C# ToString as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // A wrong object in slot 1 ends up in the catch below and becomes a Lua error.
                Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        // lua_pushstring copies the C# string onto the Lua stack as a Lua string
                        // value.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    // One result, the text, is returned.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form bean:WriteTo(stream); serialises the message into a CodedOutputStream supplied
        /// from Lua and pushes nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The receiver and the output stream are both read before the call, so a bad
                // argument fails before any bytes are written.
                Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted without an Assignable check; if it is not a
                // CodedOutputStream the cast throws and the catch reports it.
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    // WriteTo has no result, so 0 values are returned to Lua.
                    return 0;
                
            }
            catch(Exception gen_e) {
                // An exception thrown while converting or writing ends up here as a Lua error with
                // the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form bean:CalculateSize(); returns the serialised size of the message as a Lua
        /// integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The receiver is taken from slot 1; no other argument is read.
                Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        // The int size is pushed directly as a Lua integer.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    // One value, the size, is returned.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form bean:MergeFrom(x), where x is either another DiffUnionBean or a
        /// CodedInputStream; the bean is changed in place and nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The object that receives the merged data is read from slot 1.
                Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
            
            
            
                // As in Equals, 2 means the receiver plus exactly one argument.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Checked before the stream overload, so a DiffUnionBean argument always takes
                // this branch.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffUnionBean>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffUnionBean other = (Org.Star.Io.Protobuf.DiffUnionBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionBean));
                    
                    // Merges the other message into this one; the return of 0 tells Lua no values
                    // were pushed.
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                // Second overload, taken when the argument is a CodedInputStream, which reads
                // encoded message data into the bean.
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    // Any exception thrown while reading from the stream goes to the catch below.
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any other argument type or count, for example bean:MergeFrom("x") or
            // bean:MergeFrom().
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffUnionBean.MergeFrom!");
            
        }
        
        
        
        
        /// <summary>
        /// Static getter for the class's Parser; it reads nothing from the stack, so
        /// DiffUnionBean.Parser works without an instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The Parser object is pushed as a C# object reference that Lua can call methods
				// on.
				translator.Push(L, Org.Star.Io.Protobuf.DiffUnionBean.Parser);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // One value, the Parser, is returned.
            return 1;
        }
        
        /// <summary>
        /// Static getter for the message Descriptor, read through the class table like Parser.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Pushed as a C# object, so Lua can read its members through that object's own
				// wrapper.
				translator.Push(L, Org.Star.Io.Protobuf.DiffUnionBean.Descriptor);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // One value, the Descriptor, is returned.
            return 1;
        }
        
        
        /// <summary>
        /// Getter for Unionid; this and the other PushAny getters cover the properties whose
        /// setters take System.Nullable&lt;int&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Unionid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // PushAny pushes the boxed value by its runtime type, so a set value arrives as a
                // Lua number and a null one as nil.
                translator.PushAny(L, gen_to_be_invoked.Unionid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Flag; the matching setter converts its argument to DiffFlag.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Flag(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Push sends the Flag value to Lua as a C# object.
                translator.Push(L, gen_to_be_invoked.Flag);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Name, returned to Lua as a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // lua_pushstring places the C# string on the stack as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Nick, handled the same way as Name.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Nick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The string is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Nick);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Notice, another string property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Notice(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed with lua_pushstring like the other string getters.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Notice);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Language; its setter takes System.Nullable&lt;int&gt;, so PushAny is used.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Language(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The value reaches Lua as a number when set, or nil when null.
                translator.PushAny(L, gen_to_be_invoked.Language);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Lv, a nullable int like Language.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Lv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // PushAny pushes the boxed value, or nil when it is null.
                translator.PushAny(L, gen_to_be_invoked.Lv);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Exp, using the same PushAny path.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Exp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The value is read afresh from the bean each time Lua accesses bean.Exp.
                translator.PushAny(L, gen_to_be_invoked.Exp);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Maxperson, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Maxperson(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed through PushAny like the other nullable ints.
                translator.PushAny(L, gen_to_be_invoked.Maxperson);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Duty; Lua gets the C# object itself and has no setter for this property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Duty(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Push wraps the returned object as userdata, so Lua works on that same C# object.
                translator.Push(L, gen_to_be_invoked.Duty);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for DutyRm, read-only from Lua like Duty.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DutyRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The returned object is pushed as a C# reference.
                translator.Push(L, gen_to_be_invoked.DutyRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Setting, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Setting(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // A null Setting is seen in Lua as nil.
                translator.PushAny(L, gen_to_be_invoked.Setting);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Needdonate, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Needdonate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // PushAny pushes a number when set and nil when null.
                translator.PushAny(L, gen_to_be_invoked.Needdonate);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Needlv, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Needlv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed through PushAny like the other nullable ints.
                translator.PushAny(L, gen_to_be_invoked.Needlv);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Member; read-only from Lua, as no setter is registered for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Member(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The object is pushed as a C# reference, so Lua reads its contents through that
                // object.
                translator.Push(L, gen_to_be_invoked.Member);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for MemberRm, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MemberRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.MemberRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Applymember, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Applymember(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The returned object is wrapped and pushed unchanged.
                translator.Push(L, gen_to_be_invoked.Applymember);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for ApplymemberRm, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ApplymemberRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.ApplymemberRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Tech, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Tech(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // PushAny gives a Lua number, or nil when the value is null.
                translator.PushAny(L, gen_to_be_invoked.Tech);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for TechGrade, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TechGrade(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed through PushAny like Tech.
                translator.PushAny(L, gen_to_be_invoked.TechGrade);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionTech, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionTech(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The returned object is pushed as a C# reference.
                translator.Push(L, gen_to_be_invoked.UnionTech);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionTechRm, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionTechRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.UnionTechRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Vipexp, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Vipexp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // A null Vipexp reaches Lua as nil.
                translator.PushAny(L, gen_to_be_invoked.Vipexp);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionHelp, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionHelp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The object is wrapped and pushed as it is.
                translator.Push(L, gen_to_be_invoked.UnionHelp);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionHelpRm, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionHelpRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.UnionHelpRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionQuest, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionQuest(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.UnionQuest);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionQuestRm, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionQuestRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The returned object is pushed unchanged.
                translator.Push(L, gen_to_be_invoked.UnionQuestRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionDef, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionDef(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.UnionDef);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionDefRm, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionDefRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.UnionDefRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for QuestTime, a nullable int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_QuestTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // PushAny gives a number when set and nil when null.
                translator.PushAny(L, gen_to_be_invoked.QuestTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for Addition; the matching setter converts its argument to DiffAddition.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Addition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The Addition object is pushed as a C# reference, so Lua changes to its members
                // act on the same object.
                translator.Push(L, gen_to_be_invoked.Addition);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionMessage, read-only from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionMessage(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.UnionMessage);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionMessageRm, the last of the read-only properties.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionMessageRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Pushed as a C# object reference.
                translator.Push(L, gen_to_be_invoked.UnionMessageRm);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        /// <summary>
        /// Setter for Unionid; Lua form bean.Unionid = v, with the bean in slot 1 and v in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Unionid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Converting into System.Nullable<int> lets Lua pass nil to store null as well as
                // a number.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				// The assignment uses the property's own setter on the bean, so the value is
				// stored the same way as in C#.
				gen_to_be_invoked.Unionid = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Setters push nothing, so 0 is returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Flag; slot 2 is converted to DiffFlag with no Assignable check.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Flag(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // If slot 2 holds a value of another type, the cast throws and the catch reports
                // it as a Lua error.
                gen_to_be_invoked.Flag = (Org.Star.Io.Protobuf.DiffFlag)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffFlag));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned to Lua.
            return 0;
        }
        
        /// <summary>
        /// Setter for Name; bean.Name = "x" stores the Lua string as a C# string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Name(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // lua_tostring also accepts a Lua number, so bean.Name = 5 stores the text "5".
                gen_to_be_invoked.Name = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Nick, converted with lua_tostring like Name.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Nick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The Lua value is read as a string and stored in Nick.
                gen_to_be_invoked.Nick = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Notice, converted with lua_tostring like Name.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Notice(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // The Lua value is read as a string and stored in Notice.
                gen_to_be_invoked.Notice = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Language, using the same nullable int conversion as Unionid.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Language(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // nil in slot 2 yields null; a number yields that int.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Language = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Lv, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Lv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Converted from slot 2 into System.Nullable<int> before assignment.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Lv = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Exp, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Exp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Conversion happens inside the try, so a bad value becomes a Lua error rather
                // than escaping.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Exp = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Maxperson, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Maxperson(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Slot 2 is read into a nullable int, so nil stores null.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Maxperson = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Setting, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Setting(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Converted the same way as the other nullable int setters.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Setting = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Needdonate, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Needdonate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Slot 2 becomes a nullable int; nil stores null.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Needdonate = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Needlv, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Needlv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Converted from slot 2 before assignment.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Needlv = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Tech, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Tech(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Slot 2 is read into System.Nullable<int>.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Tech = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for TechGrade, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TechGrade(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Converted from slot 2 before the property is assigned.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TechGrade = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Vipexp, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Vipexp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // nil stores null; a number stores its int value.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Vipexp = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for QuestTime, a nullable int.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_QuestTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // Slot 2 is read into System.Nullable<int> like the other numeric setters.
                System.Nullable<int> gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.QuestTime = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned.
            return 0;
        }
        
        /// <summary>
        /// Setter for Addition; slot 2 must hold a DiffAddition object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Addition(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffUnionBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffUnionBean)translator.FastGetCSObj(L, 1);
                // GetObject fetches slot 2 as the wrapped object and the cast to DiffAddition
                // throws on another type, which the catch reports to Lua.
                gen_to_be_invoked.Addition = (Org.Star.Io.Protobuf.DiffAddition)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffAddition));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // No values are returned, which ends the 17 setters registered in __Register.
            return 0;
        }
    }
}
