/*
 * Calls a Lua function held by this bridge from C# and hands its single result back as a typed C#
 * value. Every method follows the same sequence under luaEnv's lock: pcall_prepare puts the error
 * handler and the function on the raw Lua stack, PushAny adds the argument if there is one, PCall
 * runs the function, GetObject converts the result, and lua_settop trims the stack. Parameterless
 * methods return a Google.Protobuf MessageParser for a message type. One-argument methods take an
 * object and return a message instance, or in three cases a RepeatedField of message items. The
 * lock, the raw state, the translator, errorFuncRef and luaReference are shared by all of them,
 * and the steps only work in the order written.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Runs the Lua function with p0 as its only argument and returns its single result as a
        /// CEquip; p0 is typed object, so PushAny decides its Lua form from its runtime type.
        /// </summary>
        public Org.Star.Io.Protobuf.CEquip __Gen_Delegate_Imp1806(object p0)
        {
            // Each method takes this same luaEnvLock before touching rawL, so two threads never
            // interleave pushes and pops on the shared Lua stack; C# lock is re-entrant, so a Lua
            // callback into C# on the same thread can take it again.
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                // pcall_prepare pushes the handler named by errorFuncRef, then the function named
                // by luaReference, and returns the handler's index. Example: on an empty stack the
                // handler lands at 1, the function at 2, and errFunc is 1.
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The argument is pushed after the function, at errFunc + 2 (index 3 in the
                // example), which is where a Lua call takes its first argument from.
                translator.PushAny(_L, p0);
                
                // Passes one argument, asks for one result and names errFunc as the handler index;
                // the result is then read from the slot the function occupied.
                PCall(_L, 1, 1, errFunc);
                
                
                // errFunc + 1 is the function's former slot, index 2 in the example. GetObject is
                // given the target type, and the explicit cast throws InvalidCastException if the
                // converted value is some other type.
                Org.Star.Io.Protobuf.CEquip __gen_ret = (Org.Star.Io.Protobuf.CEquip)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CEquip));
                // Setting top to errFunc - 1 removes the handler and the result together, leaving
                // the stack as it was before pcall_prepare (empty in the example). It has to come
                // after GetObject, because the result is gone from the stack afterwards.
                LuaAPI.lua_settop(_L, errFunc - 1);
                // Returning inside the lock block still releases the lock on exit, and by then the
                // stack has already been trimmed.
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no argument and returns whatever the Lua function yields, converted to a
        /// MessageParser for CRemoveEquip.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRemoveEquip> __Gen_Delegate_Imp1807()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Zero arguments, so nothing is pushed between pcall_prepare and the call, and the
                // single result replaces the function directly above the handler.
                PCall(_L, 0, 1, errFunc);
                
                
                // With an empty stack on entry, errFunc is 1, so the parser is read from index 2
                // before the stack is trimmed back to 0.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRemoveEquip> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRemoveEquip>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRemoveEquip>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Follows the same one-argument sequence as the CEquip method; only the type handed to
        /// GetObject and to the cast changes, here CRemoveEquip.
        /// </summary>
        public Org.Star.Io.Protobuf.CRemoveEquip __Gen_Delegate_Imp1808(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // The typeof argument and the cast name the same type; if they were changed apart,
                // a value converted for one type could fail the cast to the other.
                Org.Star.Io.Protobuf.CRemoveEquip __gen_ret = (Org.Star.Io.Protobuf.CRemoveEquip)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CRemoveEquip));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CEquipUp; only the declared result type
        /// separates it from the other parameterless methods.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquipUp> __Gen_Delegate_Imp1809()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Argument count 0 and result count 1 must match what is pushed and what is read:
                // pushing nothing and then reading one slot at errFunc + 1 relies on exactly these
                // counts.
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquipUp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquipUp>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquipUp>));
                // Restores the stack height that existed before pcall_prepare, so repeated calls
                // do not leave handlers or results piling up on the shared stack.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CEquipUp; p0 is passed straight to PushAny with no null
        /// check, so a null p0 reaches the Lua function as whatever PushAny pushes for null.
        /// </summary>
        public Org.Star.Io.Protobuf.CEquipUp __Gen_Delegate_Imp1810(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                // One argument in and one result out; PCall receives errFunc so it knows where the
                // handler sits below the function.
                PCall(_L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CEquipUp __gen_ret = (Org.Star.Io.Protobuf.CEquipUp)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CEquipUp));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CFavorUp, with the same stack layout as
        /// the other no-argument methods.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFavorUp> __Gen_Delegate_Imp1811()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFavorUp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFavorUp>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFavorUp>));
                // Trimming is relative to errFunc, not to zero: with two values already on the
                // stack, errFunc is 3, the result is at 4, and top returns to 2, so anything below
                // is kept.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CFavorUp; the argument slot is errFunc + 2 and the result
        /// slot errFunc + 1.
        /// </summary>
        public Org.Star.Io.Protobuf.CFavorUp __Gen_Delegate_Imp1812(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // The result is converted while still on the stack; the return value is held in
                // __gen_ret so the stack can be trimmed before returning.
                Org.Star.Io.Protobuf.CFavorUp __gen_ret = (Org.Star.Io.Protobuf.CFavorUp)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CFavorUp));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CTalent.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalent> __Gen_Delegate_Imp1813()
        {
            lock (luaEnv.luaEnvLock)
            {
                // rawL and translator are read from luaEnv only after the lock is held, so the
                // same environment's state is used for the whole call.
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalent> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalent>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalent>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CTalent, same push, call, read and trim order as its
        /// neighbours.
        /// </summary>
        public Org.Star.Io.Protobuf.CTalent __Gen_Delegate_Imp1814(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // Pushing p0 must happen after pcall_prepare; pushed earlier, it would sit below
                // the function and the call would not receive it as its argument.
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CTalent __gen_ret = (Org.Star.Io.Protobuf.CTalent)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CTalent));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CTalentUp.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalentUp> __Gen_Delegate_Imp1815()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalentUp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalentUp>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTalentUp>));
                // Dropping to errFunc - 1 rather than errFunc also removes the handler that
                // pcall_prepare pushed, not just the result.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CTalentUp.
        /// </summary>
        public Org.Star.Io.Protobuf.CTalentUp __Gen_Delegate_Imp1816(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Reads index errFunc + 1 because one result was requested; asking for more
                // results would place further values above it that this read ignores.
                Org.Star.Io.Protobuf.CTalentUp __gen_ret = (Org.Star.Io.Protobuf.CTalentUp)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CTalentUp));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CResetHeroTalent.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetHeroTalent> __Gen_Delegate_Imp1817()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // No argument push precedes this call, so the Lua function receives zero
                // parameters.
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetHeroTalent> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetHeroTalent>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetHeroTalent>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CResetHeroTalent.
        /// </summary>
        public Org.Star.Io.Protobuf.CResetHeroTalent __Gen_Delegate_Imp1818(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CResetHeroTalent __gen_ret = (Org.Star.Io.Protobuf.CResetHeroTalent)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CResetHeroTalent));
                // Trims the stack only after conversion succeeds; if the cast throws, this line is
                // skipped while the lock is still released as the exception leaves the block.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CChangeEquip.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeEquip> __Gen_Delegate_Imp1819()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeEquip> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeEquip>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChangeEquip>));
                // Leaves the stack at its height from before this method's pushes, keeping the
                // shared stack balanced for the next caller holding the lock.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CChangeEquip.
        /// </summary>
        public Org.Star.Io.Protobuf.CChangeEquip __Gen_Delegate_Imp1820(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Converted with CChangeEquip as the requested type, matching the method's return
                // type.
                Org.Star.Io.Protobuf.CChangeEquip __gen_ret = (Org.Star.Io.Protobuf.CChangeEquip)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CChangeEquip));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CHeroEat.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroEat> __Gen_Delegate_Imp1821()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                // Result read at errFunc + 1: index 2 when the stack was empty on entry.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroEat> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroEat>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroEat>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CHeroEat.
        /// </summary>
        public Org.Star.Io.Protobuf.CHeroEat __Gen_Delegate_Imp1822(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                // Example layout with an empty stack on entry: handler 1, function 2, p0 3 before
                // the call; handler 1 and result 2 after it.
                PCall(_L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CHeroEat __gen_ret = (Org.Star.Io.Protobuf.CHeroEat)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CHeroEat));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CTreatment.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatment> __Gen_Delegate_Imp1823()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatment> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatment>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatment>));
                // Pops back to the pre-call height, here errFunc - 1.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CTreatment.
        /// </summary>
        public Org.Star.Io.Protobuf.CTreatment __Gen_Delegate_Imp1824(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Conversion target and cast both name CTreatment.
                Org.Star.Io.Protobuf.CTreatment __gen_ret = (Org.Star.Io.Protobuf.CTreatment)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CTreatment));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CTreatmentAll.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatmentAll> __Gen_Delegate_Imp1825()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Zero arguments and one expected result, as in every parameterless method here.
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatmentAll> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatmentAll>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTreatmentAll>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CTreatmentAll.
        /// </summary>
        public Org.Star.Io.Protobuf.CTreatmentAll __Gen_Delegate_Imp1826(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Reads the single result from the function's former slot before the stack is
                // trimmed.
                Org.Star.Io.Protobuf.CTreatmentAll __gen_ret = (Org.Star.Io.Protobuf.CTreatmentAll)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CTreatmentAll));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CClearHurt.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClearHurt> __Gen_Delegate_Imp1827()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClearHurt> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClearHurt>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CClearHurt>));
                // Removes the handler and result so the shared stack is back to its entry height.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CClearHurt.
        /// </summary>
        public Org.Star.Io.Protobuf.CClearHurt __Gen_Delegate_Imp1828(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // p0 goes above the function at errFunc + 2.
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CClearHurt __gen_ret = (Org.Star.Io.Protobuf.CClearHurt)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CClearHurt));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CLogin.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogin> __Gen_Delegate_Imp1829()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                // GetObject converts the value at errFunc + 1 to the parser type; the cast then
                // checks it.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogin> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogin>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogin>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CLogin.
        /// </summary>
        public Org.Star.Io.Protobuf.CLogin __Gen_Delegate_Imp1830(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CLogin __gen_ret = (Org.Star.Io.Protobuf.CLogin)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CLogin));
                // Stack trimmed to errFunc - 1 after the result is held in __gen_ret.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for RoleRes.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleRes> __Gen_Delegate_Imp1831()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Same zero-argument, one-result call as the other parser methods.
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleRes> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleRes>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RoleRes>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning RoleRes.
        /// </summary>
        public Org.Star.Io.Protobuf.RoleRes __Gen_Delegate_Imp1832(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Converted with RoleRes as the requested type.
                Org.Star.Io.Protobuf.RoleRes __gen_ret = (Org.Star.Io.Protobuf.RoleRes)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.RoleRes));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for SLogin.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SLogin> __Gen_Delegate_Imp1833()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SLogin> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SLogin>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SLogin>));
                // Restores the stack height from before pcall_prepare.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning SLogin.
        /// </summary>
        public Org.Star.Io.Protobuf.SLogin __Gen_Delegate_Imp1834(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Result taken from errFunc + 1, the slot the function held before the call.
                Org.Star.Io.Protobuf.SLogin __gen_ret = (Org.Star.Io.Protobuf.SLogin)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SLogin));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Unlike the message-returning methods, returns a RepeatedField of DiffMail items; the
        /// whole collection comes from the one Lua result, converted by a single GetObject call.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMail> __Gen_Delegate_Imp1835(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // GetObject is asked for the RepeatedField type itself, not the item type, and the
                // cast must match that collection type.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMail> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMail>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMail>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same collection-returning sequence as the DiffMail method, here for DiffBattleReportMail
        /// items.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleReportMail> __Gen_Delegate_Imp1836(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // The single result slot holds the whole collection; no per-item reads are made
                // from the stack.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleReportMail> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleReportMail>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleReportMail>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Third collection-returning method, for DiffRecordMail items, using the same one-argument
        /// stack layout.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordMail> __Gen_Delegate_Imp1837(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordMail> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordMail>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordMail>));
                // Trims the stack after the collection has been converted and held in __gen_ret.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CHeart.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeart> __Gen_Delegate_Imp1838()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                // Parser read from errFunc + 1 and cast to its declared type.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeart> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeart>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeart>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CHeart.
        /// </summary>
        public Org.Star.Io.Protobuf.CHeart __Gen_Delegate_Imp1839(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CHeart __gen_ret = (Org.Star.Io.Protobuf.CHeart)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CHeart));
                // Returns the stack to its entry height before the value is returned.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for SHeart.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SHeart> __Gen_Delegate_Imp1840()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Calls with zero arguments and one expected result.
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SHeart> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SHeart>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SHeart>));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning SHeart.
        /// </summary>
        public Org.Star.Io.Protobuf.SHeart __Gen_Delegate_Imp1841(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Converted with SHeart as the requested type.
                Org.Star.Io.Protobuf.SHeart __gen_ret = (Org.Star.Io.Protobuf.SHeart)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SHeart));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for CLogout.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogout> __Gen_Delegate_Imp1842()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogout> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogout>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CLogout>));
                // Handler and result removed together by trimming to errFunc - 1.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form returning CLogout.
        /// </summary>
        public Org.Star.Io.Protobuf.CLogout __Gen_Delegate_Imp1843(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(_L, p0);
                
                PCall(_L, 1, 1, errFunc);
                
                
                // Result converted from the function's former slot at errFunc + 1.
                Org.Star.Io.Protobuf.CLogout __gen_ret = (Org.Star.Io.Protobuf.CLogout)translator.GetObject(_L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CLogout));
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form returning a MessageParser for SError, using the same sequence as
        /// every other parameterless method here.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SError> __Gen_Delegate_Imp1844()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(_L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                PCall(_L, 0, 1, errFunc);
                
                
                // Read at errFunc + 1 before trimming, as in every method here.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SError> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SError>)translator.GetObject(_L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SError>));
                // Leaves the stack as it was before this call's pushes.
                LuaAPI.lua_settop(_L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
