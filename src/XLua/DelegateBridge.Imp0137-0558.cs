/*
 * Calls one Lua function from C# through a fixed C# signature per method. Each method holds
 * luaEnv.luaEnvLock, prepares a protected call on luaEnv.rawL, pushes its parameters left to
 * right, and runs PCall with the argument and result counts. It then turns the results back into
 * C# values and trims the Lua stack down below the error handler. All methods use the fields
 * luaEnv, errorFuncRef and luaReference in the same order: pcall_prepare, pushes, PCall, result
 * reads, lua_settop. Parameters typed object go through translator.PushAny; typed ones go through
 * Push or a direct LuaAPI push, and each result is read with the matching lua_to*, Get or
 * GetObject call.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
		/// <summary>
		/// Calls the Lua function with one argument and returns its single result as a TimeScope.
		/// The translator's typed Get overload fills __gen_ret through out, where reference-typed
		/// results elsewhere are cast from GetObject.
		/// </summary>
		public UnityEngine.SocialPlatforms.TimeScope __Gen_Delegate_Imp137(object p0)
        {
		    // The lock covers every push, call and read on the shared Lua state, so two threads
		    // cannot interleave their stack slots; C# releases it even if a call inside throws.
		    lock(luaEnv.luaEnvLock)
            {
			
			    // L is the raw state pointer taken from luaEnv.rawL; every LuaAPI and translator
			    // call below works on this one stack.
			    System.IntPtr L = luaEnv.rawL;
			    // errFunc is the stack index returned by pcall_prepare. The code reads the first
			    // result at errFunc + 1 and later trims to errFunc - 1, so it expects the error
			    // handler at errFunc with the function to call just above it. Arguments must be
			    // pushed only after this call.
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    // p0 has static type object, so PushAny chooses how to represent it in Lua from
			    // its runtime value.
			    luaEnv.translator.PushAny(L, p0);
                
                
                // One argument and one result. In Lua's pcall the function and its arguments are
                // replaced by exactly the requested number of results, starting at the function's
                // old slot; that is why the result is read at errFunc + 1.
                PCall(L, 1, 1, errFunc);
                
                
                UnityEngine.SocialPlatforms.TimeScope __gen_ret;
                // The result is converted while it still sits on the stack, before lua_settop
                // discards it.
                luaEnv.translator.Get(L, errFunc + 1, out __gen_ret);
                
                
                // Setting the top to errFunc - 1 drops the result and the handler in one step.
                // Example: if errFunc is 5, the handler is at 5 and the result at 6, and the stack
                // ends at 4. Without this step each call would leave two slots behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				// __gen_ret already holds a C# value, so trimming the Lua slots before returning
				// does not change it.
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Two arguments, no result: p0 goes through PushAny and p1 through the Push overload for
        /// TimeScope chosen at compile time. With 0 results requested the stack is back at errFunc
        /// after PCall, and settop then removes only the handler.
        /// </summary>
        public void __Gen_Delegate_Imp138(object p0, UnityEngine.SocialPlatforms.TimeScope p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.Push(L, p1);
                
                
                // 2 counts p0 and p1; 0 because nothing is read back.
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Same one-argument, one-result path as the TimeScope method, with the typed Get overload
        /// filling a UserState through out.
        /// </summary>
        public UnityEngine.SocialPlatforms.UserState __Gen_Delegate_Imp139(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                UnityEngine.SocialPlatforms.UserState __gen_ret;
                luaEnv.translator.Get(L, errFunc + 1, out __gen_ret);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Takes no arguments, so only the prepared function is called. The one result is fetched
        /// with GetObject and cast: a null passes through the cast as null, while an object of an
        /// unrelated type makes the cast throw InvalidCastException.
        /// </summary>
        public GooglePlayGames.PlayGamesPlatform __Gen_Delegate_Imp140()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                // nargs is 0 because nothing was pushed after pcall_prepare.
                PCall(L, 0, 1, errFunc);
                
                
                GooglePlayGames.PlayGamesPlatform __gen_ret = (GooglePlayGames.PlayGamesPlatform)luaEnv.translator.GetObject(L, errFunc + 1, typeof(GooglePlayGames.PlayGamesPlatform));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// No arguments; the single result is cast to the INearbyConnectionClient interface, so any
        /// object implementing it passes the cast.
        /// </summary>
        public GooglePlayGames.BasicApi.Nearby.INearbyConnectionClient __Gen_Delegate_Imp141()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                PCall(L, 0, 1, errFunc);
                
                
                GooglePlayGames.BasicApi.Nearby.INearbyConnectionClient __gen_ret = (GooglePlayGames.BasicApi.Nearby.INearbyConnectionClient)luaEnv.translator.GetObject(L, errFunc + 1, typeof(GooglePlayGames.BasicApi.Nearby.INearbyConnectionClient));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// One argument through PushAny; the result is read at errFunc + 1 and cast to ILocalUser.
        /// </summary>
        public UnityEngine.SocialPlatforms.ILocalUser __Gen_Delegate_Imp142(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                UnityEngine.SocialPlatforms.ILocalUser __gen_ret = (UnityEngine.SocialPlatforms.ILocalUser)luaEnv.translator.GetObject(L, errFunc + 1, typeof(UnityEngine.SocialPlatforms.ILocalUser));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// The only argument has a concrete static type, so it goes through the typed Push overload
        /// instead of PushAny. One argument, no result.
        /// </summary>
        public void __Gen_Delegate_Imp143(GooglePlayGames.BasicApi.PlayGamesClientConfiguration p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    luaEnv.translator.Push(L, p0);
                
                
                PCall(L, 1, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Four arguments, no result. The double p2 is pushed directly as a Lua number between the
        /// object arguments, so the Lua function receives the parameters in declaration order.
        /// </summary>
        public void __Gen_Delegate_Imp144(object p0, object p1, double p2, object p3)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                // lua_pushnumber takes the double as is; no translator is involved for this slot.
                LuaAPI.lua_pushnumber(L, p2);
                luaEnv.translator.PushAny(L, p3);
                
                
                // Example: with errFunc = 5 the function sits at 6 and the arguments at 7 to 10.
                // After PCall with 0 results the top is 5, and lua_settop(L, 4) removes the
                // handler.
                PCall(L, 4, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// One object argument; the single result is cast to IAchievement after GetObject reads it
        /// at errFunc + 1.
        /// </summary>
        public UnityEngine.SocialPlatforms.IAchievement __Gen_Delegate_Imp145(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                UnityEngine.SocialPlatforms.IAchievement __gen_ret = (UnityEngine.SocialPlatforms.IAchievement)luaEnv.translator.GetObject(L, errFunc + 1, typeof(UnityEngine.SocialPlatforms.IAchievement));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Four arguments, no result. The long p1 goes through lua_pushint64, which keeps the
        /// integer's 64 bits. Passing it as a double would round values above 2^53, for example
        /// 9007199254740993 to 9007199254740992.
        /// </summary>
        public void __Gen_Delegate_Imp146(object p0, long p1, object p2, object p3)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                // Second stack argument; its position must match the parameter order the Lua
                // function expects.
                LuaAPI.lua_pushint64(L, p1);
                luaEnv.translator.PushAny(L, p2);
                luaEnv.translator.PushAny(L, p3);
                
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Same layout as the four-argument long method with a fifth object p4 appended, so PCall
        /// is told 5 arguments.
        /// </summary>
        public void __Gen_Delegate_Imp147(object p0, long p1, object p2, object p3, object p4)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                luaEnv.translator.PushAny(L, p2);
                luaEnv.translator.PushAny(L, p3);
                luaEnv.translator.PushAny(L, p4);
                
                
                // 5 = p0, p1, p2, p3, p4, one slot each.
                PCall(L, 5, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// One argument; the result is cast to ILeaderboard.
        /// </summary>
        public UnityEngine.SocialPlatforms.ILeaderboard __Gen_Delegate_Imp148(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                UnityEngine.SocialPlatforms.ILeaderboard __gen_ret = (UnityEngine.SocialPlatforms.ILeaderboard)luaEnv.translator.GetObject(L, errFunc + 1, typeof(UnityEngine.SocialPlatforms.ILeaderboard));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Two object arguments; the single result comes back as a C# string through lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp149(object p0, object p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                // The string is converted from the slot at errFunc + 1 before lua_settop removes
                // that slot.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// p0 goes through PushAny and p1 through the typed Push overload for
        /// PlayGamesClientConfiguration; no result is read.
        /// </summary>
        public void __Gen_Delegate_Imp150(object p0, GooglePlayGames.BasicApi.PlayGamesClientConfiguration p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.Push(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// One argument; the single result is read as a 64-bit integer with lua_toint64, the
        /// counterpart of lua_pushint64 used for long parameters.
        /// </summary>
        public long __Gen_Delegate_Imp151(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                long __gen_ret = LuaAPI.lua_toint64(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Two arguments, no result: the object through PushAny, then the long through
        /// lua_pushint64.
        /// </summary>
        public void __Gen_Delegate_Imp152(object p0, long p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Seven arguments of four kinds: objects through PushAny, the DateTime through its typed
        /// Push overload, and the two ulongs through lua_pushuint64. Each push sits in declaration
        /// order so the Lua function sees p0 to p6 as its parameters 1 to 7.
        /// </summary>
        public void __Gen_Delegate_Imp153(object p0, System.DateTime p1, object p2, ulong p3, object p4, ulong p5, object p6)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.Push(L, p1);
                luaEnv.translator.PushAny(L, p2);
                // The unsigned push matches the ulong type; C# has no implicit ulong-to-long
                // conversion, so lua_pushint64 could not take p3 or p5 without a cast.
                LuaAPI.lua_pushuint64(L, p3);
                luaEnv.translator.PushAny(L, p4);
                LuaAPI.lua_pushuint64(L, p5);
                luaEnv.translator.PushAny(L, p6);
                
                
                // 7 is the count of p0 through p6; a mismatch would shift which slot Lua treats as
                // the function.
                PCall(L, 7, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// One argument; the result is cast to the non-generic IEnumerator interface.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp154(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)luaEnv.translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Three object arguments and one result, read back as a C# string with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp155(object p0, object p1, object p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                luaEnv.translator.PushAny(L, p2);
                
                
                PCall(L, 3, 1, errFunc);
                
                
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Two ints are pushed with xlua_pushinteger after the object. The single result is
        /// returned as a byte array through lua_tobytes.
        /// </summary>
        public byte[] __Gen_Delegate_Imp156(object p0, int p1, int p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                
                PCall(L, 3, 1, errFunc);
                
                
                // lua_tobytes reads the Lua value at errFunc + 1 into a new C# byte array before
                // the stack is trimmed.
                byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// No arguments; the result is cast to AndroidJavaObject.
        /// </summary>
        public UnityEngine.AndroidJavaObject __Gen_Delegate_Imp157()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                PCall(L, 0, 1, errFunc);
                
                
                UnityEngine.AndroidJavaObject __gen_ret = (UnityEngine.AndroidJavaObject)luaEnv.translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AndroidJavaObject));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Three arguments, no result; the two bools are pushed as Lua booleans with
        /// lua_pushboolean, not through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp158(object p0, bool p1, bool p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                
                PCall(L, 3, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Spreads the string array: each element becomes its own Lua argument after p0, instead of
        /// one table argument.
        /// </summary>
        public void __Gen_Delegate_Imp159(object p0, string[] p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                // A null array pushes nothing and counts as zero, so the Lua function then gets p0
                // alone.
                if(p1 != null) for(int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                {
                    LuaAPI.lua_pushstring(L, p1[__gen_i]);
                }
                
                
                // Example: p1 = {"a", "b"} pushes three values in all, and the count is 1 + 2 = 3.
                // The count has to equal what was pushed, since Lua locates the function nargs + 1
                // slots below the top.
                PCall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// One argument; the result is cast to Status.
        /// </summary>
        public Com.Google.Android.Gms.Common.Api.Status __Gen_Delegate_Imp160(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Com.Google.Android.Gms.Common.Api.Status __gen_ret = (Com.Google.Android.Gms.Common.Api.Status)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Common.Api.Status));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// p1 is a raw pointer and is pushed with lua_pushlightuserdata as a bare address, not as a
        /// translated managed object.
        /// </summary>
        public void __Gen_Delegate_Imp161(object p0, System.IntPtr p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.lua_pushlightuserdata(L, p1);
                
                
                PCall(L, 2, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Two fixed object arguments, then every element of p2 as its own argument through
        /// PushAny; no result.
        /// </summary>
        public void __Gen_Delegate_Imp162(object p0, object p1, object[] p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                // Null p2 adds no arguments; an empty array does the same.
                if(p2 != null) for(int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                {
                    luaEnv.translator.PushAny(L, p2[__gen_i]);
                }
                
                
                // Example: p2 of length 3 gives 2 + 3 = 5 arguments at errFunc + 2 through errFunc
                // + 6.
                PCall(L, 2 + (p2 == null ? 0 : p2.Length), 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// One argument; the result is an array of jvalue obtained through GetObject with the array
        /// type and cast to it.
        /// </summary>
        public UnityEngine.jvalue[] __Gen_Delegate_Imp163(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                UnityEngine.jvalue[] __gen_ret = (UnityEngine.jvalue[])luaEnv.translator.GetObject(L, errFunc + 1, typeof(UnityEngine.jvalue[]));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Three fixed object arguments followed by each element of p3 spread as separate
        /// arguments; no result.
        /// </summary>
        public void __Gen_Delegate_Imp164(object p0, object p1, object p2, object[] p3)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                luaEnv.translator.PushAny(L, p2);
                if(p3 != null) for(int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                {
                    luaEnv.translator.PushAny(L, p3[__gen_i]);
                }
                
                
                // Example: p3 of length 2 gives 3 + 2 = 5 arguments; a null p3 gives 3.
                PCall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Two object arguments; the single result is read as a Lua number and narrowed to float.
        /// </summary>
        public float __Gen_Delegate_Imp165(object p0, object p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                // lua_tonumber yields a double, and the cast to float drops precision. For
                // example, 0.1 becomes about 0.100000001490116, and values beyond float range
                // become infinity.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Five object arguments, all through PushAny, and no result.
        /// </summary>
        public void __Gen_Delegate_Imp166(object p0, object p1, object p2, object p3, object p4)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                luaEnv.translator.PushAny(L, p2);
                luaEnv.translator.PushAny(L, p3);
                luaEnv.translator.PushAny(L, p4);
                
                
                PCall(L, 5, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Three arguments with the long in the middle pushed through lua_pushint64; the single
        /// result is cast to ConnectionResult.
        /// </summary>
        public Com.Google.Android.Gms.Common.ConnectionResult __Gen_Delegate_Imp167(object p0, long p1, object p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                luaEnv.translator.PushAny(L, p2);
                
                
                PCall(L, 3, 1, errFunc);
                
                
                Com.Google.Android.Gms.Common.ConnectionResult __gen_ret = (Com.Google.Android.Gms.Common.ConnectionResult)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Common.ConnectionResult));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// One argument; the result is cast to ConnectionResult.
        /// </summary>
        public Com.Google.Android.Gms.Common.ConnectionResult __Gen_Delegate_Imp168(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Com.Google.Android.Gms.Common.ConnectionResult __gen_ret = (Com.Google.Android.Gms.Common.ConnectionResult)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Common.ConnectionResult));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// One argument; the result is cast to PendingResult&lt;Status&gt;, and the typeof passed
        /// to GetObject names the same closed generic type.
        /// </summary>
        public Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Common.Api.Status> __Gen_Delegate_Imp169(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Common.Api.Status> __gen_ret = (Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Common.Api.Status>)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Common.Api.Status>));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Two object arguments; the result is cast to ConnectionResult.
        /// </summary>
        public Com.Google.Android.Gms.Common.ConnectionResult __Gen_Delegate_Imp170(object p0, object p1)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                
                
                PCall(L, 2, 1, errFunc);
                
                
                Com.Google.Android.Gms.Common.ConnectionResult __gen_ret = (Com.Google.Android.Gms.Common.ConnectionResult)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Common.ConnectionResult));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// No arguments. GetObject is asked for typeof(object), so whatever the Lua function
        /// returns comes back unconverted to a narrower type and needs no cast.
        /// </summary>
        public object __Gen_Delegate_Imp171()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                PCall(L, 0, 1, errFunc);
                
                
                object __gen_ret = luaEnv.translator.GetObject(L, errFunc + 1, typeof(object));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// No arguments; the single result is returned as a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp172()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                PCall(L, 0, 1, errFunc);
                
                
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// No arguments; the single result is read with xlua_tointeger into an int.
        /// </summary>
        public int __Gen_Delegate_Imp173()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                PCall(L, 0, 1, errFunc);
                
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Three arguments, no result: two objects, then the int through xlua_pushinteger.
        /// </summary>
        public void __Gen_Delegate_Imp174(object p0, object p1, int p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                
                PCall(L, 3, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Four arguments, no result, with the int second; pushes follow the parameter order
        /// exactly.
        /// </summary>
        public void __Gen_Delegate_Imp175(object p0, int p1, object p2, object p3)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                luaEnv.translator.PushAny(L, p2);
                luaEnv.translator.PushAny(L, p3);
                
                
                PCall(L, 4, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// Three arguments, no result: object, int, object.
        /// </summary>
        public void __Gen_Delegate_Imp176(object p0, int p1, object p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                luaEnv.translator.PushAny(L, p2);
                
                
                PCall(L, 3, 0, errFunc);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }

        
        /// <summary>
        /// No arguments; the result is cast to StatsObject.
        /// </summary>
        public Com.Google.Android.Gms.Games.Stats.StatsObject __Gen_Delegate_Imp177()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                PCall(L, 0, 1, errFunc);
                
                
                Com.Google.Android.Gms.Games.Stats.StatsObject __gen_ret = (Com.Google.Android.Gms.Games.Stats.StatsObject)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Games.Stats.StatsObject));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// One argument; the result is cast to PlayerStats.
        /// </summary>
        public Com.Google.Android.Gms.Games.Stats.PlayerStats __Gen_Delegate_Imp178(object p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Com.Google.Android.Gms.Games.Stats.PlayerStats __gen_ret = (Com.Google.Android.Gms.Games.Stats.PlayerStats)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Games.Stats.PlayerStats));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// No arguments; the single Lua number is narrowed from double to float, with the same
        /// precision loss as the two-argument float method.
        /// </summary>
        public float __Gen_Delegate_Imp179()
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    
                
                
                PCall(L, 0, 1, errFunc);
                
                
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Three arguments, the last a Lua boolean. The one result is cast to PendingResult of
        /// Stats_LoadPlayerStatsResultObject, using the same closed generic type in typeof.
        /// </summary>
        public Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject> __Gen_Delegate_Imp180(object p0, object p1, bool p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                
                PCall(L, 3, 1, errFunc);
                
                
                Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject> __gen_ret = (Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject>)luaEnv.translator.GetObject(L, errFunc + 1, typeof(Com.Google.Android.Gms.Common.Api.PendingResult<Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject>));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// The only argument is a raw pointer pushed as light userdata. The result is cast to
        /// AndroidJavaObject.
        /// </summary>
        public UnityEngine.AndroidJavaObject __Gen_Delegate_Imp181(System.IntPtr p0)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			    LuaAPI.lua_pushlightuserdata(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                UnityEngine.AndroidJavaObject __gen_ret = (UnityEngine.AndroidJavaObject)luaEnv.translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AndroidJavaObject));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }

        
        /// <summary>
        /// Two fixed object arguments plus each element of p2 spread after them, and one result.
        /// </summary>
        public UnityEngine.AndroidJavaObject __Gen_Delegate_Imp182(object p0, object p1, object[] p2)
        {
		    lock(luaEnv.luaEnvLock)
            {
			
			    System.IntPtr L = luaEnv.rawL;
			    int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
			
			
			    luaEnv.translator.PushAny(L, p0);
                luaEnv.translator.PushAny(L, p1);
                if(p2 != null) for(int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                {
                    luaEnv.translator.PushAny(L, p2[__gen_i]);
                }
                
                
                // The result is still read at errFunc + 1 whatever the argument count, since pcall
                // replaces the function and all arguments with the result.
                PCall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
                
                
                UnityEngine.AndroidJavaObject __gen_ret = (UnityEngine.AndroidJavaObject)luaEnv.translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AndroidJavaObject));
                
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same path as the older methods above, with luaEnv.translator held in a local so the push
        /// and the read use one reference. One argument; the result is cast to GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp259(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // Read once here and reused below, instead of going through luaEnv each time.
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Four arguments, no result: three objects, then the int through xlua_pushinteger.
        /// </summary>
        public void __Gen_Delegate_Imp361(object p0, object p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                PCall(L, 4, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One argument; the result is cast to List&lt;HeaderValue&gt;. The Lua side must hand back
        /// that list object itself, since the code converts nothing element by element.
        /// </summary>
        public System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue> __Gen_Delegate_Imp376(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue> __gen_ret = (System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Three arguments, no result: one object, then two ints in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp391(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                PCall(L, 3, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Three arguments, no result: object, int, then a Lua boolean.
        /// </summary>
        public void __Gen_Delegate_Imp392(object p0, int p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                PCall(L, 3, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// No arguments. The Exception is returned as a value from GetObject, not thrown. The
        /// translator local is used only after PCall, because nothing is pushed.
        /// </summary>
        public System.Exception __Gen_Delegate_Imp438()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                System.Exception __gen_ret = (System.Exception)translator.GetObject(L, errFunc + 1, typeof(System.Exception));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Two object arguments; the result is cast to List&lt;HeaderValue&gt;.
        /// </summary>
        public System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue> __Gen_Delegate_Imp439(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);

                System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue> __gen_ret = (System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BestHTTP.Extensions.HeaderValue>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Emulates a ref int: the current p2 is sent to Lua as an argument, and the function's
        /// single result is written back into p2, so the caller sees the value Lua returned.
        /// </summary>
        public void __Gen_Delegate_Imp440(object p0, object p1, ref int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // One result is requested only for the updated p2; the method itself returns void.
                PCall(L, 3, 1, errFunc);

                // Assigning to p2 here is what makes the change visible through the caller's ref
                // variable.
                p2 = LuaAPI.xlua_tointeger(L, errFunc + 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Emulates an out parameter: the Lua function returns two values. The first becomes the
        /// bool return value and the second is assigned to p2.
        /// </summary>
        public bool __Gen_Delegate_Imp441(object p0, object p1, out BestHTTP.Extensions.HeaderValue p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // Two results: the bool at errFunc + 1 and the HeaderValue at errFunc + 2.
                PCall(L, 2, 2, errFunc);

                // lua_toboolean follows Lua's truth rule: only nil and false read as false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                // C# requires p2 to be assigned before a normal return, and this assignment does
                // it even when the second Lua value is absent and GetObject sees nil.
                p2 = (BestHTTP.Extensions.HeaderValue)translator.GetObject(L, errFunc + 2, typeof(BestHTTP.Extensions.HeaderValue));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Like the ref int method above, with an extra bool pushed after p2. Four arguments go in
        /// and one result comes back, which is written into p2.
        /// </summary>
        public void __Gen_Delegate_Imp442(object p0, object p1, ref int p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                // 4 arguments in, and 1 result for the new p2 value.
                PCall(L, 4, 1, errFunc);

                p2 = LuaAPI.xlua_tointeger(L, errFunc + 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Four object arguments, all through PushAny, and no result; after PCall only the handler
        /// remains above errFunc - 1.
        /// </summary>
        public void __Gen_Delegate_Imp558(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                PCall(L, 4, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

	}
}
