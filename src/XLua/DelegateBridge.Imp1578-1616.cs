/*
 * Lets C# code call one Lua function held by this bridge, with each method handling one fixed
 * signature. Every method takes luaEnv.luaEnvLock. It then has pcall_prepare push the error
 * handler and the Lua function named by luaReference onto the shared rawL stack, and pushes its
 * arguments through luaEnv.translator. After PCall runs, a value-returning method reads the first
 * result at oldTop + 1, and every method trims the stack to oldTop - 1. The order matters:
 * arguments must sit above the function, the result must be read before the trim, and the trim
 * removes the result together with the handler slot.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
		/// <summary>
		/// Calls the Lua function with p0 and returns its first result as TExitGroup. The explicit
		/// cast throws InvalidCastException if GetObject returns an object of another type. A null
		/// passes the cast and is returned as null.
		/// </summary>
		public Org.Star.Io.Protobuf.TExitGroup __Gen_Delegate_Imp1578(object p0)
        {
			// Every use of the raw Lua state happens under luaEnvLock. Another thread calling
			// through the same environment therefore cannot push or pop values between these steps
			// and shift the slots that are measured from oldTop.
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    // pcall_prepare pushes the error handler and then the function, so the handler
			    // sits at oldTop and the function at oldTop + 1. For example, with 3 values
			    // already on the stack the handler goes to slot 4, oldTop is 4 and the function is
			    // at slot 5.
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    // PushAny chooses the Lua representation from p0's runtime type, which is why the
			    // parameter can be typed object. It lands directly above the function.
			    translator.PushAny(L, p0);
			    
                // The first count is the number of pushed arguments (one here) and the second is
                // the number of results kept. Lua replaces the function and its argument with that
                // one result at oldTop + 1, leaving the handler below it.
                PCall(L, 1, 1, oldTop);
                
                // The single result sits where the function was. The typeof argument tells the
                // translator which C# type is wanted before the cast is applied.
                Org.Star.Io.Protobuf.TExitGroup __gen_ret = (Org.Star.Io.Protobuf.TExitGroup)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.TExitGroup));
                // Setting the top to oldTop - 1 drops the result and the error handler together,
                // so in the example above the stack goes back to its 3 original values. __gen_ret
                // already holds the converted result, so it stays valid after the trim.
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its single result as a
        /// MessageParser for CGetGroupInfo. Nothing is pushed between pcall_prepare and PCall.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetGroupInfo> __Gen_Delegate_Imp1579()
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    
                // Zero arguments and one result. The stack holds only the handler and the function
                // here, so a count of 1 would make Lua call the handler with the real function as
                // its argument.
                PCall(L, 0, 1, oldTop);
                
                // The typeof names the closed generic type MessageParser<CGetGroupInfo>. A parser
                // for any other message type is a different closed type and fails the cast with
                // InvalidCastException.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetGroupInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetGroupInfo>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetGroupInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Same call shape as the TExitGroup method above: one object argument in, and one result
		/// out converted to CGetGroupInfo.
		/// </summary>
		public Org.Star.Io.Protobuf.CGetGroupInfo __Gen_Delegate_Imp1580(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    // As the only argument, p0 ends up at oldTop + 2, one slot above the function
			    // pushed by pcall_prepare.
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // After PCall the argument slot is consumed, so the result is read at oldTop + 1
                // and not at the slot p0 occupied.
                Org.Star.Io.Protobuf.CGetGroupInfo __gen_ret = (Org.Star.Io.Protobuf.CGetGroupInfo)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.CGetGroupInfo));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a MessageParser for
        /// SGetGroupInfo.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetGroupInfo> __Gen_Delegate_Imp1581()
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    // oldTop must come from this call. Both the later read at oldTop + 1 and the trim
			    // to oldTop - 1 are measured from the handler slot that pcall_prepare creates, not
			    // from the stack top before it.
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    
                PCall(L, 0, 1, oldTop);
                
                // In zero-argument calls the stack after PCall holds only the handler at oldTop
                // and the result at oldTop + 1. The one-argument methods therefore use the same
                // read and trim offsets.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetGroupInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetGroupInfo>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetGroupInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Passes p0 through the Lua function and returns the result as SGetGroupInfo, following
		/// the one-in, one-out pattern.
		/// </summary>
		public Org.Star.Io.Protobuf.SGetGroupInfo __Gen_Delegate_Imp1582(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.SGetGroupInfo __gen_ret = (Org.Star.Io.Protobuf.SGetGroupInfo)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.SGetGroupInfo));
                // This trim has to follow the GetObject call: once it runs, slot oldTop + 1 lies
                // above the top and no longer holds the result.
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Returns the Lua function's result for p0 as a DiffChatGroup.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffChatGroup __Gen_Delegate_Imp1583(object p0)
        {
			// Returning from inside the lock block still releases luaEnvLock, because the C# lock
			// statement exits the monitor in a finally. The same holds if PCall or the cast
			// throws.
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    // A null p0 reaches PushAny as a null reference, and the translator decides which
			    // Lua value it becomes.
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.DiffChatGroup __gen_ret = (Org.Star.Io.Protobuf.DiffChatGroup)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.DiffChatGroup));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns a MessageParser for CBlack.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBlack> __Gen_Delegate_Imp1584()
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				// The translator is fetched even though nothing is pushed, because the result
				// conversion below needs it.
				ObjectTranslator translator = luaEnv.translator;
			    
                PCall(L, 0, 1, oldTop);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBlack> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBlack>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBlack>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns the result as CBlack.
		/// </summary>
		public Org.Star.Io.Protobuf.CBlack __Gen_Delegate_Imp1585(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    // This push must come after pcall_prepare. If p0 were pushed before it, p0 would
			    // sit below the handler, and PCall with one argument would call the handler with
			    // the function as its argument.
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // If the Lua function returns nothing, Lua pads the one requested result with nil,
                // so slot oldTop + 1 still exists when it is read.
                Org.Star.Io.Protobuf.CBlack __gen_ret = (Org.Star.Io.Protobuf.CBlack)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.CBlack));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns a MessageParser for
        /// TExitGroup2Role.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup2Role> __Gen_Delegate_Imp1586()
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    
                PCall(L, 0, 1, oldTop);
                
                // Only one result was requested, so Lua discards any extra values the function
                // returns and nothing above oldTop + 1 needs clearing.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup2Role> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup2Role>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup2Role>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns a TExitGroup2Role.
		/// </summary>
		public Org.Star.Io.Protobuf.TExitGroup2Role __Gen_Delegate_Imp1587(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.TExitGroup2Role __gen_ret = (Org.Star.Io.Protobuf.TExitGroup2Role)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.TExitGroup2Role));
                // Trimming to oldTop - 1 rather than oldTop is what also removes the error
                // handler. Trimming to oldTop would leave one stray value behind and grow the
                // stack by one on every call.
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a MessageParser for
        /// PGroupInfo.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PGroupInfo> __Gen_Delegate_Imp1588()
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    
                PCall(L, 0, 1, oldTop);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PGroupInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PGroupInfo>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PGroupInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns the result as PGroupInfo.
		/// </summary>
		public Org.Star.Io.Protobuf.PGroupInfo __Gen_Delegate_Imp1589(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				// translator is read from luaEnv on each call, so the method uses whatever
				// translator the environment holds at that moment.
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.PGroupInfo __gen_ret = (Org.Star.Io.Protobuf.PGroupInfo)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.PGroupInfo));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns a MessageParser for SDiff.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiff> __Gen_Delegate_Imp1590()
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    
                PCall(L, 0, 1, oldTop);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiff> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiff>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiff>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns the result as SDiff.
		/// </summary>
		public Org.Star.Io.Protobuf.SDiff __Gen_Delegate_Imp1591(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.SDiff __gen_ret = (Org.Star.Io.Protobuf.SDiff)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.SDiff));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns its result as a nullable int. It reads the
		/// result with the translator's typed Get overload instead of GetObject and a cast.
		/// </summary>
		public System.Nullable<int> __Gen_Delegate_Imp1592(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // The out overload fills the Nullable<int> directly, so no cast from object
                // appears on this line. The variable can be declared without an initializer
                // because the out call must assign it.
                System.Nullable<int> __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Passes p0 and a nullable int to the Lua function and keeps no result.
		/// </summary>
		public void __Gen_Delegate_Imp1593(object p0, System.Nullable<int> p1)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    // Passing Nullable<int> where object is expected boxes it. A null p1 becomes a
			    // null reference, and a value such as 5 becomes a boxed int 5, never a boxed
			    // Nullable.
			    translator.PushAny(L, p1);
			    
                // Two arguments and zero results, so after the call only the handler remains at
                // oldTop.
                PCall(L, 2, 0, oldTop);
                
                
                // With no result to read, the trim only removes the handler. For example, with
                // oldTop 4 the stack returns to 3 values.
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns the result as DiffRole.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffRole __Gen_Delegate_Imp1594(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.DiffRole __gen_ret = (Org.Star.Io.Protobuf.DiffRole)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.DiffRole));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns a MessageParser for DiffRole.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRole> __Gen_Delegate_Imp1595()
        {
            lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    
                PCall(L, 0, 1, oldTop);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRole> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRole>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRole>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		
		/// <summary>
		/// Works like the nullable int method above but for long: p0 goes in, and the first result
		/// is read through the typed Get overload.
		/// </summary>
		public System.Nullable<long> __Gen_Delegate_Imp1596(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // The result is read at oldTop + 1 before the trim, exactly as in the
                // object-returning methods.
                System.Nullable<long> __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Passes p0 and a nullable long to the Lua function and keeps no result.
		/// </summary>
		public void __Gen_Delegate_Imp1597(object p0, System.Nullable<long> p1)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    // Boxing works as in the nullable int method. A value such as 42L reaches PushAny
			    // as a boxed long, and a null p1 as a null reference.
			    translator.PushAny(L, p1);
			    
                // The count 2 matches the two PushAny calls above. If either push were removed, it
                // would have to drop to 1.
                PCall(L, 2, 0, oldTop);
                
                
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
            }
        }
        
		
		
		
		
		/// <summary>
		/// Calls the Lua function with p0 and returns its result as a MapField&lt;int, string&gt;.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, string> __Gen_Delegate_Imp1598(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // The cast checks the exact closed type. A MapField<string, string> or
                // MapField<int, int> fails it with InvalidCastException, because generic classes
                // with different type arguments are unrelated types.
                Google.Protobuf.Collections.MapField<int, string> __gen_ret = (Google.Protobuf.Collections.MapField<int, string>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, string>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffCityQueue
		/// values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityQueue> __Gen_Delegate_Imp1599(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityQueue> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityQueue>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityQueue>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns a MapField&lt;string, string&gt;.
		/// </summary>
		public Google.Protobuf.Collections.MapField<string, string> __Gen_Delegate_Imp1600(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // The key type here is string, unlike the int-keyed maps around it, so this method
                // and the MapField<int, string> one are not interchangeable.
                Google.Protobuf.Collections.MapField<string, string> __gen_ret = (Google.Protobuf.Collections.MapField<string, string>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<string, string>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffSoldier values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffSoldier> __Gen_Delegate_Imp1601(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffSoldier> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffSoldier>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffSoldier>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffAddition values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffAddition> __Gen_Delegate_Imp1602(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffAddition> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffAddition>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffAddition>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffBarrack values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBarrack> __Gen_Delegate_Imp1603(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBarrack> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBarrack>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBarrack>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns a string-keyed MapField of DiffWorldResource
		/// values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldResource> __Gen_Delegate_Imp1604(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // Both type arguments must match for the cast to succeed: a map with int keys or
                // other value types fails here.
                Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldResource> __gen_ret = (Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldResource>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldResource>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffFarmType values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarmType> __Gen_Delegate_Imp1605(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarmType> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarmType>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarmType>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffBuild values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBuild> __Gen_Delegate_Imp1606(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBuild> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBuild>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBuild>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffCityArmy values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityArmy> __Gen_Delegate_Imp1607(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityArmy> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityArmy>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffCityArmy>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffEquip values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEquip> __Gen_Delegate_Imp1608(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEquip> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEquip>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEquip>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffHero values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffHero> __Gen_Delegate_Imp1609(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffHero> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffHero>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffHero>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffMachine values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachine> __Gen_Delegate_Imp1610(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachine> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachine>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachine>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns an int-keyed MapField of DiffMachineAdd
		/// values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachineAdd> __Gen_Delegate_Imp1611(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachineAdd> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachineAdd>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachineAdd>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns a single DiffTaxation message rather than a
		/// map.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffTaxation __Gen_Delegate_Imp1612(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.DiffTaxation __gen_ret = (Org.Star.Io.Protobuf.DiffTaxation)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.DiffTaxation));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns a string-keyed MapField of DiffWorldMonster
		/// values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldMonster> __Gen_Delegate_Imp1613(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldMonster> __gen_ret = (Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldMonster>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.MapField<string, Org.Star.Io.Protobuf.DiffWorldMonster>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		
		/// <summary>
		/// Calls the Lua function with p0 and returns its result as a RepeatedField&lt;string&gt;.
		/// </summary>
		public Google.Protobuf.Collections.RepeatedField<string> __Gen_Delegate_Imp1614(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                // The cast does not convert element types. A RepeatedField holding any other
                // element type is a different closed type and throws InvalidCastException.
                Google.Protobuf.Collections.RepeatedField<string> __gen_ret = (Google.Protobuf.Collections.RepeatedField<string>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.RepeatedField<string>));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
		
		/// <summary>
		/// Calls the Lua function with p0 and returns the result as DiffUnionInfo.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffUnionInfo __Gen_Delegate_Imp1615(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Org.Star.Io.Protobuf.DiffUnionInfo __gen_ret = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.GetObject(L, oldTop + 1, typeof(Org.Star.Io.Protobuf.DiffUnionInfo));
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with p0 and returns a RepeatedField&lt;int&gt;. A
        /// RepeatedField&lt;long&gt; result fails the cast, because element types must match
        /// exactly.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<int> __Gen_Delegate_Imp1616(object p0)
        {
			lock (luaEnv.luaEnvLock)
            {
			    System.IntPtr L = luaEnv.rawL;
			    int oldTop = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
			    translator.PushAny(L, p0);
			    
                PCall(L, 1, 1, oldTop);
                
                Google.Protobuf.Collections.RepeatedField<int> __gen_ret = (Google.Protobuf.Collections.RepeatedField<int>)translator.GetObject(L, oldTop + 1, typeof(Google.Protobuf.Collections.RepeatedField<int>));
                // This last trim to oldTop - 1 leaves the stack at the height it had before
                // pcall_prepare, as in every other method of the class.
                XLua.LuaDLL.Lua.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
	}
}
