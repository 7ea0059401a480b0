/*
 * Calls one Lua function held by this bridge and returns its result as a typed C# value. Each
 * method takes luaEnvLock, reads the raw state rawL, and lets pcall_prepare stage errorFuncRef and
 * luaReference and return a base index. It then pushes its arguments, runs PCall for one result,
 * converts the value at the base plus one, and cuts the stack back to just below the base. After
 * the first two methods they come in pairs: one takes an int and returns one record, and the next
 * takes nothing and returns a list of that record. The stack steps must stay in this order,
 * because each step reads positions that the step before it left.
 */
namespace XLua
{
    using BRIRINIA;
    using System;
    using System.Collections.Generic;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Takes no arguments, so nothing is pushed between staging and the call. The returned list
        /// is whatever the translator builds from the Lua value when asked for
        /// List&lt;DataRegister&gt;.
        /// </summary>
        public List<DataRegister> __Gen_Delegate_Imp2565()
        {
            // The lock makes calls on this environment's shared Lua state run one at a time. C#
            // locks are reentrant, so a Lua callback on the same thread that enters another bridge
            // method does not block on it.
            lock (this.luaEnv.luaEnvLock)
            {
                // The raw state pointer is read once and reused for every stack call below, so all
                // of them act on the same state.
                IntPtr l = this.luaEnv.rawL;
                // oldTop is the base for the rest of the method: the result is read just above it
                // and the stack is cut back to just below it. It must stay unchanged until the
                // end.
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                // The translator is only needed to convert values; here it reads the result after
                // PCall.
                ObjectTranslator translator = this.luaEnv.translator;
                // The counts must match the stack: 0 because nothing was pushed, and 1 because
                // exactly one value is read back afterwards.
                this.PCall(l, 0, 1, oldTop);
                // With oldTop at 3, the list is read from slot 4. The typeof argument and the cast
                // name the same type. Because List is a reference type, a null from GetObject
                // passes the cast and reaches the caller as null.
                List<DataRegister> result = (List<DataRegister>)translator.GetObject(l, oldTop + 1, typeof(List<DataRegister>));
                // Truncating to oldTop - 1 removes the base slot and everything above it, so with
                // oldTop at 3 only slots 1 and 2 remain. This runs after the conversion because
                // the result slot is gone afterwards.
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                // Returning from inside the lock block still releases the lock, since the lock
                // statement exits its monitor on every path out.
                return result;
            }
        }

        /// <summary>
        /// Passes two arguments, so PCall is told 2. p0 is pushed before p1, so the Lua function
        /// receives the int first and the object second.
        /// </summary>
        public string __Gen_Delegate_Imp2566(int p0, object p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // A 32-bit int is represented exactly as a Lua number, so no range check is needed
                // before the push.
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                // PushAny is used because p1 is typed object, so the kind of push cannot be fixed
                // at compile time.
                translator.PushAny(l, p1);
                // Two values were pushed and one is expected back. Adding or removing a push
                // without changing this count would shift which stack slots the call uses.
                this.PCall(l, 2, 1, oldTop);
                // Unlike the other methods, the result is read directly as a string by
                // lua_tostring rather than through the translator. It is already a managed string
                // before the next line pops its slot.
                string result = LuaDLL.Lua.lua_tostring(l, oldTop + 1);
                // With oldTop at 5, the string read from slot 6 stays in result while
                // lua_settop(l, 4) discards the slots it came from.
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up one DataResource by an int. p0 is the only argument, and the value is converted
        /// with the same type that the cast names.
        /// </summary>
        public DataResource __Gen_Delegate_Imp2567(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // p0 is the sole value pushed between pcall_prepare and PCall, which is why the
                // argument count passed next is 1.
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                // Keeping typeof and the cast on the same type is what lets one GetObject call
                // serve every record type in these methods.
                DataResource result = (DataResource)translator.GetObject(l, oldTop + 1, typeof(DataResource));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns the whole List&lt;DataResource&gt; from the Lua function with no arguments. It
        /// pairs with the int lookup above for the same record type.
        /// </summary>
        public List<DataResource> __Gen_Delegate_Imp2568()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                // The read position is oldTop + 1 in every method whatever the argument count.
                // With oldTop at 2, this reads slot 3, just as the one- and two-argument methods
                // do.
                List<DataResource> result = (List<DataResource>)translator.GetObject(l, oldTop + 1, typeof(List<DataResource>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataRoadfirst by int. It has the same one-argument shape as the DataResource
        /// method and differs only in the type requested and cast.
        /// </summary>
        public DataRoadfirst __Gen_Delegate_Imp2569(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // Only this push sits between pcall_prepare and PCall; adding a second push would
                // require raising the argument count to 2.
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataRoadfirst result = (DataRoadfirst)translator.GetObject(l, oldTop + 1, typeof(DataRoadfirst));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// List form for DataRoadfirst. Without arguments, PCall is told 0 and the result is again
        /// read from oldTop + 1.
        /// </summary>
        public List<DataRoadfirst> __Gen_Delegate_Imp2570()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataRoadfirst> result = (List<DataRoadfirst>)translator.GetObject(l, oldTop + 1, typeof(List<DataRoadfirst>));
                // lua_settop runs whatever value came back, so the stack ends at oldTop - 1 even
                // when the result is null.
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSacrifice by int p0, following the same steps as the other int lookups.
        /// </summary>
        public DataSacrifice __Gen_Delegate_Imp2571(int p0)
        {
            // Without this lock, two threads could push onto the one Lua stack at once, and each
            // could read the other's value as its result.
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                // Any mapping from p0 to a record happens inside the Lua function; the C# side
                // only converts what comes back.
                DataSacrifice result = (DataSacrifice)translator.GetObject(l, oldTop + 1, typeof(DataSacrifice));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns every DataSacrifice that the Lua function hands back as one list, taking no
        /// arguments.
        /// </summary>
        public List<DataSacrifice> __Gen_Delegate_Imp2572()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                // pcall_prepare is given errorFuncRef and luaReference on each call, so the
                // function is staged anew for every invocation rather than left on the stack
                // between calls.
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSacrifice> result = (List<DataSacrifice>)translator.GetObject(l, oldTop + 1, typeof(List<DataSacrifice>));
                // Each call ends with the stack at oldTop - 1, so repeated calls do not pile up
                // leftover values.
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSearch by int p0.
        /// </summary>
        public DataSearch __Gen_Delegate_Imp2573(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // The int is pushed with xlua_pushinteger rather than the translator, since a
                // plain int needs no object conversion.
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSearch result = (DataSearch)translator.GetObject(l, oldTop + 1, typeof(DataSearch));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns the List&lt;DataSearch&gt; produced by the Lua function.
        /// </summary>
        public List<DataSearch> __Gen_Delegate_Imp2574()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                // Asking the translator for the list type, not the element type, is what makes the
                // result a C# list here.
                List<DataSearch> result = (List<DataSearch>)translator.GetObject(l, oldTop + 1, typeof(List<DataSearch>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSelecthero by int p0.
        /// </summary>
        public DataSelecthero __Gen_Delegate_Imp2575(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                // One argument and one result; the same counts are used by every single-record
                // lookup in this class.
                this.PCall(l, 1, 1, oldTop);
                DataSelecthero result = (DataSelecthero)translator.GetObject(l, oldTop + 1, typeof(DataSelecthero));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSelecthero&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSelecthero> __Gen_Delegate_Imp2576()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSelecthero> result = (List<DataSelecthero>)translator.GetObject(l, oldTop + 1, typeof(List<DataSelecthero>));
                // The conversion on the previous line must finish before this trim, because the
                // trim drops the slot being read.
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSelling by int p0.
        /// </summary>
        public DataSelling __Gen_Delegate_Imp2577(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // p0 is passed unchanged; negative and zero values go to Lua like any other int.
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSelling result = (DataSelling)translator.GetObject(l, oldTop + 1, typeof(DataSelling));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSelling&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSelling> __Gen_Delegate_Imp2578()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSelling> result = (List<DataSelling>)translator.GetObject(l, oldTop + 1, typeof(List<DataSelling>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSevenload by int p0.
        /// </summary>
        public DataSevenload __Gen_Delegate_Imp2579(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                // The value comes from oldTop + 1 after the call, not from where p0 was pushed.
                DataSevenload result = (DataSevenload)translator.GetObject(l, oldTop + 1, typeof(DataSevenload));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSevenload&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSevenload> __Gen_Delegate_Imp2580()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSevenload> result = (List<DataSevenload>)translator.GetObject(l, oldTop + 1, typeof(List<DataSevenload>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSevenquest by int p0.
        /// </summary>
        public DataSevenquest __Gen_Delegate_Imp2581(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                // PCall receives oldTop, so the call works from the same base that the read and
                // trim use.
                this.PCall(l, 1, 1, oldTop);
                DataSevenquest result = (DataSevenquest)translator.GetObject(l, oldTop + 1, typeof(DataSevenquest));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSevenquest&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSevenquest> __Gen_Delegate_Imp2582()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSevenquest> result = (List<DataSevenquest>)translator.GetObject(l, oldTop + 1, typeof(List<DataSevenquest>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataShield by int p0.
        /// </summary>
        public DataShield __Gen_Delegate_Imp2583(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataShield result = (DataShield)translator.GetObject(l, oldTop + 1, typeof(DataShield));
                // Trimming happens inside the lock, so no other caller sees this call's values on
                // the stack.
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataShield&gt;, with no arguments pushed.
        /// </summary>
        public List<DataShield> __Gen_Delegate_Imp2584()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataShield> result = (List<DataShield>)translator.GetObject(l, oldTop + 1, typeof(List<DataShield>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataShop by int p0.
        /// </summary>
        public DataShop __Gen_Delegate_Imp2585(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                // The translator is the environment's own, so values are converted with the same
                // mappings used for pushing on this state.
                DataShop result = (DataShop)translator.GetObject(l, oldTop + 1, typeof(DataShop));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataShop&gt;, with no arguments pushed.
        /// </summary>
        public List<DataShop> __Gen_Delegate_Imp2586()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataShop> result = (List<DataShop>)translator.GetObject(l, oldTop + 1, typeof(List<DataShop>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSkillebuff by int p0.
        /// </summary>
        public DataSkillebuff __Gen_Delegate_Imp2587(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSkillebuff result = (DataSkillebuff)translator.GetObject(l, oldTop + 1, typeof(DataSkillebuff));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSkillebuff&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSkillebuff> __Gen_Delegate_Imp2588()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                // For this list result, changing the typeof argument alone would not change what
                // the caller receives, because the cast must change with it.
                List<DataSkillebuff> result = (List<DataSkillebuff>)translator.GetObject(l, oldTop + 1, typeof(List<DataSkillebuff>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSkilleffect by int p0.
        /// </summary>
        public DataSkilleffect __Gen_Delegate_Imp2589(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSkilleffect result = (DataSkilleffect)translator.GetObject(l, oldTop + 1, typeof(DataSkilleffect));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSkilleffect&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSkilleffect> __Gen_Delegate_Imp2590()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSkilleffect> result = (List<DataSkilleffect>)translator.GetObject(l, oldTop + 1, typeof(List<DataSkilleffect>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSkillshow by int p0.
        /// </summary>
        public DataSkillshow __Gen_Delegate_Imp2591(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSkillshow result = (DataSkillshow)translator.GetObject(l, oldTop + 1, typeof(DataSkillshow));
                // With oldTop at 7, lua_settop(l, 6) leaves slots 1 to 6 untouched.
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSkillshow&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSkillshow> __Gen_Delegate_Imp2592()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSkillshow> result = (List<DataSkillshow>)translator.GetObject(l, oldTop + 1, typeof(List<DataSkillshow>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSoldier by int p0.
        /// </summary>
        public DataSoldier __Gen_Delegate_Imp2593(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSoldier result = (DataSoldier)translator.GetObject(l, oldTop + 1, typeof(DataSoldier));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSoldier&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSoldier> __Gen_Delegate_Imp2594()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSoldier> result = (List<DataSoldier>)translator.GetObject(l, oldTop + 1, typeof(List<DataSoldier>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSoldieropen by int p0.
        /// </summary>
        public DataSoldieropen __Gen_Delegate_Imp2595(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSoldieropen result = (DataSoldieropen)translator.GetObject(l, oldTop + 1, typeof(DataSoldieropen));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSoldieropen&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSoldieropen> __Gen_Delegate_Imp2596()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSoldieropen> result = (List<DataSoldieropen>)translator.GetObject(l, oldTop + 1, typeof(List<DataSoldieropen>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSoldiertalent by int p0.
        /// </summary>
        public DataSoldiertalent __Gen_Delegate_Imp2597(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSoldiertalent result = (DataSoldiertalent)translator.GetObject(l, oldTop + 1, typeof(DataSoldiertalent));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSoldiertalent&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSoldiertalent> __Gen_Delegate_Imp2598()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSoldiertalent> result = (List<DataSoldiertalent>)translator.GetObject(l, oldTop + 1, typeof(List<DataSoldiertalent>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSoldiertrain by int p0.
        /// </summary>
        public DataSoldiertrain __Gen_Delegate_Imp2599(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSoldiertrain result = (DataSoldiertrain)translator.GetObject(l, oldTop + 1, typeof(DataSoldiertrain));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSoldiertrain&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSoldiertrain> __Gen_Delegate_Imp2600()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSoldiertrain> result = (List<DataSoldiertrain>)translator.GetObject(l, oldTop + 1, typeof(List<DataSoldiertrain>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataSpyrange by int p0.
        /// </summary>
        public DataSpyrange __Gen_Delegate_Imp2601(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataSpyrange result = (DataSpyrange)translator.GetObject(l, oldTop + 1, typeof(DataSpyrange));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataSpyrange&gt;, with no arguments pushed.
        /// </summary>
        public List<DataSpyrange> __Gen_Delegate_Imp2602()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataSpyrange> result = (List<DataSpyrange>)translator.GetObject(l, oldTop + 1, typeof(List<DataSpyrange>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataStore by int p0.
        /// </summary>
        public DataStore __Gen_Delegate_Imp2603(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataStore result = (DataStore)translator.GetObject(l, oldTop + 1, typeof(DataStore));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataStore&gt;, with no arguments pushed.
        /// </summary>
        public List<DataStore> __Gen_Delegate_Imp2604()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataStore> result = (List<DataStore>)translator.GetObject(l, oldTop + 1, typeof(List<DataStore>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataStoryquest by int p0.
        /// </summary>
        public DataStoryquest __Gen_Delegate_Imp2605(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataStoryquest result = (DataStoryquest)translator.GetObject(l, oldTop + 1, typeof(DataStoryquest));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataStoryquest&gt;, with no arguments pushed.
        /// </summary>
        public List<DataStoryquest> __Gen_Delegate_Imp2606()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataStoryquest> result = (List<DataStoryquest>)translator.GetObject(l, oldTop + 1, typeof(List<DataStoryquest>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Looks up a DataTalentboard by int p0.
        /// </summary>
        public DataTalentboard __Gen_Delegate_Imp2607(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(l, p0);
                this.PCall(l, 1, 1, oldTop);
                DataTalentboard result = (DataTalentboard)translator.GetObject(l, oldTop + 1, typeof(DataTalentboard));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List&lt;DataTalentboard&gt;, with no arguments pushed. Like every method here,
        /// it holds luaEnvLock from staging until the return.
        /// </summary>
        public List<DataTalentboard> __Gen_Delegate_Imp2608()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                IntPtr l = this.luaEnv.rawL;
                int oldTop = LuaDLL.Lua.pcall_prepare(l, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                this.PCall(l, 0, 1, oldTop);
                List<DataTalentboard> result = (List<DataTalentboard>)translator.GetObject(l, oldTop + 1, typeof(List<DataTalentboard>));
                LuaDLL.Lua.lua_settop(l, oldTop - 1);
                return result;
            }
        }
    }
}
