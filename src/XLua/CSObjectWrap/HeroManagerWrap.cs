/*
 * Exposes HeroManager to Lua through xLua. Each static function here is a Lua-callable C function:
 * it finds the ObjectTranslator for the Lua state, reads the receiver from stack slot 1 and any
 * arguments from slot 2 onward, calls the matching HeroManager member, and pushes at most one
 * result back. __Register binds these functions by name into the instance method, getter and
 * setter tables and into the class table, and Lua sees the names once it has run for a state. The
 * wrapper keeps no state of its own; all state lives on the HeroManager object being called. Each
 * callback turns a C# exception into a Lua error instead of letting it escape into native code.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks plus __Register, so it is never instantiated. Every callback
    /// takes the raw Lua state and returns the count of values it pushed, which Lua takes from the
    /// top of the stack as the call's results.
    /// </summary>
    public class HeroManagerWrap 
    {
		/// <summary>
		/// Lua-side constructor for HeroManager, passed as the creator to BeginClassRegister at the
		/// bottom. It proceeds only when the stack holds exactly one value. In that case it builds
		/// a HeroManager with its parameterless constructor, pushes it and returns one result. Any
		/// other stack size skips the if and reaches the invalid-arguments error, so a call that
		/// leaves three values on the stack fails rather than ignoring the extras.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                // Looks up the translator bound to this Lua state. It is fetched inside the try,
                // so a failed lookup is also reported as a Lua error.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A count of exactly one means no constructor arguments were passed beyond the
                // single slot that is always present here; HeroManager offers no other constructor
                // to this wrapper.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // The new object is handed to the translator, which gives Lua a value
                    // referring to it; returning 1 tells Lua that this single pushed value is the
                    // result.
                    translator.Push(L, new HeroManager());
                    return 1;
                }
                
            } 
            catch(System.Exception e) 
            {
                // An exception from the constructor or from Push becomes a Lua error whose text is
                // the prefix followed by the exception's ToString output, which includes type,
                // message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the stack size is not 1. luaL_error raises a Lua error and does
            // not return normally, so the int it yields only satisfies the C# signature.
            return LuaAPI.luaL_error(L, "invalid arguments to HeroManager constructor!");
        }
        
        /// <summary>
        /// Wraps AddFightPowerRecordByHeroID for Lua calls of the form
        /// obj:AddFightPowerRecordByHeroID(heroId, power), where colon syntax places obj in slot 1.
        /// Slots 2 and 3 are read as ints in that order, so swapping the Lua arguments swaps heroId
        /// and power with no error. Nothing is pushed and 0 is returned, so the Lua call yields no
        /// value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddFightPowerRecordByHeroID(RealStatePtr L)
        {
            try
            {
                // The translator owns the mapping between Lua values and C# objects that
                // FastGetCSObj and Push rely on; each callback fetches it afresh for its own
                // state.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // If slot 1 holds a C# object of another type, the cast throws
                // InvalidCastException. A null result casts without error and then fails at the
                // call below with NullReferenceException. The handler catches both.
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _heroId = LuaAPI.xlua_tointeger(L, 2);
                // Both ints are read before the call, so the wrapper applies no range check; any
                // limits on heroId or power belong to HeroManager.
                int _power = LuaAPI.xlua_tointeger(L, 3);
                
                // Add and Set take the same two ints; this line is the only point where the two
                // wrappers differ.
                gen_to_be_invoked.AddFightPowerRecordByHeroID( _heroId, _power );
                
                
                
                // Zero results: a Lua caller writing local r = obj:AddFightPowerRecordByHeroID(1,
                // 2) gets nil in r.
                return 0;
            } catch(System.Exception gen_e) {
                // The Lua error text carries the full exception ToString output, so the Lua side
                // sees the C# stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as the Add wrapper: receiver, then heroId and power as ints, and no return
        /// value. The call target is SetFightPowerRecordByHeroID instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetFightPowerRecordByHeroID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _heroId = LuaAPI.xlua_tointeger(L, 2);
                // power comes from slot 3; a Lua call that passes only heroId leaves slot 3 empty,
                // and what xlua_tointeger yields for that is decided by xLua, not checked here.
                int _power = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.SetFightPowerRecordByHeroID( _heroId, _power );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads only heroId from slot 2, calls the getter and pushes its int result, returning 1.
        /// Extra Lua arguments stay below the pushed integer and are not returned, since Lua takes
        /// only the top value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFightPowerRecordByHeroID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // A single argument here, unlike Add and Set; passing a power value as well is
                // harmless because slot 3 is never read.
                int _heroId = LuaAPI.xlua_tointeger(L, 2);
                
                int gen_ret = gen_to_be_invoked.GetFightPowerRecordByHeroID( _heroId );
                // Pushed only after the call completes, so if GetFightPowerRecordByHeroID throws,
                // nothing is pushed and the catch raises the error instead.
                LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the parameterless UpdataHeroSoldierLev. Only the receiver is read, so any Lua
        /// arguments after it are ignored, and 0 results are returned. The Lua name keeps this
        /// exact spelling.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdataHeroSoldierLev(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.UpdataHeroSoldierLev(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless call with no result, invoked from Lua as obj:PropNumHandler(). Calling it
        /// with a dot instead of a colon leaves slot 1 without the receiver, which this wrapper
        /// does not check before the cast and call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PropNumHandler(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.PropNumHandler(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns the HeroData for an int id. The result is a C# object, so it goes through
        /// translator.Push rather than a primitive push, and the wrapper returns one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHeroData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The id is the only argument; the wrapper does not test whether a hero with that
                // id exists.
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                HeroData gen_ret = gen_to_be_invoked.GetHeroData( _id );
                // Whatever GetHeroData returns, including null, is passed straight to Push without
                // inspection.
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same lookup pattern as GetHeroData but for MachineData: int id from slot 2, object
        /// result pushed through the translator, one result returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMachineData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                MachineData gen_ret = gen_to_be_invoked.GetMachineData( _id );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Looks up an EquipData by a bag id read as an int from slot 2. GetIndexEquipData further
        /// down takes an index instead; both return EquipData and treat their int the same way, so
        /// passing the wrong kind of number is not detected here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetBagIDEquipData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _bagId = LuaAPI.xlua_tointeger(L, 2);
                
                EquipData gen_ret = gen_to_be_invoked.GetBagIDEquipData( _bagId );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a protobuf SDiff message from slot 2 and returns nothing. GetObject converts the
        /// Lua value to that type and the cast checks it; if the conversion yields null, the cast
        /// passes and ReceiveEquipData receives null unchecked.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReceiveEquipData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // Converting with an explicit target type lets the translator know which C# type
                // is wanted; a mismatched object surfaces as an exception that the catch turns
                // into a Lua error.
                Org.Star.Io.Protobuf.SDiff _msg = (Org.Star.Io.Protobuf.SDiff)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SDiff));
                
                gen_to_be_invoked.ReceiveEquipData( _msg );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two arguments of different kinds: an int bag id in slot 2 and a DiffEquip message in
        /// slot 3. Both are read before the call, so a bad value in slot 3 fails before
        /// FillOneEquipData runs and this call leaves HeroManager untouched.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FillOneEquipData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _bagId = LuaAPI.xlua_tointeger(L, 2);
                // The message is converted only after the bag id has been read; reading the int
                // cannot change the stack, so the order of these two reads has no effect on either
                // value.
                Org.Star.Io.Protobuf.DiffEquip _data = (Org.Star.Io.Protobuf.DiffEquip)translator.GetObject(L, 3, typeof(Org.Star.Io.Protobuf.DiffEquip));
                
                gen_to_be_invoked.FillOneEquipData( _bagId, _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless, no result. Lua calls it as obj:EquipClassification(); any extra arguments
        /// are ignored because only slot 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EquipClassification(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.EquipClassification(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns the EquipData at an int index from slot 2 through the translator, with one
        /// result. The wrapper does no bounds check, so an index that HeroManager rejects surfaces
        /// as the C# exception turned into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetIndexEquipData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _index = LuaAPI.xlua_tointeger(L, 2);
                
                EquipData gen_ret = gen_to_be_invoked.GetIndexEquipData( _index );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same argument handling as ReceiveEquipData: one SDiff from slot 2, passed on unchecked,
        /// nothing returned. The Lua name keeps the spelling ReciveHeroData, and Lua lookups match
        /// names exactly.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReciveHeroData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                Org.Star.Io.Protobuf.SDiff _msg = (Org.Star.Io.Protobuf.SDiff)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SDiff));
                
                gen_to_be_invoked.ReciveHeroData( _msg );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes a HeroData in slot 2 and reports the answer as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsSummonHero(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The HeroData argument is usually an object Lua obtained earlier from one of the
                // HeroData-returning wrappers; GetObject hands it back as the same C# type.
                HeroData _one = (HeroData)translator.GetObject(L, 2, typeof(HeroData));
                
                bool gen_ret = gen_to_be_invoked.IsSummonHero( _one );
                // lua_pushboolean gives Lua a real true or false value, so Lua code can test it
                // directly in an if.
                LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Widest signature here: DiffAddition in slot 2, HeroData in slot 3, MachineData in slot
        /// 4, called as obj:InitAddition(data, hero, machine). All three are converted before the
        /// call, so a type mismatch in any slot aborts before InitAddition runs.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitAddition(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // Each of the three conversions is independent; a null from any of them passes its
                // cast and reaches InitAddition as null.
                Org.Star.Io.Protobuf.DiffAddition _data = (Org.Star.Io.Protobuf.DiffAddition)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffAddition));
                HeroData _hero = (HeroData)translator.GetObject(L, 3, typeof(HeroData));
                MachineData _machine = (MachineData)translator.GetObject(L, 4, typeof(MachineData));
                
                gen_to_be_invoked.InitAddition( _data, _hero, _machine );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes an int id from slot 2 to OpenMachineByID and returns nothing; the wrapper neither
        /// checks the id nor reports whether anything was opened.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenMachineByID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                gen_to_be_invoked.OpenMachineByID( _id );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Mirrors FillOneEquipData, except that the int in slot 2 is an index rather than a bag id
        /// and the message in slot 3 is a DiffMachine. Both are read before the call, so a
        /// conversion failure leaves HeroManager untouched.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FillOneMachineData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _index = LuaAPI.xlua_tointeger(L, 2);
                Org.Star.Io.Protobuf.DiffMachine _data = (Org.Star.Io.Protobuf.DiffMachine)translator.GetObject(L, 3, typeof(Org.Star.Io.Protobuf.DiffMachine));
                
                gen_to_be_invoked.FillOneMachineData( _index, _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Expects a Google.Protobuf MapField keyed by int with DiffMachineAdd values in slot 2 and
        /// returns nothing. A plain Lua table is a different kind of value; whether GetObject can
        /// turn one into a MapField is up to the translator, and a failed conversion or cast ends
        /// in the Lua error path.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MachineAdd(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The full generic type is spelled out both for the conversion target and for the
                // cast, so the two must stay identical if the parameter type of MachineAdd
                // changes.
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachineAdd> _item = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachineAdd>)translator.GetObject(L, 2, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffMachineAdd>));
                
                gen_to_be_invoked.MachineAdd( _item );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an int id and returns a TributeData object, not a plain number, through Push; Lua
        /// callers get one object value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTributeNum(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                TributeData gen_ret = gen_to_be_invoked.GetTributeNum( _id );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless query: no arguments beyond the receiver, one HeroData result pushed
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCurHeroData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                HeroData gen_ret = gen_to_be_invoked.GetCurHeroData(  );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless query returning a TalentData object as the single Lua result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetTalentData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                TalentData gen_ret = gen_to_be_invoked.GetTalentData(  );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an int chooseType from slot 2 and pushes the Dictionary&lt;int, HeroData&gt; that
        /// GetCurHeroTypeList returns as a single Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCurHeroTypeList(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _chooseType = LuaAPI.xlua_tointeger(L, 2);
                
                // The dictionary goes to Push as one object; the wrapper does not copy its entries
                // or turn them into separate Lua values.
                System.Collections.Generic.Dictionary<int, HeroData> gen_ret = gen_to_be_invoked.GetCurHeroTypeList( _chooseType );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the same int chooseType as GetCurHeroTypeList but returns a List of
        /// KeyValuePair&lt;int, HeroData&gt;. A List keeps its element order, so the order
        /// GetHeroListByTypeWithSort produces is the order the List holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHeroListByTypeWithSort(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _chooseType = LuaAPI.xlua_tointeger(L, 2);
                
                // One pushed object, as with the dictionary above; each KeyValuePair inside is a
                // struct holding an int key and a HeroData value.
                System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, HeroData>> gen_ret = gen_to_be_invoked.GetHeroListByTypeWithSort( _chooseType );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless, no result; Lua calls it as obj:CaculateHaveCancall(). The IsHaveCanCall
        /// property registered below is a separate member that Lua can read and write on its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CaculateHaveCancall(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.CaculateHaveCancall(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns the HeroData at an int index from slot 2; no bounds check happens in the
        /// wrapper, so out-of-range handling is whatever GetIndexHeroData does.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetIndexHeroData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _index = LuaAPI.xlua_tointeger(L, 2);
                
                HeroData gen_ret = gen_to_be_invoked.GetIndexHeroData( _index );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as GetIndexHeroData (int index in, HeroData out), calling
        /// GetIndexHaveHeroData instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetIndexHaveHeroData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _index = LuaAPI.xlua_tointeger(L, 2);
                
                HeroData gen_ret = gen_to_be_invoked.GetIndexHaveHeroData( _index );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an int id and pushes the int that GetIDHaveHeroDataIndex returns; whatever value
        /// it yields for an id it does not hold is passed through unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetIDHaveHeroDataIndex(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                int gen_ret = gen_to_be_invoked.GetIDHaveHeroDataIndex( _id );
                LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same signature as GetHeroData, int in and HeroData out; the wrapper treats both
        /// identically, so any difference in behaviour lies inside HeroManager.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHeroDataByID(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);
                
                HeroData gen_ret = gen_to_be_invoked.GetHeroDataByID( _id );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the int from slot 2, named needExp, to HeroExpByLev and pushes its int result.
        /// The wrapper only passes the number through, so what the value means is defined by
        /// HeroExpByLev.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HeroExpByLev(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _needExp = LuaAPI.xlua_tointeger(L, 2);
                
                int gen_ret = gen_to_be_invoked.HeroExpByLev( _needExp );
                LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as a plain action with 0 results, so local x = obj:GetHeroHaveList() in Lua
        /// leaves x nil; any list it builds has to be read from Lua through the getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHeroHaveList(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.GetHeroHaveList(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless, no result. Lua calls it as obj:ClearData().
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.ClearData(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless query that pushes a Lua boolean and returns one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RedEquipByHero(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                bool gen_ret = gen_to_be_invoked.RedEquipByHero(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads an int type from slot 2 and pushes the boolean result of FindEquipTypeByHero.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FindEquipTypeByHero(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                int _type = LuaAPI.xlua_tointeger(L, 2);
                
                bool gen_ret = gen_to_be_invoked.FindEquipTypeByHero( _type );
                LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Registered under the lower-case-first name isHeroEatLvIsMax; Lua lookups are
        /// case-sensitive, so IsHeroEatLvIsMax would not find it. Takes a HeroData from slot 2 and
        /// pushes a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_isHeroEatLvIsMax(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                HeroData _one = (HeroData)translator.GetObject(L, 2, typeof(HeroData));
                
                bool gen_ret = gen_to_be_invoked.isHeroEatLvIsMax( _one );
                LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Parameterless query pushing a boolean, same shape as RedEquipByHero.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RedHeroEatByHero(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                
                bool gen_ret = gen_to_be_invoked.RedHeroEatByHero(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Wraps the static HeroManager.Destroy. It is registered in the class table rather than
        /// the instance method table, so Lua calls it on the class, not on an instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Destroy_xlua_st_(RealStatePtr L)
        {
            try {
                
			    
                
                // No translator lookup and no receiver are needed for a static call, and no
                // argument is read, so any values passed from Lua are ignored.
                HeroManager.Destroy(  );
                
                
                
                // Zero results, like the instance actions above.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Getter registered under GETTER_IDX: reading obj.m_allHeroTypeList in Lua runs this with
        /// the object in slot 1 and pushes the field's current value through the translator. No
        /// setter is registered for this name, so Lua can read the member but not assign it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_allHeroTypeList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The field is read at the moment of access, so each Lua read sees the value the
                // field holds at that time.
                translator.Push(L, gen_to_be_invoked.m_allHeroTypeList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Placed after the try so only the success path returns one result; the catch path has
            // already raised the Lua error.
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua like m_allHeroTypeList: a getter but no setter is registered for
        /// m_allMachineTypeList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_allMachineTypeList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_allMachineTypeList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the bool IsHaveCanCall and pushes it as a Lua boolean; a setter for it is
        /// registered further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsHaveCanCall(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // A primitive push is used here, not translator.Push, because the member is a
                // plain bool.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsHaveCanCall);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_allHeroTypeList1, pushed through the translator; unlike m_allHeroTypeList
        /// it also has a setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_allHeroTypeList1(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_allHeroTypeList1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_curHeroTypeList, pushed through the translator; writable through its setter
        /// below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_curHeroTypeList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_curHeroTypeList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_curHeroHaveList, pushed through the translator; writable through its setter
        /// below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_curHeroHaveList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_curHeroHaveList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for m_allMachineTypeList1; unlike m_allMachineTypeList it also has a setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_allMachineTypeList1(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_allMachineTypeList1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for the int m_curHeroID, pushed with xlua_pushinteger so Lua receives a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_curHeroID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The current id is read at the moment of access; a Lua write through the setter
                // below is visible to the next read.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_curHeroID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for prop_data, a dictionary keyed by int with itemInfo values, pushed through the
        /// translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_prop_data(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.prop_data);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for the int m_equipType, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_equipType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_equipType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for equip_data, a dictionary keyed by int with EquipData values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_equip_data(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.equip_data);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for cur_equip_data, which has the same dictionary type as equip_data but is a
        /// separate field, so replacing one from Lua does not affect the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cur_equip_data(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.cur_equip_data);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for the int m_talentIndex, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_talentIndex(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_talentIndex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for the bool m_equipTypeByed, pushed as a Lua boolean; the name is registered
        /// exactly as spelled.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_equipTypeByed(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_equipTypeByed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for the int m_equipBtnType, the last of the fifteen getters registered below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_equipBtnType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_equipBtnType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter for IsHaveCanCall: the Lua assignment obj.IsHaveCanCall = v arrives with the
        /// object in slot 1 and v in slot 2. lua_toboolean follows Lua truthiness, so only nil and
        /// false give false; assigning 0, for example, sets it to true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsHaveCanCall(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The value is assigned directly; the wrapper triggers nothing else when the flag
                // changes.
                gen_to_be_invoked.IsHaveCanCall = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because a Lua assignment produces no value.
            return 0;
        }
        
        /// <summary>
        /// Setter for m_allHeroTypeList1: slot 2 is converted to Dictionary&lt;int, HeroData&gt;
        /// and assigned. This replaces the field with the converted object and does not merge
        /// entries into the existing dictionary.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_allHeroTypeList1(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // A value that does not convert to this dictionary type throws at the cast and the
                // field keeps its old value, since the assignment never happens.
                gen_to_be_invoked.m_allHeroTypeList1 = (System.Collections.Generic.Dictionary<int, HeroData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_curHeroTypeList, replacing the whole dictionary with the converted slot 2
        /// value in the same way as the setter above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_curHeroTypeList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_curHeroTypeList = (System.Collections.Generic.Dictionary<int, HeroData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_curHeroHaveList, same replace-not-merge behaviour for a Dictionary&lt;int,
        /// HeroData&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_curHeroHaveList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_curHeroHaveList = (System.Collections.Generic.Dictionary<int, HeroData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for m_allMachineTypeList1, taking a Dictionary&lt;int, MachineData&gt;; it has no
        /// effect on the read-only m_allMachineTypeList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_allMachineTypeList1(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_allMachineTypeList1 = (System.Collections.Generic.Dictionary<int, MachineData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, MachineData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for the int m_curHeroID, read from slot 2 with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_curHeroID(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The id is stored without validation, so a later call that depends on it, such as
                // GetCurHeroData, meets whatever number Lua assigned.
                gen_to_be_invoked.m_curHeroID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for prop_data, replacing the dictionary of itemInfo values with the converted
        /// slot 2 object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_prop_data(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // The type in typeof must match the cast and the field type exactly; a mismatch
                // here would surface as an exception only when Lua assigns.
                gen_to_be_invoked.prop_data = (System.Collections.Generic.Dictionary<int,itemInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,itemInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for the int m_equipType.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_equipType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_equipType = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for equip_data, replacing the Dictionary&lt;int, EquipData&gt; reference.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_equip_data(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.equip_data = (System.Collections.Generic.Dictionary<int,EquipData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,EquipData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for cur_equip_data; same type as equip_data but a separate field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cur_equip_data(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cur_equip_data = (System.Collections.Generic.Dictionary<int,EquipData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,EquipData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for the int m_talentIndex, stored without range checks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_talentIndex(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_talentIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for the bool m_equipTypeByed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_equipTypeByed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness like the IsHaveCanCall setter: only nil and false store
                // false.
                gen_to_be_invoked.m_equipTypeByed = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for the int m_equipBtnType, the last of the thirteen setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_equipBtnType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				HeroManager gen_to_be_invoked = (HeroManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_equipBtnType = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Binds every callback above into the Lua state. The instance block registers methods,
        /// getters and setters between BeginObjectRegister and EndObjectRegister. The class block
        /// then registers the creator, the static Destroy and one constant between
        /// BeginClassRegister and EndClassRegister. A new HeroManager member reaches Lua only if it
        /// is added both as a callback and as a registration here.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
		    // The same translator that each callback later finds is passed to the registration
		    // helpers.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All registrations below are keyed on this type, which ties the tables being filled
			// to HeroManager.
			System.Type type = typeof(HeroManager);
			// The 35, 15 and 13 equal the counts of method, getter and setter registrations that
			// follow; adding or removing a registration means updating the matching number.
			Utils.BeginObjectRegister(type, L, translator, 0, 35, 15, 13, -1);
			
			
			// Method names are registered exactly as HeroManager spells them, and Lua code must
			// use those names verbatim.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddFightPowerRecordByHeroID", _m_AddFightPowerRecordByHeroID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFightPowerRecordByHeroID", _m_SetFightPowerRecordByHeroID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFightPowerRecordByHeroID", _m_GetFightPowerRecordByHeroID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdataHeroSoldierLev", _m_UpdataHeroSoldierLev);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PropNumHandler", _m_PropNumHandler);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroData", _m_GetHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMachineData", _m_GetMachineData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBagIDEquipData", _m_GetBagIDEquipData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveEquipData", _m_ReceiveEquipData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FillOneEquipData", _m_FillOneEquipData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EquipClassification", _m_EquipClassification);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIndexEquipData", _m_GetIndexEquipData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReciveHeroData", _m_ReciveHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsSummonHero", _m_IsSummonHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitAddition", _m_InitAddition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenMachineByID", _m_OpenMachineByID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FillOneMachineData", _m_FillOneMachineData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MachineAdd", _m_MachineAdd);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTributeNum", _m_GetTributeNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurHeroData", _m_GetCurHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetTalentData", _m_GetTalentData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCurHeroTypeList", _m_GetCurHeroTypeList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroListByTypeWithSort", _m_GetHeroListByTypeWithSort);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CaculateHaveCancall", _m_CaculateHaveCancall);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIndexHeroData", _m_GetIndexHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIndexHaveHeroData", _m_GetIndexHaveHeroData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIDHaveHeroDataIndex", _m_GetIDHaveHeroDataIndex);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroDataByID", _m_GetHeroDataByID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HeroExpByLev", _m_HeroExpByLev);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHeroHaveList", _m_GetHeroHaveList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearData", _m_ClearData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RedEquipByHero", _m_RedEquipByHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindEquipTypeByHero", _m_FindEquipTypeByHero);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "isHeroEatLvIsMax", _m_isHeroEatLvIsMax);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RedHeroEatByHero", _m_RedHeroEatByHero);
			
			
			// Fifteen getters follow; m_allHeroTypeList and m_allMachineTypeList appear here but
			// not among the setters, which keeps them read-only from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_allHeroTypeList", _g_get_m_allHeroTypeList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_allMachineTypeList", _g_get_m_allMachineTypeList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsHaveCanCall", _g_get_IsHaveCanCall);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_allHeroTypeList1", _g_get_m_allHeroTypeList1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_curHeroTypeList", _g_get_m_curHeroTypeList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_curHeroHaveList", _g_get_m_curHeroHaveList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_allMachineTypeList1", _g_get_m_allMachineTypeList1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_curHeroID", _g_get_m_curHeroID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "prop_data", _g_get_prop_data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_equipType", _g_get_m_equipType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "equip_data", _g_get_equip_data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cur_equip_data", _g_get_cur_equip_data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_talentIndex", _g_get_m_talentIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_equipTypeByed", _g_get_m_equipTypeByed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_equipBtnType", _g_get_m_equipBtnType);
			
			// Thirteen setters follow, one for each getter except the two read-only lists.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsHaveCanCall", _s_set_IsHaveCanCall);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_allHeroTypeList1", _s_set_m_allHeroTypeList1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_curHeroTypeList", _s_set_m_curHeroTypeList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_curHeroHaveList", _s_set_m_curHeroHaveList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_allMachineTypeList1", _s_set_m_allMachineTypeList1);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_curHeroID", _s_set_m_curHeroID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "prop_data", _s_set_prop_data);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_equipType", _s_set_m_equipType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "equip_data", _s_set_equip_data);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cur_equip_data", _s_set_cur_equip_data);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_talentIndex", _s_set_m_talentIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_equipTypeByed", _s_set_m_equipTypeByed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_equipBtnType", _s_set_m_equipBtnType);
            
			
			// Closes the instance-side block opened by BeginObjectRegister, so it must follow
			// every METHOD_IDX, GETTER_IDX and SETTER_IDX registration; the remaining arguments
			// are all passed as null.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens class-level registration and passes __CreateInstance as the creator, which
		    // links construction of HeroManager from Lua to the constructor wrapper at the top.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			// Destroy goes into CLS_IDX, the class table, which matches its wrapper reading no
			// receiver.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Destroy", _m_Destroy_xlua_st_);
			// Adds a class-level entry HAVECANCALL whose value is the given string, readable in
			// Lua as HeroManager.HAVECANCALL. The string is stored verbatim, so any code comparing
			// against it must match it exactly.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HAVECANCALL", "havacancallevt");
            
			
            // Ends the class block; it must come after all CLS_IDX registrations.
            Utils.EndClassRegister(type, L, translator);
		}
	}
}
