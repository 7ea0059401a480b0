/*
 * Each method calls the Lua function held by this bridge with a fixed C# signature, moving the
 * arguments onto the Lua stack and turning the results back into C# values. Every body runs the
 * same steps while holding luaEnv.luaEnvLock: prepare the call, push the arguments left to right,
 * run PCall with the argument and result counts, read results relative to the index pcall_prepare
 * returned, and lower the stack top below that index. Primitive values use their own push and read
 * helpers, while objects, arrays and library types go through luaEnv.translator. The methods share
 * only the bridge's luaEnv, errorFuncRef and luaReference, and none of them needs another to have
 * run first.
 */
namespace XLua
{
    using System;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Sends two integers and an object to the Lua function and returns its one result as int.
        /// There are three push lines and PCall is given 3, so adding a parameter means adding a
        /// push and raising that count together.
        /// </summary>
        public int __Gen_Delegate_Imp948(int p0, int p1, object p2)
        {
			// The lock covers everything from preparing the call to resetting the stack. Without
			// it, another thread could push onto or pop from the same Lua state between these
			// steps, and its values would mix with this call's arguments or results.
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				// __gen_error anchors the rest of the method: results are read from __gen_error +
				// 1 upward and the top is later set to __gen_error - 1. It must be taken before
				// any argument is pushed.
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				// p0 and p1 go straight onto the stack as Lua integers. p2 is typed object, so it
				// goes through the translator, which works on whatever runtime type it has.
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				translator.PushAny(_L, p2);
				
				// The 1 is the number of results PCall is asked for, and it matches the single
				// read at __gen_error + 1 below.
				PCall(_L, 3, 1, __gen_error);
                // The result must be read before the stack is reset. Once the top drops to
                // __gen_error - 1, the slot at __gen_error + 1 is no longer part of the stack.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(_L, __gen_error + 1);
				// Setting the top to __gen_error - 1 removes the slot at __gen_error and
				// everything above it. For example, with __gen_error equal to 6 the top becomes 5,
				// so the result and the prepared entry are both gone.
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Integers and objects alternate here, so the order of the push lines is the order of the
        /// Lua arguments. Swapping two push lines would swap what Lua receives, and the compiler
        /// would not report it.
        /// </summary>
        public int __Gen_Delegate_Imp949(int p0, object p1, int p2, object p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				translator.PushAny(_L, p1);
				LuaDLL.Lua.xlua_pushinteger(_L, p2);
				translator.PushAny(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(_L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The single result is converted to int[] by translator.GetObject, which is given the
        /// target type. If GetObject returns null, the cast gives null and does not throw.
        /// </summary>
        public int[] __Gen_Delegate_Imp950(object p0, object p1, object p2)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				
				PCall(_L, 3, 1, __gen_error);
                int[] __gen_ret = (int[])translator.GetObject(_L, __gen_error + 1, typeof(int[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// p0 is pushed with lua_pushint64 and the result is read with lua_toint64, a 64-bit pair,
        /// not the integer helpers used for int parameters elsewhere in this class.
        /// </summary>
        public long __Gen_Delegate_Imp951(long p0)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				LuaDLL.Lua.lua_pushint64(_L, p0);
				
				PCall(_L, 1, 1, __gen_error);
                long __gen_ret = LuaDLL.Lua.lua_toint64(_L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// One Lua call yields two values. PCall is asked for 2 results: the slot at __gen_error +
        /// 1 becomes the return value and the slot at __gen_error + 2 becomes the out parameter p2.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp952(object p0, object p1, out Org.BouncyCastle.Math.BigInteger p2)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				
				PCall(_L, 2, 2, __gen_error);
                // C# requires p2 to be assigned before the method returns. Both slots are read
                // before settop, because the reset removes them together.
                p2 = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 2, typeof(Org.BouncyCastle.Math.BigInteger));
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Four objects go through PushAny in order, and the single result is converted to
        /// BigInteger by the translator.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp953(object p0, object p1, object p2, object p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				translator.PushAny(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The trailing bool is pushed with lua_pushboolean rather than through the translator, so
        /// it reaches Lua as a boolean.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp954(object p0, object p1, object p2, bool p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				LuaDLL.Lua.lua_pushboolean(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Same pattern as the three-object int[] method, but with an object followed by an
        /// integer, so PCall gets 2 arguments.
        /// </summary>
        public int[] __Gen_Delegate_Imp955(object p0, int p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                int[] __gen_ret = (int[])translator.GetObject(_L, __gen_error + 1, typeof(int[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// No value is returned, so PCall is asked for 0 results. settop is still needed to remove
        /// the slot at __gen_error. Without it each call would leave at least one extra entry on
        /// the stack, and the stack would grow with every call.
        /// </summary>
        public void __Gen_Delegate_Imp956(object p0, object p1, object p2, object p3, uint p4, bool p5)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				translator.PushAny(_L, p3);
				// uint parameters use xlua_pushuint, which pairs with xlua_touint on the read
				// side, as in the four-uint method below.
				LuaDLL.Lua.xlua_pushuint(_L, p4);
				LuaDLL.Lua.lua_pushboolean(_L, p5);
				
				PCall(_L, 6, 0, __gen_error);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
			}
        }
        
        /// <summary>
        /// Same layout as the previous method with one object fewer, so the argument count drops
        /// from 6 to 5.
        /// </summary>
        public void __Gen_Delegate_Imp957(object p0, object p1, object p2, uint p3, bool p4)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				LuaDLL.Lua.xlua_pushuint(_L, p3);
				LuaDLL.Lua.lua_pushboolean(_L, p4);
				
				PCall(_L, 5, 0, __gen_error);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
			}
        }
        
        /// <summary>
        /// All four arguments and the result use the uint helpers; the result is read from
        /// __gen_error + 1 with xlua_touint.
        /// </summary>
        public uint __Gen_Delegate_Imp958(uint p0, uint p1, uint p2, uint p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				LuaDLL.Lua.xlua_pushuint(_L, p0);
				LuaDLL.Lua.xlua_pushuint(_L, p1);
				LuaDLL.Lua.xlua_pushuint(_L, p2);
				LuaDLL.Lua.xlua_pushuint(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                // The cast-free read works because xlua_touint already yields uint, unlike the
                // sbyte methods further down, which narrow an integer read.
                uint __gen_ret = LuaDLL.Lua.xlua_touint(_L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// An object and an int go in and a BigInteger comes out. The object and the result both
        /// pass through the translator.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp959(object p0, int p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Takes the same arguments in the same order as the int-returning method above, but
        /// converts the result to int[] through the translator.
        /// </summary>
        public int[] __Gen_Delegate_Imp960(int p0, object p1, int p2, object p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				translator.PushAny(_L, p1);
				LuaDLL.Lua.xlua_pushinteger(_L, p2);
				translator.PushAny(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                int[] __gen_ret = (int[])translator.GetObject(_L, __gen_error + 1, typeof(int[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The single ulong goes through lua_pushuint64, and the BigInteger result is read through
        /// the translator at __gen_error + 1.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp961(ulong p0)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				// This is the one push for this call, matching the 1 passed to PCall.
				LuaDLL.Lua.lua_pushuint64(_L, p0);
				
				PCall(_L, 1, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The signed counterpart of the previous method: the long goes through lua_pushint64 and
        /// the result is still converted to BigInteger.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp962(long p0)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.lua_pushint64(_L, p0);
				
				PCall(_L, 1, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Four arguments and no result, so only the settop reset follows PCall.
        /// </summary>
        public void __Gen_Delegate_Imp963(object p0, int p1, object p2, bool p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				translator.PushAny(_L, p2);
				LuaDLL.Lua.lua_pushboolean(_L, p3);
				
				PCall(_L, 4, 0, __gen_error);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
			}
        }
        
        /// <summary>
        /// sbyte p0 is widened implicitly when passed to the integer push, which keeps its value
        /// and sign; for example, -5 arrives in Lua as -5.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp964(sbyte p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				translator.PushAny(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Same arguments as the previous method, but the result is converted to sbyte[] instead of
        /// BigInteger.
        /// </summary>
        public sbyte[] __Gen_Delegate_Imp965(sbyte p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				translator.PushAny(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                sbyte[] __gen_ret = (sbyte[])translator.GetObject(_L, __gen_error + 1, typeof(sbyte[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// One object goes in, and the result is converted to AbstractF2mPoint by the translator.
        /// </summary>
        public Org.BouncyCastle.Math.EC.AbstractF2mPoint __Gen_Delegate_Imp966(object p0)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				
				PCall(_L, 1, 1, __gen_error);
                Org.BouncyCastle.Math.EC.AbstractF2mPoint __gen_ret = (Org.BouncyCastle.Math.EC.AbstractF2mPoint)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.AbstractF2mPoint));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The result is read as an integer and then cast to sbyte. In an unchecked context, a Lua
        /// result outside -128 to 127 wraps instead of raising an error; for example, 200 becomes
        /// -56.
        /// </summary>
        public sbyte __Gen_Delegate_Imp967(object p0)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				
				PCall(_L, 1, 1, __gen_error);
                sbyte __gen_ret = (sbyte)LuaDLL.Lua.xlua_tointeger(_L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// An int argument with an sbyte result, so the narrowing cast described above applies to
        /// the read at __gen_error + 1.
        /// </summary>
        public sbyte __Gen_Delegate_Imp968(int p0)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				
				PCall(_L, 1, 1, __gen_error);
                sbyte __gen_ret = (sbyte)LuaDLL.Lua.xlua_tointeger(_L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// An sbyte, an int and a bool are pushed with their own helpers, and the result is
        /// converted to a BigInteger array through the translator.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger[] __Gen_Delegate_Imp969(sbyte p0, int p1, bool p2)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				// The sbyte is widened to the integer push just as the int p1 is pushed on the
				// next line.
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				LuaDLL.Lua.lua_pushboolean(_L, p2);
				
				PCall(_L, 3, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger[] __gen_ret = (Org.BouncyCastle.Math.BigInteger[])translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The same two integer-style arguments as the previous method without the bool, returning
        /// a single BigInteger.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp970(sbyte p0, int p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.BigInteger));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Two objects go in, and one AbstractF2mPoint comes out through the translator.
        /// </summary>
        public Org.BouncyCastle.Math.EC.AbstractF2mPoint __Gen_Delegate_Imp971(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.EC.AbstractF2mPoint __gen_ret = (Org.BouncyCastle.Math.EC.AbstractF2mPoint)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.AbstractF2mPoint));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Six arguments with two sbytes between the objects. All six push lines must stay in
        /// parameter order to match the 6 given to PCall.
        /// </summary>
        public sbyte[] __Gen_Delegate_Imp972(sbyte p0, object p1, sbyte p2, object p3, object p4, object p5)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.xlua_pushinteger(_L, p0);
				translator.PushAny(_L, p1);
				LuaDLL.Lua.xlua_pushinteger(_L, p2);
				translator.PushAny(_L, p3);
				translator.PushAny(_L, p4);
				translator.PushAny(_L, p5);
				
				PCall(_L, 6, 1, __gen_error);
                sbyte[] __gen_ret = (sbyte[])translator.GetObject(_L, __gen_error + 1, typeof(sbyte[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// An object and an sbyte go in. The result is converted to an array of AbstractF2mPoint,
        /// and a null result from GetObject becomes a null array.
        /// </summary>
        public Org.BouncyCastle.Math.EC.AbstractF2mPoint[] __Gen_Delegate_Imp973(object p0, sbyte p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.EC.AbstractF2mPoint[] __gen_ret = (Org.BouncyCastle.Math.EC.AbstractF2mPoint[])translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.AbstractF2mPoint[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Two objects go in, and the result is converted to ECFieldElement.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECFieldElement __Gen_Delegate_Imp974(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECFieldElement __gen_ret = (Org.BouncyCastle.Math.EC.ECFieldElement)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECFieldElement));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Three objects and a trailing bool go in, and the result is converted to ECPoint.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp975(object p0, object p1, object p2, bool p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				LuaDLL.Lua.lua_pushboolean(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The same pattern with a fourth object before the bool, so PCall receives 5 arguments.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp976(object p0, object p1, object p2, object p3, bool p4)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				translator.PushAny(_L, p3);
				LuaDLL.Lua.lua_pushboolean(_L, p4);
				
				PCall(_L, 5, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// An object and an int go in, and the result is read back as ECFieldElement.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECFieldElement __Gen_Delegate_Imp977(object p0, int p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECFieldElement __gen_ret = (Org.BouncyCastle.Math.EC.ECFieldElement)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECFieldElement));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Two objects go in, and the result is converted to ECPoint at __gen_error + 1.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp978(object p0, object p1)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				
				PCall(_L, 2, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Five objects and a bool go in and nothing is returned. As in every method with no
        /// result, the settop reset is the only step after PCall.
        /// </summary>
        public void __Gen_Delegate_Imp979(object p0, object p1, object p2, object p3, object p4, bool p5)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				translator.PushAny(_L, p3);
				translator.PushAny(_L, p4);
				LuaDLL.Lua.lua_pushboolean(_L, p5);
				
				PCall(_L, 6, 0, __gen_error);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
			}
        }
        
        /// <summary>
        /// One object goes in, and the result is converted to ulong[] through the translator.
        /// </summary>
        public ulong[] __Gen_Delegate_Imp980(object p0)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				
				PCall(_L, 1, 1, __gen_error);
                ulong[] __gen_ret = (ulong[])translator.GetObject(_L, __gen_error + 1, typeof(ulong[]));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Two ulongs are pushed with lua_pushuint64, followed by an object and an int. No result
        /// is requested, so PCall gets 4 and 0.
        /// </summary>
        public void __Gen_Delegate_Imp981(ulong p0, ulong p1, object p2, int p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				LuaDLL.Lua.lua_pushuint64(_L, p0);
				LuaDLL.Lua.lua_pushuint64(_L, p1);
				translator.PushAny(_L, p2);
				LuaDLL.Lua.xlua_pushinteger(_L, p3);
				
				PCall(_L, 4, 0, __gen_error);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
			}
        }
        
        /// <summary>
        /// Four objects go in, and one ECFieldElement comes out.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECFieldElement __Gen_Delegate_Imp982(object p0, object p1, object p2, object p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				translator.PushAny(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECFieldElement __gen_ret = (Org.BouncyCastle.Math.EC.ECFieldElement)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECFieldElement));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// Three objects go in, and one ECFieldElement comes out, read before the stack is reset.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECFieldElement __Gen_Delegate_Imp983(object p0, object p1, object p2)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				
				PCall(_L, 3, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECFieldElement __gen_ret = (Org.BouncyCastle.Math.EC.ECFieldElement)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECFieldElement));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// The int between the two objects is pushed directly, while both objects go through
        /// PushAny. The result is converted to ECPoint.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp984(object p0, int p1, object p2)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				translator.PushAny(_L, p2);
				
				PCall(_L, 3, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
        
        /// <summary>
        /// An object, a ulong, an object and an int are pushed in that order, with no result
        /// requested.
        /// </summary>
        public void __Gen_Delegate_Imp985(object p0, ulong p1, object p2, int p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.lua_pushuint64(_L, p1);
				translator.PushAny(_L, p2);
				LuaDLL.Lua.xlua_pushinteger(_L, p3);
				
				PCall(_L, 4, 0, __gen_error);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
			}
        }
        
        /// <summary>
        /// Object and int arguments alternate three times, six pushes in all, matching the 6 given
        /// to PCall with 0 results.
        /// </summary>
        public void __Gen_Delegate_Imp986(object p0, int p1, object p2, int p3, object p4, int p5)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				LuaDLL.Lua.xlua_pushinteger(_L, p1);
				translator.PushAny(_L, p2);
				LuaDLL.Lua.xlua_pushinteger(_L, p3);
				translator.PushAny(_L, p4);
				LuaDLL.Lua.xlua_pushinteger(_L, p5);
				
				PCall(_L, 6, 0, __gen_error);
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
			}
        }
        
        /// <summary>
        /// Four objects go in, and one ECPoint comes out. The read at __gen_error + 1 comes before
        /// the reset to __gen_error - 1, as in every method that returns a value.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp987(object p0, object p1, object p2, object p3)
        {
			lock(luaEnv.luaEnvLock)
			{
				var _L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(_L, errorFuncRef, luaReference);
				var translator = luaEnv.translator;
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				translator.PushAny(_L, p3);
				
				PCall(_L, 4, 1, __gen_error);
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(_L, __gen_error + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
				LuaDLL.Lua.lua_settop(_L, __gen_error - 1);
				return __gen_ret;
			}
        }
    }
}
