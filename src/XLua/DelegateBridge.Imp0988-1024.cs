/*
 * Adds to the DelegateBridge partial class a set of methods that call the Lua function held by
 * this bridge through fixed C# signatures and convert its result back to C#. Each method follows
 * the same path: take the environment lock, prepare a protected call against errorFuncRef and
 * luaReference, push the arguments left to right, run PCall with the argument and result counts,
 * read any result from the slot just above the error handler, then cut the stack back to below
 * that handler. The Lua stack of luaEnv.rawL and the translator are shared by every method here,
 * so the lock covers the whole sequence from preparation to the final lua_settop.
 */
using System;
using XLua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Passes six boxed arguments to the Lua function and returns its single result as an
        /// ECPoint. The explicit cast after GetObject yields null when GetObject returns null, and
        /// throws InvalidCastException when it returns a non-null object of another type.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp988(object p0, object p1, object p2, object p3, object p4, object p5)
        {
            // Holds the environment lock for the whole call, so no other thread can push onto or
            // pop from the same Lua stack between preparing the call and restoring the top.
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // err_func is the stack index of the error handler, and the result is later read
                // at err_func + 1. If pcall_prepare returns 5, the function sits at 6 and the
                // arguments at 7 to 12, and after the call the first result takes index 6.
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny chooses the Lua form of each value from its runtime type, and the push
                // order p0 to p5 becomes the Lua parameter order, so reordering these lines
                // reorders the Lua arguments.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                
                // The 6 must equal the number of values pushed since pcall_prepare, or the wrong
                // stack slots are taken as arguments. The 1 is the number of results requested,
                // which is what makes the single read at err_func + 1 below line up with the
                // result.
                PCall(L, 6, 1, err_func);
                
                // Reads and converts the result before the stack is cut back, because after
                // lua_settop the slot at err_func + 1 no longer holds it.
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
                // Setting the top to err_func - 1 removes the error handler, the result and
                // anything above them. With err_func at 5, the stack returns to the 4 entries it
                // had before the call; without this step, each call would leave entries behind.
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Calls the Lua function with one boxed argument and casts its one result to
        /// ECCurve.Config. The stack grows by exactly one argument above the function, matching the
        /// count of 1 passed to PCall.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECCurve.Config __Gen_Delegate_Imp989(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECCurve.Config __gen_ret = (Org.BouncyCastle.Math.EC.ECCurve.Config)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECCurve.Config));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Pushes three boxed arguments and asks for one result, cast to Multiplier.PreCompInfo.
        /// With err_func at 3, the arguments occupy 5 to 7 and the result is read back at 4.
        /// </summary>
        public Org.BouncyCastle.Math.EC.Multiplier.PreCompInfo __Gen_Delegate_Imp990(object p0, object p1, object p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 1, err_func);
                
                Org.BouncyCastle.Math.EC.Multiplier.PreCompInfo __gen_ret = (Org.BouncyCastle.Math.EC.Multiplier.PreCompInfo)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.Multiplier.PreCompInfo));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One boxed argument in, one IFiniteField out; a Lua result that GetObject cannot turn
        /// into that interface type makes the cast throw rather than return a default.
        /// </summary>
        public Org.BouncyCastle.Math.Field.IFiniteField __Gen_Delegate_Imp991(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.Field.IFiniteField __gen_ret = (Org.BouncyCastle.Math.Field.IFiniteField)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.Field.IFiniteField));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Same single-argument shape as Imp991, but the result is converted with
        /// typeof(ECEndomorphism), so the type passed to GetObject and the cast target must stay
        /// the same type.
        /// </summary>
        public Org.BouncyCastle.Math.EC.Endo.ECEndomorphism __Gen_Delegate_Imp992(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.EC.Endo.ECEndomorphism __gen_ret = (Org.BouncyCastle.Math.EC.Endo.ECEndomorphism)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.Endo.ECEndomorphism));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Takes one object and one int, and returns one ECCurve.Config.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECCurve.Config __Gen_Delegate_Imp993(object p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // An int is pushed with xlua_pushinteger rather than PushAny, so it reaches Lua as
                // an integer without being boxed as an object first.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECCurve.Config __gen_ret = (Org.BouncyCastle.Math.EC.ECCurve.Config)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECCurve.Config));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Two boxed arguments, both through PushAny, and one result cast to ECCurve.Config; the
        /// count 2 in PCall matches the two pushes.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECCurve.Config __Gen_Delegate_Imp994(object p0, object p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                PCall(L, 2, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECCurve.Config __gen_ret = (Org.BouncyCastle.Math.EC.ECCurve.Config)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECCurve.Config));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Here the int comes first, so Lua receives it as its first parameter, followed by the two
        /// objects; the result is converted to a BouncyCastle BigInteger.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp995(int p0, object p1, object p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // No PushAny is needed for p0, but the translator is still fetched because p1 and
                // p2 go through it.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 1, err_func);
                
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.BigInteger));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Only ints are pushed, four of them, each through xlua_pushinteger. The translator is
        /// still needed, for converting the IFiniteField result.
        /// </summary>
        public Org.BouncyCastle.Math.Field.IFiniteField __Gen_Delegate_Imp996(int p0, int p1, int p2, int p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 1, err_func);
                
                Org.BouncyCastle.Math.Field.IFiniteField __gen_ret = (Org.BouncyCastle.Math.Field.IFiniteField)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.Field.IFiniteField));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Returns nothing: five values are pushed, an object, two ints and two objects, and PCall
        /// is asked for 0 results.
        /// </summary>
        public void __Gen_Delegate_Imp997(object p0, int p1, int p2, object p3, object p4)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // With 0 results requested, nothing is read back; the following lua_settop still
                // runs to drop the error handler, so with err_func at 4 the stack goes back to 3
                // entries.
                PCall(L, 5, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// Seven arguments in the order object, int, int and four objects, with no result. The
        /// count 7 must be updated along with any added or removed push.
        /// </summary>
        public void __Gen_Delegate_Imp998(object p0, int p1, int p2, object p3, object p4, object p5, object p6)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                
                PCall(L, 7, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// Seven arguments again, but with four ints between the leading object and the two
        /// trailing objects; the int and object order must match the Lua function's parameter
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp999(object p0, int p1, int p2, int p3, int p4, object p5, object p6)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                
                PCall(L, 7, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// The widest call here, with nine arguments and no result. If err_func is 2, the function
        /// is at 3 and the arguments fill indices 4 to 12 before PCall runs.
        /// </summary>
        public void __Gen_Delegate_Imp1000(object p0, int p1, int p2, int p3, int p4, object p5, object p6, object p7, object p8)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                translator.PushAny(L, p8);
                
                PCall(L, 9, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// Four boxed arguments and one result converted to a BigInteger array; GetObject is asked
        /// for the array type itself, not an element type.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger[] __Gen_Delegate_Imp1001(object p0, object p1, object p2, object p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                PCall(L, 4, 1, err_func);
                
                Org.BouncyCastle.Math.BigInteger[] __gen_ret = (Org.BouncyCastle.Math.BigInteger[])translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.BigInteger[]));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One boxed argument in, and an ECFieldElement array out through GetObject and a cast to
        /// the same array type.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECFieldElement[] __Gen_Delegate_Imp1002(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECFieldElement[] __gen_ret = (Org.BouncyCastle.Math.EC.ECFieldElement[])translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECFieldElement[]));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An object and an int in, and one ECPoint out, read from err_func + 1 before the stack is
        /// cut back.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp1003(object p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Five boxed arguments and one ECFieldElement result; all five go through PushAny in
        /// parameter order.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECFieldElement __Gen_Delegate_Imp1004(object p0, object p1, object p2, object p3, object p4)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECFieldElement __gen_ret = (Org.BouncyCastle.Math.EC.ECFieldElement)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECFieldElement));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An object and a bool in, and an FpPoint out.
        /// </summary>
        public Org.BouncyCastle.Math.EC.FpPoint __Gen_Delegate_Imp1005(object p0, bool p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The bool is pushed with lua_pushboolean, so Lua sees true or false rather than a
                // boxed C# object.
                XLua.LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, err_func);
                
                Org.BouncyCastle.Math.EC.FpPoint __gen_ret = (Org.BouncyCastle.Math.EC.FpPoint)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.FpPoint));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An object and an int in, with the result converted as AbstractF2mPoint; GetObject
        /// receives that type, so a Lua value of another point type may fail the cast.
        /// </summary>
        public Org.BouncyCastle.Math.EC.AbstractF2mPoint __Gen_Delegate_Imp1006(object p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, err_func);
                
                Org.BouncyCastle.Math.EC.AbstractF2mPoint __gen_ret = (Org.BouncyCastle.Math.EC.AbstractF2mPoint)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.AbstractF2mPoint));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One boxed argument and one ECPointMap result, following the same prepare, push, call,
        /// read and reset order as the others.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPointMap __Gen_Delegate_Imp1007(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECPointMap __gen_ret = (Org.BouncyCastle.Math.EC.ECPointMap)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECPointMap));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Three objects followed by one int; the int goes last, so it is the fourth Lua parameter.
        /// The result is a BigInteger.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp1008(object p0, object p1, object p2, int p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 1, err_func);
                
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.BigInteger));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Eight arguments and no result: seven objects through PushAny, then one int through
        /// xlua_pushinteger. The count 8 covers all of them.
        /// </summary>
        public void __Gen_Delegate_Imp1009(object p0, object p1, object p2, object p3, object p4, object p5, object p6, int p7)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p7);
                
                PCall(L, 8, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// An object and an int in, and a long array out; the array is taken from GetObject with
        /// typeof(long[]) and then cast.
        /// </summary>
        public long[] __Gen_Delegate_Imp1010(object p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, err_func);
                
                long[] __gen_ret = (long[])translator.GetObject(L, err_func + 1, typeof(long[]));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Returns a long: the result is read with lua_toint64 instead of GetObject, so no cast is
        /// involved.
        /// </summary>
        public long __Gen_Delegate_Imp1011(object p0, int p1, int p2, int p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 1, err_func);
                
                // Reads the one result as a 64-bit integer at err_func + 1; this must come before
                // lua_settop, which removes that slot.
                long __gen_ret = XLua.LuaDLL.Lua.lua_toint64(L, err_func + 1);
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Six arguments that alternate between objects and ints, with a long result read through
        /// lua_toint64; the PCall count of 6 matches the six pushes.
        /// </summary>
        public long __Gen_Delegate_Imp1012(object p0, int p1, object p2, int p3, int p4, int p5)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                PCall(L, 6, 1, err_func);
                
                long __gen_ret = XLua.LuaDLL.Lua.lua_toint64(L, err_func + 1);
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Seven arguments alternating object, int, object, int, object, then two ints, with no
        /// result requested.
        /// </summary>
        public void __Gen_Delegate_Imp1013(object p0, int p1, object p2, int p3, object p4, int p5, int p6)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p5);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p6);
                
                PCall(L, 7, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// An object, two ints and a long, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1014(object p0, int p1, int p2, long p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                // The long is pushed with lua_pushint64 rather than xlua_pushinteger, which
                // matches its 64-bit C# type.
                XLua.LuaDLL.Lua.lua_pushint64(L, p3);
                
                PCall(L, 4, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// The long comes first here and is pushed with lua_pushint64, followed by object, int,
        /// object, int, for five arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1015(long p0, object p1, int p2, object p3, int p4)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_pushint64(L, p0);
                translator.PushAny(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// Returns an int: five arguments are pushed and one result is requested.
        /// </summary>
        public int __Gen_Delegate_Imp1016(object p0, int p1, int p2, int p3, object p4)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 1, err_func);
                
                // The result is read with xlua_tointeger as an int, with no GetObject or cast,
                // before the stack is cut back.
                int __gen_ret = XLua.LuaDLL.Lua.xlua_tointeger(L, err_func + 1);
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Same five pushes as Imp1016, an object, three ints and an object, but PCall requests 0
        /// results and nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp1017(object p0, int p1, int p2, int p3, object p4)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// Six arguments mixing all three push styles: PushAny for objects, xlua_pushinteger for
        /// ints and lua_pushint64 for the long p3.
        /// </summary>
        public void __Gen_Delegate_Imp1018(object p0, int p1, int p2, long p3, int p4, object p5)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                XLua.LuaDLL.Lua.lua_pushint64(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                
                PCall(L, 6, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// Object, int, object, then three ints, with no result; the count 6 matches the six
        /// pushes.
        /// </summary>
        public void __Gen_Delegate_Imp1019(object p0, int p1, object p2, int p3, int p4, int p5)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                PCall(L, 6, 0, err_func);
                
                XLua.LuaDLL.Lua.lua_settop(L, err_func-1);
            }
        }
        
        
        /// <summary>
        /// The one method here that never fetches the translator, since its only argument is an int
        /// and its long result is read with lua_toint64.
        /// </summary>
        public long __Gen_Delegate_Imp1020(int p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                // The int is pushed straight after pcall_prepare, so with err_func at 1 it lands
                // at index 3, just above the function at 2.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                long __gen_ret = XLua.LuaDLL.Lua.lua_toint64(L, err_func + 1);
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One boxed argument and an ECPoint array result, converted through GetObject and cast to
        /// the same array type.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint[] __Gen_Delegate_Imp1021(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.EC.ECPoint[] __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint[])translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint[]));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One boxed argument and a FixedPointPreCompInfo result; typeof in GetObject and the cast
        /// name the same type.
        /// </summary>
        public Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo __Gen_Delegate_Imp1022(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo __gen_ret = (Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// An object and an int in, and a FixedPointPreCompInfo out, read before the stack is reset
        /// to err_func - 1.
        /// </summary>
        public Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo __Gen_Delegate_Imp1023(object p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, err_func);
                
                Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo __gen_ret = (Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.Multiplier.FixedPointPreCompInfo));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One boxed argument and a WNafPreCompInfo result. Like every method here, it releases the
        /// lock only after the stack has been cut back, so the next caller starts from a clean top.
        /// </summary>
        public Org.BouncyCastle.Math.EC.Multiplier.WNafPreCompInfo __Gen_Delegate_Imp1024(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
                
                Org.BouncyCastle.Math.EC.Multiplier.WNafPreCompInfo __gen_ret = (Org.BouncyCastle.Math.EC.Multiplier.WNafPreCompInfo)translator.GetObject(L, err_func + 1, typeof(Org.BouncyCastle.Math.EC.Multiplier.WNafPreCompInfo));
                XLua.LuaDLL.Lua.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        
    }
}
