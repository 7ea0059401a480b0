/*
 * Lets C# code call a bound Lua function through fixed .NET signatures, each returning a library
 * type such as a TLS handshake object, cipher, digest, certificate structure, string, boolean or
 * byte array. Every method runs the same sequence while holding the environment's lock. It
 * prepares the protected call to get the index errFunc, pushes each argument in parameter order,
 * and runs PCall with the argument and result counts. It then reads the result from the slot just
 * above errFunc and trims the stack back below it. Methods differ only in which push call each
 * argument type uses and how the result is read.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bound Lua function with one object argument and converts its single result to
        /// CertificateRequest. The steps here recur in every method below, so a change to the
        /// sequence has to be made in all of them.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.CertificateRequest __Gen_Delegate_Imp827(object p0)
        {
            // The lock covers the whole push, call, read and trim sequence. Every bridge of this
            // environment works on the same Lua state, so a push from another thread in between
            // would shift the slots that errFunc points at.
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                // errFunc is a stack index, not a status code. The result is read at errFunc + 1
                // and the stack is trimmed to errFunc - 1, so both later steps rely on this value
                // and on nothing else being pushed out of order.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                // PushAny picks the Lua representation from the runtime type of p0, which is why
                // the parameter can be declared as plain object.
                translator.PushAny(L, p0);
                // The first count is the number of values pushed above and the second is how many
                // results are kept. Both must match the pushes and the single read below, or the
                // Lua function receives the wrong slots as arguments.
                PCall(L, 1, 1, errFunc);
                
                // The typeof argument tells the translator which .NET type to build from the Lua
                // value in that slot. The cast only gives the result the declared return type.
                Org.BouncyCastle.Crypto.Tls.CertificateRequest __gen_ret = (Org.BouncyCastle.Crypto.Tls.CertificateRequest)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.CertificateRequest));
                // Setting the top to errFunc - 1 removes the slot at errFunc and everything above
                // it, the result included. That is why the value is copied into __gen_ret first.
                // Leaving this out would make the stack grow by several slots on every call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, NewSessionTicket out. The steps match the CertificateRequest bridge
        /// above, and only the requested result type changes.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.NewSessionTicket __Gen_Delegate_Imp828(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // The result is converted to NewSessionTicket, the type named in both the typeof
                // argument and the cast, which must agree.
                Org.BouncyCastle.Crypto.Tls.NewSessionTicket __gen_ret = (Org.BouncyCastle.Crypto.Tls.NewSessionTicket)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.NewSessionTicket));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two object arguments and expects an ISigner back.
        /// </summary>
        public Org.BouncyCastle.Crypto.ISigner __Gen_Delegate_Imp829(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                // p0 is pushed before p1, so it becomes the Lua function's first parameter.
                // Swapping these two lines swaps the parameters Lua sees.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The argument count is 2 here because two values were pushed.
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Crypto.ISigner __gen_ret = (Org.BouncyCastle.Crypto.ISigner)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.ISigner));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, SignatureAndHashAlgorithm out, with the same push, call, read and trim
        /// steps as the other single-object bridges.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm __Gen_Delegate_Imp830(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm __gen_ret = (Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.SignatureAndHashAlgorithm));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a byte and expects a Lua string back. No translator is fetched because neither the
        /// argument nor the result goes through object conversion.
        /// </summary>
        public string __Gen_Delegate_Imp831(byte p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                // The byte is widened to an integer before it is pushed, so a value of 200 reaches
                // Lua as the number 200.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // The result is read with lua_tostring instead of the translator, because the
                // return type is a plain string.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a byte and returns a boolean. Like the string bridge above, it needs no
        /// translator.
        /// </summary>
        public bool __Gen_Delegate_Imp832(byte p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // lua_toboolean follows Lua truth rules: only nil and false give false. So a Lua
                // function that returns 0 makes this method return true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an array. The translator is asked for X509CertificateStructure[] as a whole, so
        /// turning the Lua value into an array is left to GetObject.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509CertificateStructure[] __Gen_Delegate_Imp833(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // The array type in typeof has to match the cast exactly. Asking for the element
                // type here would not give back an array.
                Org.BouncyCastle.Asn1.X509.X509CertificateStructure[] __gen_ret = (Org.BouncyCastle.Asn1.X509.X509CertificateStructure[])translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509CertificateStructure[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mixes an object argument with an int. Each goes through the push call that fits its
        /// type.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509CertificateStructure __Gen_Delegate_Imp834(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The int p1 is pushed as a plain Lua integer rather than through PushAny, so Lua
                // receives it as a number in the second parameter.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Asn1.X509.X509CertificateStructure __gen_ret = (Org.BouncyCastle.Asn1.X509.X509CertificateStructure)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509CertificateStructure));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, Certificate out, with the same single-object sequence.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.Certificate __Gen_Delegate_Imp835(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.Certificate __gen_ret = (Org.BouncyCastle.Crypto.Tls.Certificate)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.Certificate));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two object arguments, like the ISigner bridge, but the result is requested as
        /// CertificateRequest. It shares its return type with the single-argument
        /// CertificateRequest bridge at the top.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.CertificateRequest __Gen_Delegate_Imp836(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.CertificateRequest __gen_ret = (Org.BouncyCastle.Crypto.Tls.CertificateRequest)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.CertificateRequest));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Here the byte comes first and the object second. The translator is still fetched, even
        /// though the result is read with lua_toboolean, because p1 needs PushAny.
        /// </summary>
        public bool __Gen_Delegate_Imp837(byte p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                // The byte is pushed first so that it lands in the Lua function's first parameter,
                // matching the C# parameter order.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                // The same truth rule applies as in the byte-to-boolean bridge: any result other
                // than nil or false, 0 included, gives true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three arguments and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp838(object p0, byte p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The middle byte goes through xlua_pushinteger between the two PushAny calls, so
                // the three values keep their C# order on the Lua stack.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                // The result count is 0, so nothing is read from errFunc + 1. The trim below still
                // has to run to remove the slot at errFunc and anything the call left.
                PCall(L, 3, 0, errFunc);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in, OcspStatusRequest out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.OcspStatusRequest __Gen_Delegate_Imp839(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.OcspStatusRequest __gen_ret = (Org.BouncyCastle.Crypto.Tls.OcspStatusRequest)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.OcspStatusRequest));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, CertificateStatusRequest out. The steps are identical to the
        /// OcspStatusRequest bridge just above.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.CertificateStatusRequest __Gen_Delegate_Imp840(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.CertificateStatusRequest __gen_ret = (Org.BouncyCastle.Crypto.Tls.CertificateStatusRequest)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.CertificateStatusRequest));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments of four kinds in, a byte array out. Each argument goes through the push
        /// call for its type, in parameter order.
        /// </summary>
        public byte[] __Gen_Delegate_Imp841(object p0, long p1, byte p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The long p1 uses lua_pushint64 rather than xlua_pushinteger, so a value above
                // the int range, such as 5000000000, is still passed as given.
                LuaDLL.Lua.lua_pushint64(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                // Six pushes above match the count 6. The values are pushed as p0, p1, p2, p3, p4
                // and p5, and the Lua function receives them in that order.
                PCall(L, 6, 1, errFunc);
                
                // lua_tobytes reads the result straight into a byte array, so no translator
                // conversion is involved.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two objects, a bool and a long, and expects a KeyParameter back.
        /// </summary>
        public Org.BouncyCastle.Crypto.Parameters.KeyParameter __Gen_Delegate_Imp842(object p0, object p1, bool p2, long p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // lua_pushboolean passes p2 as a Lua boolean, so the Lua side sees true or false
                // rather than a number.
                LuaDLL.Lua.lua_pushboolean(L, p2);
                LuaDLL.Lua.lua_pushint64(L, p3);
                // Four pushes, count 4, and one result is kept for the read below.
                PCall(L, 4, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Parameters.KeyParameter __gen_ret = (Org.BouncyCastle.Crypto.Parameters.KeyParameter)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Parameters.KeyParameter));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four objects and two ints in, a byte array out.
        /// </summary>
        public byte[] __Gen_Delegate_Imp843(object p0, object p1, object p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                // The count 6 covers the four PushAny values and the two integers pushed after
                // them.
                PCall(L, 6, 1, errFunc);
                
                // As in the other byte[] bridges, the result is read with lua_tobytes at errFunc +
                // 1 before the stack is trimmed.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object, a long, a byte and an int in, a byte array out. The layout is the first
        /// six-argument byte[] bridge without its second object and trailing int.
        /// </summary>
        public byte[] __Gen_Delegate_Imp844(object p0, long p1, byte p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                // Four arguments were pushed, so the count is 4.
                PCall(L, 4, 1, errFunc);
                
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and returns a boolean.
        /// </summary>
        public bool __Gen_Delegate_Imp845(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // A Lua result of 0 still yields true here, because only nil and false convert to
                // false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, TlsHandshakeHash out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsHandshakeHash __Gen_Delegate_Imp846(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsHandshakeHash __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsHandshakeHash)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsHandshakeHash));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and two ints in, a TlsBlockCipher out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsBlockCipher __Gen_Delegate_Imp847(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                // Count 4 matches the two PushAny values followed by the two integers.
                PCall(L, 4, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsBlockCipher __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsBlockCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsBlockCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, TlsCipher out, with no integer arguments.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsCipher __Gen_Delegate_Imp848(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsCipher __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same argument layout as the four-argument TlsBlockCipher bridge, but the result is
        /// requested as TlsAeadCipher.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsAeadCipher __Gen_Delegate_Imp849(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                PCall(L, 4, 1, errFunc);
                
                // The requested type decides the conversion. Changing only the typeof argument
                // without the cast, or the reverse, would make them disagree.
                Org.BouncyCastle.Crypto.Tls.TlsAeadCipher __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsAeadCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsAeadCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and one int in, TlsBlockCipher out. It differs from the other TlsBlockCipher
        /// bridge by one fewer trailing int.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsBlockCipher __Gen_Delegate_Imp850(object p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                // Three pushes, count 3.
                PCall(L, 3, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsBlockCipher __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsBlockCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsBlockCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and one int in, TlsNullCipher out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsNullCipher __Gen_Delegate_Imp851(object p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                PCall(L, 3, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsNullCipher __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsNullCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsNullCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and two ints in, TlsStreamCipher out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsStreamCipher __Gen_Delegate_Imp852(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                PCall(L, 4, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsStreamCipher __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsStreamCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsStreamCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and three ints in, TlsStreamCipher out. Two bridges here share this return
        /// type and differ only in how many trailing ints they pass.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsStreamCipher __Gen_Delegate_Imp853(object p0, object p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                // The count is 5 for the two object pushes and three integer pushes above.
                PCall(L, 5, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsStreamCipher __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsStreamCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsStreamCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, and the result is requested as the IAeadBlockCipher interface rather than
        /// a concrete class.
        /// </summary>
        public Org.BouncyCastle.Crypto.Modes.IAeadBlockCipher __Gen_Delegate_Imp854(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // Passing the interface type lets the translator return whatever object it holds,
                // as long as the cast to the interface succeeds.
                Org.BouncyCastle.Crypto.Modes.IAeadBlockCipher __gen_ret = (Org.BouncyCastle.Crypto.Modes.IAeadBlockCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Modes.IAeadBlockCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, IStreamCipher out.
        /// </summary>
        public Org.BouncyCastle.Crypto.IStreamCipher __Gen_Delegate_Imp855(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.IStreamCipher __gen_ret = (Org.BouncyCastle.Crypto.IStreamCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.IStreamCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an int in, IStreamCipher out. It differs from the bridge just above by the
        /// extra int.
        /// </summary>
        public Org.BouncyCastle.Crypto.IStreamCipher __Gen_Delegate_Imp856(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Crypto.IStreamCipher __gen_ret = (Org.BouncyCastle.Crypto.IStreamCipher)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.IStreamCipher));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an int in, the IDigest interface out.
        /// </summary>
        public Org.BouncyCastle.Crypto.IDigest __Gen_Delegate_Imp857(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The int goes in as the Lua function's second parameter, after the object pushed
                // first.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Crypto.IDigest __gen_ret = (Org.BouncyCastle.Crypto.IDigest)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.IDigest));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, TlsKeyExchange out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsKeyExchange __Gen_Delegate_Imp858(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsKeyExchange __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsKeyExchange)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsKeyExchange));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an int in, TlsKeyExchange out, giving a second entry point to the same
        /// result type.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsKeyExchange __Gen_Delegate_Imp859(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsKeyExchange __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsKeyExchange)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsKeyExchange));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, DigitallySigned out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.DigitallySigned __Gen_Delegate_Imp860(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.DigitallySigned __gen_ret = (Org.BouncyCastle.Crypto.Tls.DigitallySigned)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.DigitallySigned));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, HeartbeatExtension out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.HeartbeatExtension __Gen_Delegate_Imp861(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.HeartbeatExtension __gen_ret = (Org.BouncyCastle.Crypto.Tls.HeartbeatExtension)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.HeartbeatExtension));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, TlsCredentials out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsCredentials __Gen_Delegate_Imp862(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // Three PushAny calls above match the count 3, and one result is kept.
                PCall(L, 3, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsCredentials __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsCredentials)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsCredentials));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, TlsAuthentication out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.TlsAuthentication __Gen_Delegate_Imp863(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                Org.BouncyCastle.Crypto.Tls.TlsAuthentication __gen_ret = (Org.BouncyCastle.Crypto.Tls.TlsAuthentication)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.TlsAuthentication));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two ints in, ProtocolVersion out.
        /// </summary>
        public Org.BouncyCastle.Crypto.Tls.ProtocolVersion __Gen_Delegate_Imp864(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                
                // The translator is fetched even though both arguments are pushed as integers,
                // because it is needed to convert the result below.
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // Two integer pushes, count 2. p0 reaches Lua first and p1 second.
                PCall(L, 2, 1, errFunc);
                
                // The integers go in as plain numbers, but the result is converted to
                // ProtocolVersion by the translator like the other object results.
                Org.BouncyCastle.Crypto.Tls.ProtocolVersion __gen_ret = (Org.BouncyCastle.Crypto.Tls.ProtocolVersion)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.Tls.ProtocolVersion));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
	}
}
