/*
 * Exposes the protobuf message class CIsNewUid to Lua through xLua. __Register fills an instance
 * metatable with methods, property getters and setters, and a class table with a constructor, two
 * field-number constants and the static Parser and Descriptor. Every callback finds the
 * ObjectTranslator for the Lua state, reads its arguments from the Lua stack and calls the C#
 * message. It pushes any results back and returns how many values it pushed. A C# exception thrown
 * inside a callback is caught and raised as a Lua error, so it never unwinds through the native
 * Lua frames.
 */
using XLua;

namespace XLua.CSObjectWrap {
    public class OrgStarIoProtobufCIsNewUidWrap {
        
        public OrgStarIoProtobufCIsNewUidWrap() {
        }
        
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.CIsNewUid);
            // The 7, 2 and 2 here match the seven methods, two getters and two setters registered
            // below, so these counts must change whenever a member is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
            // Index -3 is the method table left on the stack by BeginObjectRegister; the getter
            // table sits at -2 and the setter table at -1.
            Utils.RegisterFunc(L, -3, "Clone", (XLua.LuaDLL.lua_CSFunction)_m_Clone);
            Utils.RegisterFunc(L, -3, "Equals", (XLua.LuaDLL.lua_CSFunction)_m_Equals);
            Utils.RegisterFunc(L, -3, "GetHashCode", (XLua.LuaDLL.lua_CSFunction)_m_GetHashCode);
            Utils.RegisterFunc(L, -3, "ToString", (XLua.LuaDLL.lua_CSFunction)_m_ToString);
            Utils.RegisterFunc(L, -3, "WriteTo", (XLua.LuaDLL.lua_CSFunction)_m_WriteTo);
            Utils.RegisterFunc(L, -3, "CalculateSize", (XLua.LuaDLL.lua_CSFunction)_m_CalculateSize);
            Utils.RegisterFunc(L, -3, "MergeFrom", (XLua.LuaDLL.lua_CSFunction)_m_MergeFrom);
            Utils.RegisterFunc(L, -2, "Type", (XLua.LuaDLL.lua_CSFunction)_g_get_Type);
            Utils.RegisterFunc(L, -2, "UserId", (XLua.LuaDLL.lua_CSFunction)_g_get_UserId);
            // Type and UserId appear in both the getter and setter tables, so reading them in Lua
            // goes to the _g_get callbacks and assigning them goes to the _s_set callbacks.
            Utils.RegisterFunc(L, -1, "Type", (XLua.LuaDLL.lua_CSFunction)_s_set_Type);
            Utils.RegisterFunc(L, -1, "UserId", (XLua.LuaDLL.lua_CSFunction)_s_set_UserId);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the function Lua reaches by calling the class table, for
            // example CIsNewUid() or CIsNewUid(other).
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 3, 2, 0);
            // The field numbers are registered as fixed boxed ints, so Lua reads them as plain
            // numbers with no callback involved.
            Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", (object)1);
            Utils.RegisterObject(L, translator, -4, "UserIdFieldNumber", (object)2);
            // Parser and Descriptor get class-level getters but no setters, so Lua can read them
            // and cannot assign them.
            Utils.RegisterFunc(L, -2, "Parser", (XLua.LuaDLL.lua_CSFunction)_g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", (XLua.LuaDLL.lua_CSFunction)_g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table, the table itself is the first argument, so a
                // stack top of 1 means Lua passed no arguments and a default message is created.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    Org.Star.Io.Protobuf.CIsNewUid created = new Org.Star.Io.Protobuf.CIsNewUid();
                    translator.Push(L, created);
                    return 1;
                }
                
                // A stack of [class table, message] has top 2 and takes this path, building a new
                // message from the source through the copy constructor.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 2) 
                            && translator.Assignable<Org.Star.Io.Protobuf.CIsNewUid>(L, 2)) {
                    Org.Star.Io.Protobuf.CIsNewUid source = ((Org.Star.Io.Protobuf.CIsNewUid)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CIsNewUid)));
                    Org.Star.Io.Protobuf.CIsNewUid copy = new Org.Star.Io.Protobuf.CIsNewUid(source);
                    translator.Push(L, copy);
                    return 1;
                }
            }
            catch(System.Exception ex) {
                // The prefix is followed by the full exception text, including its stack trace,
                // and luaL_error raises it in Lua instead of returning normally.
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            // Reached for any other argument shape, for example two arguments where the second is
            // not a CIsNewUid.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CIsNewUid constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // FastGetCSObj does no type check on argument 1; if it holds a different type the
                // cast throws and the catch turns that into a Lua error.
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                Org.Star.Io.Protobuf.CIsNewUid result = self.Clone();
                translator.Push(L, result);
                
                return 1;
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);
                
                // Any Lua value accepted as object goes to the object overload of Equals, and the
                // answer comes back to Lua as a boolean.
                if ((argCount == 2) && translator.Assignable<object>(L, 2)) {
                    object other = ((object)translator.GetObject(L, 2, typeof(object)));
                    bool result = self.Equals(other);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                    
                    return 1;
                }
                
                // Tried only when the object check above rejects argument 2.
                if ((argCount == 2) && translator.Assignable<Org.Star.Io.Protobuf.CIsNewUid>(L, 2)) {
                    Org.Star.Io.Protobuf.CIsNewUid otherMessage = ((Org.Star.Io.Protobuf.CIsNewUid)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CIsNewUid)));
                    bool messageResult = self.Equals(otherMessage);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, messageResult);
                    
                    return 1;
                }
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            // Raised when Lua passes anything other than exactly one argument after self.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CIsNewUid.Equals!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                int result = self.GetHashCode();
                // The hash is returned to Lua as an integer.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, result);
                
                return 1;
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                string result = self.ToString();
                XLua.LuaDLL.Lua.lua_pushstring(L, result);
                
                return 1;
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                // Argument 2 is read without an Assignable check, so a value that is not a
                // CodedOutputStream fails at the cast and is reported as a Lua error.
                Google.Protobuf.CodedOutputStream output = ((Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream)));
                self.WriteTo(output);
                
                // WriteTo writes into the stream the caller supplied, so nothing is pushed back to
                // Lua.
                return 0;
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                // Gives the number of bytes WriteTo would emit for the message's current field
                // values.
                int result = self.CalculateSize();
                XLua.LuaDLL.Lua.xlua_pushinteger(L, result);
                
                return 1;
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);
                
                // Two overloads share the name MergeFrom: another CIsNewUid is tested first, then
                // a CodedInputStream; both change self in place and return nothing to Lua.
                if ((argCount == 2) && translator.Assignable<Org.Star.Io.Protobuf.CIsNewUid>(L, 2)) {
                    Org.Star.Io.Protobuf.CIsNewUid other = ((Org.Star.Io.Protobuf.CIsNewUid)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CIsNewUid)));
                    self.MergeFrom(other);
                    
                    return 0;
                }
                
                if ((argCount == 2) && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) {
                    Google.Protobuf.CodedInputStream input = ((Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream)));
                    self.MergeFrom(input);
                    
                    return 0;
                }
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            // Raised when the argument count is not 2 or argument 2 matches neither overload.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CIsNewUid.MergeFrom!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Parser is static, so no instance is read from the stack; the push always yields
                // one value unless it throws.
                translator.Push(L, Org.Star.Io.Protobuf.CIsNewUid.Parser);
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Descriptor is the static message descriptor, pushed as a C# object that Lua code
                // can inspect through its own wrapper.
                translator.Push(L, Org.Star.Io.Protobuf.CIsNewUid.Descriptor);
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Type(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                // Type is pushed as a Lua integer; the return of 1 after the try reports that
                // single value.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, self.Type);
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UserId(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                // UserId is pushed as a Lua string.
                XLua.LuaDLL.Lua.lua_pushstring(L, self.UserId);
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Type(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                // The setter gets the stack [self, value], so the new value is at index 2; it is
                // read as a Lua integer and cast to int before being assigned.
                self.Type = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_UserId(System.IntPtr L) {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                Org.Star.Io.Protobuf.CIsNewUid self = ((Org.Star.Io.Protobuf.CIsNewUid)translator.FastGetCSObj(L, 1));
                // The value at index 2 is read as a string and assigned directly, and any
                // exception from the message's setter is reported through the catch below as a Lua
                // error.
                self.UserId = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch(System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + ex));
            }
            return 0;
        }
    }
}
