/*
 * Lets C# code call one Lua function, the one this bridge refers to through luaReference, and get
 * its single result back as a typed C# value. Each method holds the environment's luaEnvLock for
 * the whole exchange. Inside it, pcall_prepare pushes the error handler (errorFuncRef) and the
 * function. The method pushes zero or one argument through the environment's ObjectTranslator,
 * runs the call through PCall asking for one result, converts the value at errFunc + 1 to the
 * declared type, and trims the stack back to errFunc - 1. The methods come in two shapes: no
 * arguments returning a Google.Protobuf MessageParser<T>, and one object argument returning an
 * Org.Star.Io.Protobuf type or a RepeatedField<RoleInfo>.
 */
namespace XLua
{
    using System;
    
    
    public partial class DelegateBridge : XLua.DelegateBridgeBase
    {
        
        /// <summary>
        /// Takes one argument of any type and returns the function's result as CRoleInfo. The
        /// explicit cast below lets null through and throws InvalidCastException for an object of
        /// another type.
        /// </summary>
        public Org.Star.Io.Protobuf.CRoleInfo __Gen_Delegate_Imp2000(object p0)
        {
            // The stack behind rawL belongs to the whole environment, so the push, call, read and
            // reset must run as one unit. The lock statement releases luaEnvLock even when
            // something inside throws.
            lock (this.luaEnv.luaEnvLock) {
                // L is the raw Lua state pointer that every stack operation in this method acts
                // on.
                System.IntPtr L = this.luaEnv.rawL;
                // pcall_prepare places the handler referenced by errorFuncRef and then the
                // function referenced by luaReference on the stack, and returns the handler's
                // index. Example: from an empty stack, errFunc is 1, the function sits at 2, and
                // the argument pushed next goes to 3.
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                // The translator converts between C# objects and Lua values for this environment.
                // It is used twice: to push p0 and to read the result back.
                ObjectTranslator translator = this.luaEnv.translator;
                // PushAny picks a Lua representation from p0's runtime type, which is why the
                // parameter can be typed object. This push has to come after pcall_prepare so that
                // the argument lands above the function.
                translator.PushAny(L, p0);
                // Runs the function with 1 argument and asks for 1 result, using the handler at
                // errFunc. Lua's call removes the function and its argument and puts the result
                // where the function was, so in the example the result ends up at index 2, which
                // is errFunc + 1.
                this.PCall(L, 1, 1, errFunc);
                // GetObject is given the target type through typeof and converts the value at
                // errFunc + 1. The read must happen before the reset, because settop discards that
                // slot.
                Org.Star.Io.Protobuf.CRoleInfo __gen_ret = (Org.Star.Io.Protobuf.CRoleInfo)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CRoleInfo));
                // Setting the top to errFunc - 1 removes the handler and the result and returns
                // the stack to its height before pcall_prepare, which is 0 in the example. Without
                // this, each call would leave two slots behind on the shared stack.
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument form: nothing is pushed between pcall_prepare and PCall. Example: if the
        /// stack already holds 3 values, errFunc is 4, the function is at 5, and the result
        /// replaces it at 5.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfo> __Gen_Delegate_Imp2001()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // The 0 must match the number of values pushed after pcall_prepare. With a
                // mismatch, Lua would treat the wrong slot as the function to call.
                this.PCall(L, 0, 1, errFunc);
                // Reads errFunc + 1, which is 5 in the example, while the result is still on the
                // stack.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfo>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfo>));
                // Trims back to height 3 in the example, leaving the three earlier values
                // untouched.
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning SRoleInfo. p0 goes directly above the function, which is why
        /// PushAny sits between pcall_prepare and PCall.
        /// </summary>
        public Org.Star.Io.Protobuf.SRoleInfo __Gen_Delegate_Imp2002(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                // The argument count 1 covers only p0. The handler and the function below it are
                // not counted.
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SRoleInfo __gen_ret = (Org.Star.Io.Protobuf.SRoleInfo)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.SRoleInfo));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same zero-argument sequence, with the result cast to MessageParser&lt;CEditRoleNick&gt;.
        /// The type handed to GetObject and the cast target name the same type, and they must stay
        /// in step.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditRoleNick> __Gen_Delegate_Imp2003()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditRoleNick> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditRoleNick>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditRoleNick>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CEditRoleNick after a one-argument call. The typeof passed to GetObject tells
        /// the translator which C# type to produce from the Lua value.
        /// </summary>
        public Org.Star.Io.Protobuf.CEditRoleNick __Gen_Delegate_Imp2004(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CEditRoleNick __gen_ret = (Org.Star.Io.Protobuf.CEditRoleNick)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CEditRoleNick));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// luaEnvLock is held from pcall_prepare until after settop. So no other thread that takes
        /// the lock can push onto the stack while errFunc still points at this call's handler.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditIcon> __Gen_Delegate_Imp2005()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditIcon> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditIcon>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditIcon>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Once p0 is pushed, errFunc + 1 is still the right place to read. The call replaces both
        /// the function and its argument with the single result.
        /// </summary>
        public Org.Star.Io.Protobuf.CEditIcon __Gen_Delegate_Imp2006(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CEditIcon __gen_ret = (Org.Star.Io.Protobuf.CEditIcon)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CEditIcon));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The 1 requests one result. Under Lua's call rules, a missing return value is filled with
        /// nil and extra ones are dropped, so exactly one value sits at errFunc + 1.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetVipGift> __Gen_Delegate_Imp2007()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetVipGift> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetVipGift>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetVipGift>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CGetVipGift. The translator is taken from luaEnv once per call and used for both
        /// the push and the read, so both conversions belong to the same environment.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetVipGift __Gen_Delegate_Imp2008(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetVipGift __gen_ret = (Org.Star.Io.Protobuf.CGetVipGift)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CGetVipGift));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parser for CGetOnlineGift. Both the read at errFunc + 1 and the reset to errFunc - 1
        /// depend on the index pcall_prepare returned in this same call, so that index cannot be
        /// reused across calls.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetOnlineGift> __Gen_Delegate_Imp2009()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetOnlineGift> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetOnlineGift>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetOnlineGift>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Example with a non-empty stack: with 2 values present, errFunc is 3, the function is at
        /// 4 and p0 at 5. After the call the result is at 4, and settop(2) leaves only the original
        /// 2 values.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetOnlineGift __Gen_Delegate_Imp2010(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetOnlineGift __gen_ret = (Org.Star.Io.Protobuf.CGetOnlineGift)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CGetOnlineGift));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns MessageParser&lt;PVipUp&gt;. The result is kept in a local so the stack can be
        /// reset before the method returns it.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PVipUp> __Gen_Delegate_Imp2011()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PVipUp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PVipUp>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PVipUp>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call returning PVipUp. How p0 becomes a Lua value is left entirely to
        /// PushAny.
        /// </summary>
        public Org.Star.Io.Protobuf.PVipUp __Gen_Delegate_Imp2012(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PVipUp __gen_ret = (Org.Star.Io.Protobuf.PVipUp)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.PVipUp));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call cast to MessageParser&lt;CSign&gt;. Example from an empty stack:
        /// errFunc is 1, the function and then the result are at 2, and the stack is reset to 0.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSign> __Gen_Delegate_Imp2013()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSign> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSign>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSign>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CSign. A C# lock can be re-entered by the thread that holds it, and each call
        /// reads and resets with its own errFunc. So a nested call on the same thread leaves the
        /// outer call's slots intact.
        /// </summary>
        public Org.Star.Io.Protobuf.CSign __Gen_Delegate_Imp2014(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CSign __gen_ret = (Org.Star.Io.Protobuf.CSign)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CSign));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CBuySign&gt; result. errFunc - 1 is the stack height just before
        /// pcall_prepare ran, so resetting to it removes exactly what this method added.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuySign> __Gen_Delegate_Imp2015()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuySign> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuySign>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBuySign>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CBuySign. The argument count 1 passed to PCall has to match the single PushAny
        /// call before it.
        /// </summary>
        public Org.Star.Io.Protobuf.CBuySign __Gen_Delegate_Imp2016(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CBuySign __gen_ret = (Org.Star.Io.Protobuf.CBuySign)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CBuySign));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CDailyReward&gt; result from a call with no arguments. Here the
        /// translator is used only to read the result.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDailyReward> __Gen_Delegate_Imp2017()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDailyReward> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDailyReward>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDailyReward>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CDailyReward from a one-argument call. The read at errFunc + 1 happens inside
        /// the lock, so another thread that takes luaEnvLock cannot push over it first.
        /// </summary>
        public Org.Star.Io.Protobuf.CDailyReward __Gen_Delegate_Imp2018(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CDailyReward __gen_ret = (Org.Star.Io.Protobuf.CDailyReward)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CDailyReward));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call cast to MessageParser&lt;CRoleInfoList&gt;. errFunc + 1 is read
        /// before the settop that would otherwise discard it.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfoList> __Gen_Delegate_Imp2019()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfoList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfoList>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfoList>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CRoleInfoList. Example: errFunc 6 means 5 values were already on the stack. The
        /// handler is at 6, the function at 7 and p0 at 8; the result lands at 7 and the stack is
        /// reset to 5.
        /// </summary>
        public Org.Star.Io.Protobuf.CRoleInfoList __Gen_Delegate_Imp2020(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CRoleInfoList __gen_ret = (Org.Star.Io.Protobuf.CRoleInfoList)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CRoleInfoList));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;SRoleInfoList&gt; result from the shared zero-argument sequence. Any
        /// change to how the stack is used has to be repeated in each method of this shape.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfoList> __Gen_Delegate_Imp2021()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfoList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfoList>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRoleInfoList>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns SRoleInfoList after passing p0 as the only Lua argument.
        /// </summary>
        public Org.Star.Io.Protobuf.SRoleInfoList __Gen_Delegate_Imp2022(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SRoleInfoList __gen_ret = (Org.Star.Io.Protobuf.SRoleInfoList)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.SRoleInfoList));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Here the result is a RepeatedField&lt;RoleInfo&gt; collection, not a single message
        /// object. It still follows the one-argument sequence.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RoleInfo> __Gen_Delegate_Imp2023(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                // The cast succeeds only when the translator yields a RepeatedField<RoleInfo> or
                // null.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RoleInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RoleInfo>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RoleInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CGuide&gt; from a call with no arguments and one requested result.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGuide> __Gen_Delegate_Imp2024()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGuide> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGuide>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGuide>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CGuide. p0 is pushed at errFunc + 2, directly above the function at errFunc + 1.
        /// </summary>
        public Org.Star.Io.Protobuf.CGuide __Gen_Delegate_Imp2025(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGuide __gen_ret = (Org.Star.Io.Protobuf.CGuide)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CGuide));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the parser type for RoleInfo, the element type of the collection returned by the
        /// RepeatedField method above.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleInfo> __Gen_Delegate_Imp2026()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleInfo>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns RoleInfo. If GetObject hands back an object of another type, the explicit cast
        /// throws InvalidCastException.
        /// </summary>
        public Org.Star.Io.Protobuf.RoleInfo __Gen_Delegate_Imp2027(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.RoleInfo __gen_ret = (Org.Star.Io.Protobuf.RoleInfo)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.RoleInfo));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CClosePush&gt; result. Nothing is pushed before PCall, so the function
        /// itself occupies errFunc + 1 until the call replaces it with the result.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClosePush> __Gen_Delegate_Imp2028()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClosePush> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClosePush>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClosePush>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CClosePush. The lock also covers the final settop, so the stack is back to its
        /// earlier height before luaEnvLock is released.
        /// </summary>
        public Org.Star.Io.Protobuf.CClosePush __Gen_Delegate_Imp2029(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CClosePush __gen_ret = (Org.Star.Io.Protobuf.CClosePush)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CClosePush));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;PPushMessage&gt;. After the method returns, the stack height equals its
        /// height before the call, because settop targets errFunc - 1.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PPushMessage> __Gen_Delegate_Imp2030()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PPushMessage> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PPushMessage>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PPushMessage>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns PPushMessage from a one-argument call. Example: a stack height of 1 gives
        /// errFunc 2, the function at 3 and p0 at 4; the result lands at 3 and the stack is reset
        /// to 1.
        /// </summary>
        public Org.Star.Io.Protobuf.PPushMessage __Gen_Delegate_Imp2031(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PPushMessage __gen_ret = (Org.Star.Io.Protobuf.PPushMessage)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.PPushMessage));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CChangeProduct&gt; from a call with no arguments and one requested
        /// result.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeProduct> __Gen_Delegate_Imp2032()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeProduct> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeProduct>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeProduct>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CChangeProduct. Because the parameter is typed object, callers can pass any
        /// value, and PushAny decides its Lua form at run time.
        /// </summary>
        public Org.Star.Io.Protobuf.CChangeProduct __Gen_Delegate_Imp2033(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CChangeProduct __gen_ret = (Org.Star.Io.Protobuf.CChangeProduct)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CChangeProduct));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CMake&gt;. The typeof given to GetObject and the cast target are the
        /// same closed generic type.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMake> __Gen_Delegate_Imp2034()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMake> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMake>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMake>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CMake by the one-argument order: prepare, push p0, call with 1 argument and 1
        /// result, read errFunc + 1, reset to errFunc - 1.
        /// </summary>
        public Org.Star.Io.Protobuf.CMake __Gen_Delegate_Imp2035(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CMake __gen_ret = (Org.Star.Io.Protobuf.CMake)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CMake));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CSpeedMake&gt; by the same order without the push, with 0 passed as the
        /// argument count.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedMake> __Gen_Delegate_Imp2036()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedMake> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedMake>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedMake>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns CSpeedMake. The result has to be read before settop, because the reset discards
        /// the slot at errFunc + 1.
        /// </summary>
        public Org.Star.Io.Protobuf.CSpeedMake __Gen_Delegate_Imp2037(object p0)
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                translator.PushAny(L, p0);
                this.PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CSpeedMake __gen_ret = (Org.Star.Io.Protobuf.CSpeedMake)translator.GetObject(L, (errFunc + 1), typeof(Org.Star.Io.Protobuf.CSpeedMake));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// MessageParser&lt;CAddMakeNum&gt;. The lock is released only when the return leaves the
        /// lock block, after the stack has been reset.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAddMakeNum> __Gen_Delegate_Imp2038()
        {
            lock (this.luaEnv.luaEnvLock) {
                System.IntPtr L = this.luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, this.errorFuncRef, this.luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAddMakeNum> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAddMakeNum>)translator.GetObject(L, (errFunc + 1), typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAddMakeNum>));
                XLua.LuaDLL.Lua.lua_settop(L, (errFunc - 1));
                return __gen_ret;
            }
        }
    }
}
