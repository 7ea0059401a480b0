/*
 * Lets C# code call a Lua function through strongly typed methods. Each method locks the Lua
 * environment and asks pcall_prepare to push an error handler and the function named by
 * luaReference. It then converts its C# arguments to Lua values in parameter order and runs PCall.
 * Where the method returns a value, it converts the single result back to the declared C# type.
 * Last, it trims the Lua stack back to the height it had before the call. Every method shares
 * luaEnv's raw state, translator and lock, and the order prepare, push, call, read, reset must
 * hold, because the result slot disappears once the stack is trimmed.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its one result as an RsaPublicKeyStructure.
        /// Each later method repeats this sequence and differs only in what it pushes, the counts
        /// it gives PCall and how it reads the result.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.RsaPublicKeyStructure __Gen_Delegate_Imp660(object p0)
        {
            // The lock is held from prepare to the final lua_settop so that no other thread pushes
            // onto or trims the shared Lua stack in between, which would shift the slot indices
            // this method computes from errFunc.
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            // errFunc is the stack slot holding the error handler, with the function to call just
            // above it. Example: with 3 values already on the stack, the handler lands in slot 4
            // and the function in slot 5, so errFunc is 4.
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                // PushAny chooses the Lua representation from p0's runtime type, which is why an
                // object parameter can carry any value the translator knows how to push.
                translator.PushAny(L, p0);
                
                
                // The first count is the number of values pushed after prepare and must match
                // them: Lua finds the function to call by counting that many slots down from the
                // top. The second count asks for exactly one result.
                PCall(L, 1, 1, errFunc);
                
                
                // After the call, Lua replaces the function and its arguments with the results, so
                // the first result sits at errFunc + 1, which is slot 5 in the example above.
                Org.BouncyCastle.Asn1.X509.RsaPublicKeyStructure __gen_ret = (Org.BouncyCastle.Asn1.X509.RsaPublicKeyStructure)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.RsaPublicKeyStructure));
                // Setting the top to errFunc - 1 drops the handler and the result together and
                // restores the stack to its height before pcall_prepare (3 in the example), so the
                // result has to be read before this line.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence with a bool second argument, returning a SubjectPublicKeyInfo.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo __Gen_Delegate_Imp661(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // lua_pushboolean hands Lua a real boolean, true or false, rather than a
                // translated object, so Lua code can test it directly.
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                // Two values were pushed, p0 then p1, so the argument count is 2, and Lua receives
                // them in that order.
                PCall(L, 2, 1, errFunc);
                
                
                // GetObject converts the Lua value toward the requested type, and the explicit
                // cast fixes the static type. By C# rules, null passes the cast, while an object
                // of an unrelated type makes it throw InvalidCastException.
                Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo __gen_ret = (Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form of the call above. Without the bool there is a single push, so PCall
        /// is told 1 argument.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo __Gen_Delegate_Imp662(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                // Arguments 1 and results 1. In the example, the function at slot 5 and p0 at slot
                // 6 collapse into a single result at slot 5.
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo __gen_ret = (Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.SubjectPublicKeyInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls with an object and a bool and returns a TbsCertificateStructure. The bool is
        /// pushed second, after p0, following parameter order.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.TbsCertificateStructure __Gen_Delegate_Imp663(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                // The result is read at errFunc + 1 no matter how many arguments were pushed,
                // because the call consumes all of them.
                Org.BouncyCastle.Asn1.X509.TbsCertificateStructure __gen_ret = (Org.BouncyCastle.Asn1.X509.TbsCertificateStructure)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.TbsCertificateStructure));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object-only form returning a TbsCertificateStructure.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.TbsCertificateStructure __Gen_Delegate_Imp664(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.TbsCertificateStructure __gen_ret = (Org.BouncyCastle.Asn1.X509.TbsCertificateStructure)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.TbsCertificateStructure));
                // Trimming to errFunc - 1 removes two slots here, the handler and the one result,
                // undoing everything prepare and the call left behind.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns X509Extensions.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509Extensions __Gen_Delegate_Imp665(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.X509Extensions __gen_ret = (Org.BouncyCastle.Asn1.X509.X509Extensions)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509Extensions));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, TbsCertificateList out, with the same two-argument, one-result call
        /// shape.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.TbsCertificateList __Gen_Delegate_Imp666(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.TbsCertificateList __gen_ret = (Org.BouncyCastle.Asn1.X509.TbsCertificateList)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.TbsCertificateList));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, Time out.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.Time __Gen_Delegate_Imp667(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                // The requested type given to GetObject and the cast target are the same type, so
                // changing the return type means updating both places.
                Org.BouncyCastle.Asn1.X509.Time __gen_ret = (Org.BouncyCastle.Asn1.X509.Time)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.Time));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, X509CertificateStructure out.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509CertificateStructure __Gen_Delegate_Imp668(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.X509CertificateStructure __gen_ret = (Org.BouncyCastle.Asn1.X509.X509CertificateStructure)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509CertificateStructure));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object-only form returning an X509CertificateStructure.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509CertificateStructure __Gen_Delegate_Imp669(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.X509CertificateStructure __gen_ret = (Org.BouncyCastle.Asn1.X509.X509CertificateStructure)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509CertificateStructure));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, Asn1Object out. All three arguments go through PushAny, pushed as p0,
        /// p1 and then p2.
        /// </summary>
        public Org.BouncyCastle.Asn1.Asn1Object __Gen_Delegate_Imp670(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                // Three pushes give an argument count of 3. With errFunc 4, the arguments occupy
                // slots 6 to 8 and the result comes back at slot 5.
                PCall(L, 3, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.Asn1Object __gen_ret = (Org.BouncyCastle.Asn1.Asn1Object)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.Asn1Object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, X509Extensions out, the two-argument counterpart of the one-argument
        /// X509Extensions method above.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509Extensions __Gen_Delegate_Imp671(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.X509Extensions __gen_ret = (Org.BouncyCastle.Asn1.X509.X509Extensions)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509Extensions));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, X509Extension out.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509Extension __Gen_Delegate_Imp672(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.X509Extension __gen_ret = (Org.BouncyCastle.Asn1.X509.X509Extension)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509Extension));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, array of DerObjectIdentifier out.
        /// </summary>
        public Org.BouncyCastle.Asn1.DerObjectIdentifier[] __Gen_Delegate_Imp673(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                // The array type itself is passed to GetObject, so the translator is asked for a
                // DerObjectIdentifier[] value and the cast targets that array type.
                Org.BouncyCastle.Asn1.DerObjectIdentifier[] __gen_ret = (Org.BouncyCastle.Asn1.DerObjectIdentifier[])translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.DerObjectIdentifier[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, DerObjectIdentifier array out.
        /// </summary>
        public Org.BouncyCastle.Asn1.DerObjectIdentifier[] __Gen_Delegate_Imp674(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.DerObjectIdentifier[] __gen_ret = (Org.BouncyCastle.Asn1.DerObjectIdentifier[])translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.DerObjectIdentifier[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, X509Name out.
        /// </summary>
        public Org.BouncyCastle.Asn1.X509.X509Name __Gen_Delegate_Imp675(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X509.X509Name __gen_ret = (Org.BouncyCastle.Asn1.X509.X509Name)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X509.X509Name));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three objects in, DerObjectIdentifier out.
        /// </summary>
        public Org.BouncyCastle.Asn1.DerObjectIdentifier __Gen_Delegate_Imp676(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.DerObjectIdentifier __gen_ret = (Org.BouncyCastle.Asn1.DerObjectIdentifier)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.DerObjectIdentifier));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, a non-generic IList out.
        /// </summary>
        public System.Collections.IList __Gen_Delegate_Imp677(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                // The requested type is the IList interface, so the cast accepts any object that
                // implements IList.
                System.Collections.IList __gen_ret = (System.Collections.IList)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IList));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and a bool in, bool out. The bool is the third push, after both objects.
        /// </summary>
        public bool __Gen_Delegate_Imp678(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                // lua_toboolean follows Lua truthiness: only nil and false give false. Any other
                // value, including the number 0 or an empty string, gives true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, bool and object in, string out. The bool sits in the middle position, so push
        /// order is object, boolean, object.
        /// </summary>
        public string __Gen_Delegate_Imp679(object p0, bool p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                // The result is read with lua_tostring rather than through the translator, so the
                // Lua value at errFunc + 1 is taken as text directly.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments in and no result: an object, a bool, then three objects, pushed in that
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp680(object p0, bool p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // A result count of 0 means nothing is left above the handler after the call. With
                // errFunc 4, the top is back at 4.
                PCall(L, 5, 0, errFunc);
                
                // The trim is still needed with no results, because the error handler left by
                // pcall_prepare remains on the stack. Here it lowers the top from 4 to 3.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects and an int in, Asn1Object out.
        /// </summary>
        public Org.BouncyCastle.Asn1.Asn1Object __Gen_Delegate_Imp681(object p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // xlua_pushinteger sends p2 as a Lua integer, so Lua receives a number rather than
                // a translated object.
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                PCall(L, 3, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.Asn1Object __gen_ret = (Org.BouncyCastle.Asn1.Asn1Object)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.Asn1Object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and a char in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp682(object p0, object p1, char p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The char widens implicitly to an integer, so Lua sees its code point as a
                // number. For example, 'A' arrives as 65, not as a one-character string.
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three arguments pushed and 0 results requested, so only the handler is left for
                // the trim below.
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object and bool in, DHDomainParameters out.
        /// </summary>
        public Org.BouncyCastle.Asn1.X9.DHDomainParameters __Gen_Delegate_Imp683(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X9.DHDomainParameters __gen_ret = (Org.BouncyCastle.Asn1.X9.DHDomainParameters)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X9.DHDomainParameters));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object-only form returning DHDomainParameters.
        /// </summary>
        public Org.BouncyCastle.Asn1.X9.DHDomainParameters __Gen_Delegate_Imp684(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X9.DHDomainParameters __gen_ret = (Org.BouncyCastle.Asn1.X9.DHDomainParameters)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X9.DHDomainParameters));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object in, DHValidationParms out.
        /// </summary>
        public Org.BouncyCastle.Asn1.X9.DHValidationParms __Gen_Delegate_Imp685(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X9.DHValidationParms __gen_ret = (Org.BouncyCastle.Asn1.X9.DHValidationParms)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X9.DHValidationParms));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, DHPublicKey out.
        /// </summary>
        public Org.BouncyCastle.Asn1.X9.DHPublicKey __Gen_Delegate_Imp686(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X9.DHPublicKey __gen_ret = (Org.BouncyCastle.Asn1.X9.DHPublicKey)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X9.DHPublicKey));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object-only form returning a DHPublicKey.
        /// </summary>
        public Org.BouncyCastle.Asn1.X9.DHPublicKey __Gen_Delegate_Imp687(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X9.DHPublicKey __gen_ret = (Org.BouncyCastle.Asn1.X9.DHPublicKey)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X9.DHPublicKey));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and bool in, DHValidationParms out, the two-argument partner of the one-argument
        /// DHValidationParms method above.
        /// </summary>
        public Org.BouncyCastle.Asn1.X9.DHValidationParms __Gen_Delegate_Imp688(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Asn1.X9.DHValidationParms __gen_ret = (Org.BouncyCastle.Asn1.X9.DHValidationParms)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Asn1.X9.DHValidationParms));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object in, ECPoint out.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECPoint __Gen_Delegate_Imp689(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Math.EC.ECPoint __gen_ret = (Org.BouncyCastle.Math.EC.ECPoint)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Math.EC.ECPoint));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object in, ECFieldElement out.
        /// </summary>
        public Org.BouncyCastle.Math.EC.ECFieldElement __Gen_Delegate_Imp690(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.BouncyCastle.Math.EC.ECFieldElement __gen_ret = (Org.BouncyCastle.Math.EC.ECFieldElement)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Math.EC.ECFieldElement));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments in and no result: an object, four ints, then an object.
        /// </summary>
        public void __Gen_Delegate_Imp691(object p0, int p1, int p2, int p3, int p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The four ints are pushed one by one in parameter order, so Lua receives p1 to p4
                // as its second through fifth arguments.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                
                // Six values were pushed, so the argument count is 6. With errFunc 4, the function
                // sits at slot 5 and the arguments at slots 6 to 11, and all of them are consumed.
                PCall(L, 6, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the previous method without the trailing object: five arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp692(object p0, int p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // The count drops to 5 because there is no final PushAny here.
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object and int in, byte array out.
        /// </summary>
        public byte[] __Gen_Delegate_Imp693(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                // lua_tobytes reads the result slot directly as a byte array, without going
                // through the translator.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, BigInteger out.
        /// </summary>
        public Org.BouncyCastle.Math.BigInteger __Gen_Delegate_Imp694(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                PCall(L, 2, 1, errFunc);
                
                
                Org.BouncyCastle.Math.BigInteger __gen_ret = (Org.BouncyCastle.Math.BigInteger)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Math.BigInteger));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object in, AsymmetricKeyParameter out.
        /// </summary>
        public Org.BouncyCastle.Crypto.AsymmetricKeyParameter __Gen_Delegate_Imp695(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                
                
                // The requested type is the AsymmetricKeyParameter type, so the cast accepts any
                // subclass instance the translator returns.
                Org.BouncyCastle.Crypto.AsymmetricKeyParameter __gen_ret = (Org.BouncyCastle.Crypto.AsymmetricKeyParameter)translator.GetObject(L, errFunc + 1, typeof(Org.BouncyCastle.Crypto.AsymmetricKeyParameter));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, byte, object and int in, int out. Pushes alternate between the translator and
        /// integer pushes to follow parameter order.
        /// </summary>
        public int __Gen_Delegate_Imp696(object p0, byte p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The byte widens to an integer before pushing, so 200 arrives in Lua as the
                // number 200.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 1, errFunc);
                
                
                // xlua_tointeger reads the result slot as an int, with no translator involved.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and byte in, byte array out. The byte is pushed as a Lua integer.
        /// </summary>
        public byte[] __Gen_Delegate_Imp697(object p0, byte p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
    
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two pushes, so 2 arguments and one result, read below at errFunc + 1.
                PCall(L, 2, 1, errFunc);
                
                
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and two ints in, byte array out.
        /// </summary>
        public byte[] __Gen_Delegate_Imp698(object p0, object p1, int p2, int p3)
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
                
                // Four pushes, two through the translator and two as integers, give an argument
                // count of 4.
                PCall(L, 4, 1, errFunc);
                
                
                // The byte array is read before the trim, since lua_settop below removes the slot
                // it comes from.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    
    }
}
