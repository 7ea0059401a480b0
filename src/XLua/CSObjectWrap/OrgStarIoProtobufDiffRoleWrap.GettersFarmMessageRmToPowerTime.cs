/*
 * Gives Lua scripts read access to the properties of an Org.Star.Io.Protobuf.DiffRole object
 * through static callbacks with the lua_CSFunction shape. Every callback follows the same path:
 * find the ObjectTranslator bound to the Lua state L, take the DiffRole instance from stack slot
 * 1, push one property value back onto the stack, and report one result. The callbacks share no
 * state apart from the translator pool, so Lua may call them in any order and any number of times.
 * Any exception from the lookup, the cast or the property read is turned into a Lua error and
 * never escapes into native code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class OrgStarIoProtobufDiffRoleWrap
    {
        /// <summary>
        /// The MonoPInvokeCallback attribute marks this static method as callable from native Lua
        /// code, which ahead-of-time builds require for reverse P/Invoke. The method reads
        /// FarmMessageRm from the DiffRole in slot 1 and leaves that value as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_FarmMessageRm(System.IntPtr L)
		{
		    // All the work sits inside the try block, so a failure at any step reaches the same
		    // catch and becomes a Lua error rather than a managed exception unwinding through the
		    // native Lua caller.
		    try {
			    // The translator is looked up from L on each call rather than cached, so the
			    // callback works with whichever Lua state invokes it.
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the object the Lua code indexed. If it is some other C# type, the
			    // cast throws InvalidCastException. If FastGetCSObj returns null, the cast
			    // succeeds, and the next line then throws NullReferenceException. Both cases are
			    // caught below.
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Push places the property value on top of the Lua stack. It is the only value
                // this callback adds.
                translator.Push(L, gen_to_be_invoked.FarmMessageRm);
            } catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text holds the
                // exception type, its message and its stack trace after the "c# exception:"
                // prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Lua reads this return value as the number of results on the stack. It must stay 1 to
            // match the single value pushed above.
            return 1;
        }
        
        /// <summary>
        /// Reads LordBuff in the same way: translator lookup, a cast of slot 1 to DiffRole, one
        /// Push, one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_LordBuff(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // A wrong-typed or missing slot 1 fails at the cast or the property read before
                // this Push runs, so no partial result is left on the stack.
                translator.Push(L, gen_to_be_invoked.LordBuff);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns LordBuffRm. This is the counterpart of LordBuff and is read independently of it,
        /// so Lua must call each getter to see both values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_LordBuffRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LordBuffRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Unlike the getters above, this one sends Maxbuildid through PushAny, which hands the
        /// translator the value as an object so that the value's runtime type decides how it
        /// appears in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Maxbuildid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Changing this PushAny to Push would change which translator path converts
                // Maxbuildid. The call and its matching property type should be kept in step.
                translator.PushAny(L, gen_to_be_invoked.Maxbuildid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns the Build property via Push. Its pair, BuildRm, has a separate getter below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_Build(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Build);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns BuildRm through the same lookup, cast and Push sequence. On failure it raises a
        /// Lua error instead of returning.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_BuildRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BuildRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns BuildMaxLevelMap. Each Lua read of this field runs the callback again and pushes
        /// the value that the property returns at that moment.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_BuildMaxLevelMap(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BuildMaxLevelMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns BuildMaxLevelMapRm. Like every getter here, it pushes exactly one value and
        /// returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_BuildMaxLevelMapRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BuildMaxLevelMapRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ArmyMap from the DiffRole in slot 1 via Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ArmyMap(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // The property is read once per call. Nothing here keeps or copies the result
                // between calls.
                translator.Push(L, gen_to_be_invoked.ArmyMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns ArmyMapRm, paired with ArmyMap above, through an identical pattern.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_ArmyMapRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ArmyMapRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns HeroEquip via Push. Exceptions from the property getter itself are also caught
        /// and reported as Lua errors.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroEquip(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeroEquip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns HeroEquipRm, the counterpart of HeroEquip.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_HeroEquipRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeroEquipRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns HeroMap via Push after resolving the translator for L.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeroMap(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeroMap);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns HeroMapRm. Only the pushed property differs from the HeroMap getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_HeroMapRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeroMapRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns MaxEquipid through PushAny, the same path as Maxbuildid, so the translator
        /// converts it by its runtime type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxEquipid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.MaxEquipid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns Machines via Push. Machines, MachinesRm, MachinesAdd and MachinesAddRm each have
        /// their own getter, and none of them depends on another.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_Machines(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Machines);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns MachinesRm from the DiffRole in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_MachinesRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MachinesRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns MachinesAdd via Push. Its cast and error handling match every other getter here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MachinesAdd(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MachinesAdd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns MachinesAddRm, completing the four Machines-related getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_MachinesAddRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MachinesAddRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Parts via Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parts(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Parts);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns PartsRm, the counterpart of Parts, and leaves one value on the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_PartsRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PartsRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns RefreshTime through PushAny rather than Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RefreshTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Because PushAny takes the value as object, a value-type property is boxed on
                // every read before the translator converts it.
                translator.PushAny(L, gen_to_be_invoked.RefreshTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns Taxation via Push. This property has no Rm counterpart among these getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_Taxation(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Taxation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns HurtCount via Push. Despite the Count in its name, it goes through Push and not
        /// PushAny, so the translator handles it like the other Push-based properties.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HurtCount(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HurtCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns HurtCountRm, paired with HurtCount.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_HurtCountRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HurtCountRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns PersonalMonster via Push after the cast of slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PersonalMonster(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PersonalMonster);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns PersonalMonsterRm, the counterpart of PersonalMonster.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_PersonalMonsterRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PersonalMonsterRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Powercount through PushAny. Compare HurtCount above, which uses Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Powercount(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Powercount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns MonsterPos via Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_MonsterPos(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MonsterPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns MonsterPosRm, paired with MonsterPos. It raises a Lua error if slot 1 is not a
        /// usable DiffRole.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_MonsterPosRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MonsterPosRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns LastChatTime through PushAny, like RefreshTime and PowerTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LastChatTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.LastChatTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns MonsterLv through PushAny. No range or validity check is applied; the value is
        /// passed on exactly as the property returns it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MonsterLv(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.MonsterLv);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns UnionInfo via Push. It has no Rm counterpart among these getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UnionInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UnionInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Vip through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Vip(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Vip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns VipGiftTime through PushAny. It is read independently of Vip, so Lua sees
        /// whatever each property holds at the time of that call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_VipGiftTime(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.VipGiftTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Language through PushAny, so the translator's type dispatch picks the Lua form.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Language(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Language);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns Callnum through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_Callnum(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Callnum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Active through PushAny. It is separate from ActiveList and ActiveListRm, which
        /// go through Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Active(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Active);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns ActiveList via Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_ActiveList(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ActiveList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns ActiveListRm, the counterpart of ActiveList, with the same single pushed result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_ActiveListRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ActiveListRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Spynum through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Spynum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Spynum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns OnlineReward through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnlineReward(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.OnlineReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns OnlineRewardTime through PushAny. A Lua read that needs both this and
        /// OnlineReward makes two separate callback calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_OnlineRewardTime(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.OnlineRewardTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Base via Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Base(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Base);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns BaseRm, paired with Base.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_BaseRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BaseRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns BaseSkill via Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BaseSkill(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BaseSkill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns BaseSkillRm, the counterpart of BaseSkill.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_BaseSkillRm(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BaseSkillRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Sign through PushAny. Sign, Signbuy and Signtime are three separate reads with
        /// no ordering between them.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Sign(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Sign);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns Signbuy through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _g_get_Signbuy(System.IntPtr L)
		{
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Signbuy);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns Signtime through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Signtime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Signtime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns PowerTime through PushAny. As with every getter here, a failure yields a Lua
        /// error carrying the exception text, and success yields one value and a return of 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PowerTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.PowerTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
