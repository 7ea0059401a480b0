/*
 * Each method lets a C# delegate call a Lua function held by the bridge and return that function's
 * result as a typed C# value. Every method takes the luaEnv.luaEnvLock lock and uses the one
 * shared Lua stack at luaEnv.rawL. Each then follows the same steps: pcall_prepare stacks the
 * error handler and the function; the argument is pushed if there is one; PCall runs the call; the
 * translator converts the slot just above the handler; and lua_settop trims the stack back. The
 * parameterless methods yield MessageParser<T>, and the methods taking object p0 yield T itself.
 * Every message type except CAddMakeNum appears in both forms.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bridged Lua function with p0 as its only argument and returns its single
        /// result converted to CAddMakeNum; p0 is typed object, so whatever the caller passes goes
        /// to PushAny unchanged.
        /// </summary>
        public Org.Star.Io.Protobuf.CAddMakeNum __Gen_Delegate_Imp2039(object p0)
        {
            // Every step below reads or changes the one stack at luaEnv.rawL, so the lock keeps
            // another thread from pushing or popping between pcall_prepare and lua_settop; the
            // lock statement also releases it if anything inside throws.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare puts the handler stored under errorFuncRef and then the function
                // stored under luaReference on top of the stack, and returns the handler's index.
                // Example: with 3 slots in use beforehand, errFunc is 4 and the function sits at
                // 5.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument must be pushed after the function and before PCall, because a Lua
                // call takes its arguments from the slots just above the function; in the example
                // p0 lands at slot 6.
                translator.PushAny(L, p0);
                // PCall is given 1 argument, 1 result and the handler index; the function and its
                // argument give way to one result, which the next line reads from errFunc + 1,
                // slot 5 in the example.
                PCall(L, 1, 1, errFunc);
                // GetObject converts the Lua value at errFunc + 1 toward CAddMakeNum, and the
                // explicit cast throws InvalidCastException if the object it returns is of another
                // type.
                Org.Star.Io.Protobuf.CAddMakeNum __gen_ret = (Org.Star.Io.Protobuf.CAddMakeNum)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CAddMakeNum));
                // Setting the top to errFunc - 1 drops the handler and the result together and
                // restores the height from before pcall_prepare, 3 in the example; the converted
                // value is already held in __gen_ret.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This is the zero-argument form. Nothing is pushed, PCall gets 0 arguments and 1 result,
        /// and the value left at errFunc + 1 becomes a MessageParser&lt;CGetMake&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMake> __Gen_Delegate_Imp2040()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // With no argument, the function sits at errFunc + 1 before the call and its
                // result takes that same slot afterwards. Example: if errFunc is 4, the result is
                // at 5 and lua_settop then cuts back to 3.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMake> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMake>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMake>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CGetMake __Gen_Delegate_Imp2041(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is a local recomputed on each call, so repeated or nested calls each
                // work from their own stack positions instead of assuming a fixed slot.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetMake __gen_ret = (Org.Star.Io.Protobuf.CGetMake)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetMake));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMake> __Gen_Delegate_Imp2042()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator is fetched even though nothing is pushed, because it is still
                // needed to turn the Lua result into MessageParser<SGetMake>.
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMake> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMake>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMake>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns SGetMake built from the Lua function's one result. Because exactly one result is
        /// requested, a Lua function that returns nothing still leaves nil at errFunc + 1 for
        /// GetObject to convert.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetMake __Gen_Delegate_Imp2043(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetMake __gen_ret = (Org.Star.Io.Protobuf.SGetMake)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetMake));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleProp> __Gen_Delegate_Imp2044()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument count given to PCall must equal the values pushed since
                // pcall_prepare: 0 here, and 1 in the methods that call PushAny. Changing one
                // without the other shifts where the result lands relative to errFunc + 1.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleProp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleProp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleProp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CSaleProp __Gen_Delegate_Imp2045(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // GetObject's type argument and the cast both name CSaleProp, keeping the
                // conversion target in step with the declared return type.
                Org.Star.Io.Protobuf.CSaleProp __gen_ret = (Org.Star.Io.Protobuf.CSaleProp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSaleProp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleProp> __Gen_Delegate_Imp2046()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleProp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleProp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleProp>));
                // Trimming to an absolute index, errFunc - 1, rather than popping a fixed count
                // removes both values pushed by pcall_prepare and the result in one step.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.SSaleProp __Gen_Delegate_Imp2047(object p0)
        {
            // luaEnvLock is taken from the environment, not from this bridge, so this call is also
            // serialised against any other code that locks the same object.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SSaleProp __gen_ret = (Org.Star.Io.Protobuf.SSaleProp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SSaleProp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Nothing here constructs a parser. The MessageParser&lt;CSynthesisProp&gt; is whatever
        /// object the Lua function returns, converted by the translator and then cast.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSynthesisProp> __Gen_Delegate_Imp2048()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSynthesisProp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSynthesisProp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSynthesisProp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CSynthesisProp __Gen_Delegate_Imp2049(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // Example: if the stack was empty before the call, errFunc is 1, the function is
                // at 2 and p0 at 3. After PCall the result is at 2, and lua_settop(L, 0) leaves
                // the stack empty again.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CSynthesisProp __gen_ret = (Org.Star.Io.Protobuf.CSynthesisProp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSynthesisProp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same zero-argument layout as __Gen_Delegate_Imp2040; only the type given to GetObject,
        /// the cast and the return type differ, here naming SSynthesisProp.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSynthesisProp> __Gen_Delegate_Imp2050()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSynthesisProp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSynthesisProp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSynthesisProp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.SSynthesisProp __Gen_Delegate_Imp2051(object p0)
        {
            // Taking the lock before reading rawL and calling pcall_prepare keeps the stack height
            // that errFunc measures from fixed until lua_settop runs.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SSynthesisProp __gen_ret = (Org.Star.Io.Protobuf.SSynthesisProp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SSynthesisProp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUseProp> __Gen_Delegate_Imp2052()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Only one result is requested, so any extra values the Lua function returns are
                // discarded by Lua and errFunc + 1 is the only result slot.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUseProp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUseProp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUseProp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CUseProp __Gen_Delegate_Imp2053(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // p0 is the only value pushed, placed just above the function so the Lua side
                // receives it as its first parameter.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CUseProp __gen_ret = (Org.Star.Io.Protobuf.CUseProp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUseProp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUseProp> __Gen_Delegate_Imp2054()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // No push comes before this call, so the function at errFunc + 1 runs with an
                // empty argument list.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUseProp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUseProp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUseProp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.SUseProp __Gen_Delegate_Imp2055(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The result is converted while it is still on the stack. Running lua_settop first
                // would discard the value GetObject reads.
                Org.Star.Io.Protobuf.SUseProp __gen_ret = (Org.Star.Io.Protobuf.SUseProp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SUseProp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser&lt;CBuyPower&gt; produced by the Lua function. This method and
        /// __Gen_Delegate_Imp2057 share a message type but each makes its own Lua call.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyPower> __Gen_Delegate_Imp2056()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyPower> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyPower>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyPower>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CBuyPower __Gen_Delegate_Imp2057(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Example: with the top at 7 before the call, the handler is at 8, the function at
                // 9 and p0 at 10. After PCall, slot 9 holds the result, and lua_settop(L, 7)
                // removes slots 8 and 9.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CBuyPower __gen_ret = (Org.Star.Io.Protobuf.CBuyPower)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CBuyPower));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleEquip> __Gen_Delegate_Imp2058()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // The handler and the function are both fetched through the stored references
                // errorFuncRef and luaReference, so nothing needs to be on the stack when the
                // method is entered.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleEquip> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleEquip>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleEquip>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CSaleEquip __Gen_Delegate_Imp2059(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // GetObject reads by absolute index errFunc + 1, not by an offset from the top, so
                // it finds the result whatever the stack held before pcall_prepare.
                Org.Star.Io.Protobuf.CSaleEquip __gen_ret = (Org.Star.Io.Protobuf.CSaleEquip)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSaleEquip));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleEquip> __Gen_Delegate_Imp2060()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleEquip> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleEquip>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleEquip>));
                // The trim leaves every slot below errFunc, the part the caller owned, exactly as
                // it was on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.SSaleEquip __Gen_Delegate_Imp2061(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The counts 1 and 1 pair with the single PushAny above and the single GetObject
                // below. A second parameter would need a second push and an argument count of 2.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SSaleEquip __gen_ret = (Org.Star.Io.Protobuf.SSaleEquip)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SSaleEquip));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument form returning MessageParser&lt;CSaleParts&gt;. It differs from its
        /// neighbours only in that type.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleParts> __Gen_Delegate_Imp2062()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleParts> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleParts>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaleParts>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CSaleParts __Gen_Delegate_Imp2063(object p0)
        {
            // Monitor locks are re-entrant per thread, so a Lua function that calls back into
            // another of these methods on the same thread can take this lock again.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CSaleParts __gen_ret = (Org.Star.Io.Protobuf.CSaleParts)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSaleParts));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleParts> __Gen_Delegate_Imp2064()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // If the Lua value converts to an object that is not a MessageParser<SSaleParts>,
                // the cast throws before lua_settop is reached.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleParts> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleParts>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSaleParts>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.SSaleParts __Gen_Delegate_Imp2065(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SSaleParts __gen_ret = (Org.Star.Io.Protobuf.SSaleParts)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SSaleParts));
                // After this line the stack is back to the height it had before pcall_prepare, 2
                // slots lower than right after it, since the handler and the result are gone.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyBuff> __Gen_Delegate_Imp2066()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare's return value marks the handler slot. Every later index in this
                // method, errFunc + 1 and errFunc - 1, is derived from it.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyBuff> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyBuff>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuyBuff>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CBuyBuff __Gen_Delegate_Imp2067(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // errFunc + 1 holds the CBuyBuff result because the function was pushed right
                // above the handler and the call's one result replaces the function and p0.
                Org.Star.Io.Protobuf.CBuyBuff __gen_ret = (Org.Star.Io.Protobuf.CBuyBuff)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CBuyBuff));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless call that returns the Lua function's result as a
        /// MessageParser&lt;TBuffEnd&gt;, using the same prepare, call, convert and trim steps.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuffEnd> __Gen_Delegate_Imp2068()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuffEnd> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuffEnd>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuffEnd>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.TBuffEnd __Gen_Delegate_Imp2069(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny receives p0 as object, so the translator works from the value it is
                // given at run time rather than from a parameter type.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TBuffEnd __gen_ret = (Org.Star.Io.Protobuf.TBuffEnd)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TBuffEnd));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteDaily> __Gen_Delegate_Imp2070()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // With 0 arguments the stack after PCall is the handler plus the one result, so
                // the top is errFunc + 1 and settop removes 2 slots.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteDaily> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteDaily>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteDaily>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CCompleteDaily __Gen_Delegate_Imp2071(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The value is read before the stack is trimmed, and the return happens after the
                // trim, so the CCompleteDaily object outlives its stack slot.
                Org.Star.Io.Protobuf.CCompleteDaily __gen_ret = (Org.Star.Io.Protobuf.CCompleteDaily)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCompleteDaily));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CActiveAward> __Gen_Delegate_Imp2072()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PCall receives errFunc so the call runs with the prepared handler at that index
                // underneath the function.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CActiveAward> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CActiveAward>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CActiveAward>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CActiveAward __Gen_Delegate_Imp2073(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // p0 is pushed after the translator is fetched and before PCall; the same
                // translator instance both pushes the argument and converts the result.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CActiveAward __gen_ret = (Org.Star.Io.Protobuf.CActiveAward)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CActiveAward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteAchieve> __Gen_Delegate_Imp2074()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Zero-argument call. Example: errFunc 6 means the function is at 7, the result
                // replaces it at 7, and lua_settop(L, 5) restores the stack.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteAchieve> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteAchieve>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteAchieve>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CCompleteAchieve __Gen_Delegate_Imp2075(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // One argument and one result, matching the single PushAny call just above.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CCompleteAchieve __gen_ret = (Org.Star.Io.Protobuf.CCompleteAchieve)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCompleteAchieve));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method returning the MessageParser&lt;CCompleteStory&gt; given by the Lua
        /// function. It is the zero-argument counterpart of __Gen_Delegate_Imp2077.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteStory> __Gen_Delegate_Imp2076()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteStory> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteStory>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCompleteStory>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CCompleteStory __Gen_Delegate_Imp2077(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // p0 sits one slot above the function, errFunc + 2. After the call both are gone
                // and errFunc + 1 holds the CCompleteStory result read next.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CCompleteStory __gen_ret = (Org.Star.Io.Protobuf.CCompleteStory)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCompleteStory));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
