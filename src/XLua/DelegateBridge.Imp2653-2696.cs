/*
 * Lets C# call a Lua function, held by luaReference, with a fixed typed signature. Each method
 * converts its C# arguments to Lua values on the shared Lua state and converts the Lua results
 * back. Every method follows the same sequence while holding luaEnv.luaEnvLock. First,
 * pcall_prepare pushes the error handler and the function and returns the handler's stack index.
 * Next, the arguments are pushed left to right and PCall runs the call. Results are then read from
 * the slots just above the handler, and lua_settop drops the stack back to its height before the
 * call. All reads must happen before that reset, because the reset discards the result slots.
 */
namespace XLua
{
	using System;
	using System.Collections.Generic;


	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Passes four values and reads no result. The byte is widened and pushed as a Lua integer,
		/// and the float is pushed as a Lua number (a double), so values such as 255 and 0.5 reach
		/// Lua exactly.
		/// </summary>
		public void __Gen_Delegate_Imp2653(object p0, UnityEngine.Vector3 p1, byte p2, float p3)
		{
			// The lock serializes use of the single raw Lua state. Pushes and pops from two
			// threads would interleave on one stack and break the slot arithmetic below.
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				// Example: with 3 values already on the stack, the handler lands at slot 4, so
				// __gen_error is 4 and the function sits at 5. The four arguments then take slots
				// 6 to 9.
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				
				// PCall receives the handler index so that a Lua error goes through that handler.
				// With 0 results requested, nothing is left above the handler after a successful
				// call.
				PCall(L, 4, 0, __gen_error);
				// Setting the top to __gen_error - 1 removes the handler as well. In the example
				// above, the stack goes back to 3, its height before the call.
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// The ref vector is sent to Lua by value and read back from the single result. For p1 to
		/// change, the Lua function must return the updated vector.
		/// </summary>
		public void __Gen_Delegate_Imp2654(int p0, ref UnityEngine.Vector3 p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				PCall(L, 2, 1, __gen_error);
				// The call consumed the function and its arguments, so the first result takes the
				// function's old slot, __gen_error + 1.
				translator.Get(L, __gen_error + 1, out p1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Pushes four arbitrary objects followed by one vector, and reads no result. Argument
		/// order on the stack matches parameter order.
		/// </summary>
		public void __Gen_Delegate_Imp2655(object p0, object p1, object p2, object p3, UnityEngine.Vector3 p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				
				// The count passed here must equal the number of pushes above. Otherwise Lua would
				// treat the wrong slots as the function and its arguments.
				PCall(L, 5, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Three objects and a vector, with no result. The vector uses the translator's dedicated
		/// vector push, and the objects go through PushAny.
		/// </summary>
		public void __Gen_Delegate_Imp2656(object p0, object p1, object p2, UnityEngine.Vector3 p3)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushUnityEngineVector3(L, p3);
				
				PCall(L, 4, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Seven arguments of mixed kinds. The bool is pushed as a native Lua boolean, and the
		/// vector goes through the vector push.
		/// </summary>
		public void __Gen_Delegate_Imp2657(object p0, object p1, object p2, object p3, UnityEngine.Vector3 p4, bool p5, object p6)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				LuaDLL.Lua.lua_pushboolean(L, p5);
				translator.PushAny(L, p6);
				
				PCall(L, 7, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Eight arguments, including two vectors as arguments 3 and 6. The count of 8 passed to
		/// PCall covers every push in between.
		/// </summary>
		public void __Gen_Delegate_Imp2658(object p0, int p1, UnityEngine.Vector3 p2, object p3, object p4, UnityEngine.Vector3 p5, bool p6, object p7)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.PushUnityEngineVector3(L, p5);
				LuaDLL.Lua.lua_pushboolean(L, p6);
				translator.PushAny(L, p7);
				
				PCall(L, 8, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Takes no arguments and asks for one result, which GetObject converts to the declared
		/// class before the cast.
		/// </summary>
		public FaceBookManager __Gen_Delegate_Imp2659()
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				// With no arguments pushed, the function is the value directly above the handler
				// when PCall runs.
				PCall(L, 0, 1, __gen_error);
				
				// The result must be read before the stack reset on the next line, which discards
				// the slot it occupies.
				FaceBookManager __gen_ret = (FaceBookManager)translator.GetObject(L, __gen_error + 1, typeof(FaceBookManager));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The message is pushed with Push, the overload chosen for its declared type, and the bool
		/// follows as a Lua boolean.
		/// </summary>
		public void __Gen_Delegate_Imp2660(NotificationLogicMsg p0, bool p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.Push(L, p0);
				LuaDLL.Lua.lua_pushboolean(L, p1);
				
				PCall(L, 2, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Returns the Lua truthiness of the first result. Under standard Lua rules only nil and
		/// false give false, so a returned 0 or empty string counts as true.
		/// </summary>
		public bool __Gen_Delegate_Imp2661(NotificationLogicMsg p0)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.Push(L, p0);
				
				PCall(L, 1, 1, __gen_error);
				
				bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Single-argument call with no result. The typed value is handed to Push rather than
		/// PushAny.
		/// </summary>
		public void __Gen_Delegate_Imp2662(QualityRenderLevel p0)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.Push(L, p0);
				
				PCall(L, 1, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// The short is widened for the integer push, so a negative value such as -5 reaches Lua
		/// unchanged.
		/// </summary>
		public void __Gen_Delegate_Imp2663(object p0, short p1, int p2)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				
				PCall(L, 3, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// The ushort is widened the same way, so 65535 arrives as the Lua integer 65535, not -1.
		/// </summary>
		public void __Gen_Delegate_Imp2664(object p0, ushort p1, int p2)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				
				PCall(L, 3, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// lua_pushnumber widens the float to a double, and the int follows as a Lua integer.
		/// </summary>
		public void __Gen_Delegate_Imp2665(object p0, float p1, int p2)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.lua_pushnumber(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				
				PCall(L, 3, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// The first result is read as an integer and cast to short. In the default unchecked
		/// context this keeps the low 16 bits, so a Lua result of 70000 becomes 4464.
		/// </summary>
		public short __Gen_Delegate_Imp2666(object p0, int p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				short __gen_ret = (short)LuaDLL.Lua.xlua_tointeger(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// lua_tonumber yields a double, which is narrowed to float. A result such as 0.1 therefore
		/// comes back as the nearest float value.
		/// </summary>
		public float __Gen_Delegate_Imp2667(object p0, int p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// An object plus a typed cell value sent through Push, with no result read.
		/// </summary>
		public void __Gen_Delegate_Imp2668(object p0, WorldMap.CellType p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				
				PCall(L, 2, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Five arguments with the integer third and the vector fourth. This order must match the
		/// parameter order the Lua function expects.
		/// </summary>
		public void __Gen_Delegate_Imp2669(object p0, object p1, int p2, UnityEngine.Vector3 p3, object p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				translator.PushUnityEngineVector3(L, p3);
				translator.PushAny(L, p4);
				
				PCall(L, 5, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// The typed animation value is pushed with Push between objects pushed with PushAny, with
		/// no result read.
		/// </summary>
		public void __Gen_Delegate_Imp2670(object p0, RoleDefine.AniType p1, object p2, object p3)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				
				PCall(L, 4, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Two vectors, a float and two bools. The bools arrive as the fifth and sixth arguments of
		/// the Lua function.
		/// </summary>
		public void __Gen_Delegate_Imp2671(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, float p3, bool p4, bool p5)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				LuaDLL.Lua.lua_pushboolean(L, p4);
				LuaDLL.Lua.lua_pushboolean(L, p5);
				
				PCall(L, 6, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Same shape as the previous method without the second vector, so the count drops from 6
		/// to 5.
		/// </summary>
		public void __Gen_Delegate_Imp2672(object p0, UnityEngine.Vector3 p1, float p2, bool p3, bool p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				LuaDLL.Lua.lua_pushnumber(L, p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
				LuaDLL.Lua.lua_pushboolean(L, p4);
				
				PCall(L, 5, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Returns the first result converted to a Transform. It takes the same object-and-int
		/// argument pair as the short- and float-returning variants above.
		/// </summary>
		public UnityEngine.Transform __Gen_Delegate_Imp2673(object p0, int p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.Transform));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes no arguments and reads one result converted by GetObject. This is the same path as
		/// the earlier zero-argument getter.
		/// </summary>
		public MapArtData __Gen_Delegate_Imp2674()
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				PCall(L, 0, 1, __gen_error);
				
				MapArtData __gen_ret = (MapArtData)translator.GetObject(L, __gen_error + 1, typeof(MapArtData));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Identical zero-argument pattern, with the result converted to the tile data class.
		/// </summary>
		public MapTileAllData __Gen_Delegate_Imp2675()
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				PCall(L, 0, 1, __gen_error);
				
				MapTileAllData __gen_ret = (MapTileAllData)translator.GetObject(L, __gen_error + 1, typeof(MapTileAllData));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes an object, a typed cell value and an integer, in that order, with no result read.
		/// </summary>
		public void __Gen_Delegate_Imp2676(object p0, WorldMap.CellType p1, int p2)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				
				PCall(L, 3, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Four objects in, and one GameObject out through GetObject and a cast.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp2677(object p0, object p1, object p2, object p3)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				
				PCall(L, 4, 1, __gen_error);
				
				UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.GameObject));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same as the previous method with a fifth object, so both the push count and the PCall
		/// count are 5.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp2678(object p0, object p1, object p2, object p3, object p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				
				PCall(L, 5, 1, __gen_error);
				
				UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.GameObject));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four consecutive integers followed by the typed cell value. The six pushes match the
		/// argument count of 6.
		/// </summary>
		public void __Gen_Delegate_Imp2679(object p0, int p1, int p2, int p3, int p4, WorldMap.CellType p5)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.xlua_pushinteger(L, p3);
				LuaDLL.Lua.xlua_pushinteger(L, p4);
				translator.Push(L, p5);
				
				PCall(L, 6, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// An object and two integers in, and one map data result out. The read happens before the
		/// stack reset.
		/// </summary>
		public MapData __Gen_Delegate_Imp2680(object p0, int p1, int p2)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				
				PCall(L, 3, 1, __gen_error);
				
				MapData __gen_ret = (MapData)translator.GetObject(L, __gen_error + 1, typeof(MapData));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Zero-argument getter using the same handler-relative read of the first result.
		/// </summary>
		public MapLineManager __Gen_Delegate_Imp2681()
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				PCall(L, 0, 1, __gen_error);
				
				MapLineManager __gen_ret = (MapLineManager)translator.GetObject(L, __gen_error + 1, typeof(MapLineManager));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Three results are requested. The first is the bool return and the next two fill the out
		/// vectors, so the Lua function must return them in that order.
		/// </summary>
		public bool __Gen_Delegate_Imp2682(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, out UnityEngine.Vector3 p3, out UnityEngine.Vector3 p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				
				// Example: with __gen_error = e, the results occupy e+1 (the bool), e+2 (p3) and
				// e+3 (p4).
				PCall(L, 3, 3, __gen_error);
				// The out parameters are filled before the bool is read. All three reads happen
				// while the results are still on the stack.
				translator.Get(L, __gen_error + 2, out p3);
				translator.Get(L, __gen_error + 3, out p4);
				
				bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four vectors and an object in, and one truthiness result out. Only nil or false give
		/// false.
		/// </summary>
		public bool __Gen_Delegate_Imp2683(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				translator.PushUnityEngineVector3(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				
				PCall(L, 5, 1, __gen_error);
				
				bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two results are requested: first the int return, then the new value for the ref vector
		/// p5, which was also sent in as the sixth argument.
		/// </summary>
		public int __Gen_Delegate_Imp2684(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4, ref UnityEngine.Vector3 p5)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				translator.PushUnityEngineVector3(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				translator.PushUnityEngineVector3(L, p5);
				
				PCall(L, 6, 2, __gen_error);
				// p5 is read from the second result slot, because the first slot holds the int
				// return read below.
				translator.Get(L, __gen_error + 2, out p5);
				
				// The int return is read after p5. The order of the two reads does not matter,
				// since both slots stay valid until lua_settop.
				int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, __gen_error + 1);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two objects in, and one converted result out via GetObject and a cast.
		/// </summary>
		public LineTeamData __Gen_Delegate_Imp2685(object p0, object p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				LineTeamData __gen_ret = (LineTeamData)translator.GetObject(L, __gen_error + 1, typeof(LineTeamData));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same two-object pattern as the previous method, with a different declared return class.
		/// </summary>
		public MapTroopNew __Gen_Delegate_Imp2686(object p0, object p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				MapTroopNew __gen_ret = (MapTroopNew)translator.GetObject(L, __gen_error + 1, typeof(MapTroopNew));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Six arguments with the vector third and the float fourth, and no result read.
		/// </summary>
		public void __Gen_Delegate_Imp2687(object p0, object p1, UnityEngine.Vector3 p2, float p3, object p4, object p5)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				LuaDLL.Lua.lua_pushnumber(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				
				PCall(L, 6, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// The vector result is written into a local through the translator's out overload, then
		/// returned by value.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp2688(object p0, object p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				// The local has no initializer and is assigned by the Get call, which fills it
				// from slot __gen_error + 1.
				UnityEngine.Vector3 __gen_ret;
				translator.Get(L, __gen_error + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The typed line value is pushed last with Push, after two objects and two vectors.
		/// </summary>
		public void __Gen_Delegate_Imp2689(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, LineType p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				translator.PushUnityEngineVector3(L, p3);
				translator.Push(L, p4);
				
				PCall(L, 5, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Same as the previous method with one more leading object, so the count becomes 6.
		/// </summary>
		public void __Gen_Delegate_Imp2690(object p0, object p1, object p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4, LineType p5)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushUnityEngineVector3(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				translator.Push(L, p5);
				
				PCall(L, 6, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
		/// <summary>
		/// Object and int in, and a vector out through the same out-based read used for vector
		/// returns above.
		/// </summary>
		public UnityEngine.Vector3 __Gen_Delegate_Imp2691(object p0, int p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				UnityEngine.Vector3 __gen_ret;
				translator.Get(L, __gen_error + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Like the three-argument map data call above, but with only one integer after the object.
		/// </summary>
		public MapData __Gen_Delegate_Imp2692(object p0, int p1)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
				PCall(L, 2, 1, __gen_error);
				
				MapData __gen_ret = (MapData)translator.GetObject(L, __gen_error + 1, typeof(MapData));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The bool is pushed second as a Lua boolean, and the GameObject result is converted by
		/// GetObject.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp2693(object p0, bool p1, object p2, int p3)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.lua_pushboolean(L, p1);
				translator.PushAny(L, p2);
				LuaDLL.Lua.xlua_pushinteger(L, p3);
				
				PCall(L, 4, 1, __gen_error);
				
				UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.GameObject));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Five arguments ending in a vector, with one GameObject result read before the reset.
		/// </summary>
		public UnityEngine.GameObject __Gen_Delegate_Imp2694(object p0, bool p1, object p2, object p3, UnityEngine.Vector3 p4)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.lua_pushboolean(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushUnityEngineVector3(L, p4);
				
				PCall(L, 5, 1, __gen_error);
				
				UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, __gen_error + 1, typeof(UnityEngine.GameObject));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The result is converted with GetObject and cast to List&lt;int&gt;. The explicit cast
		/// throws if the converted value is a non-null object of another type.
		/// </summary>
		public System.Collections.Generic.List<int> __Gen_Delegate_Imp2695(object p0, int p1, int p2, int p3)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				LuaDLL.Lua.xlua_pushinteger(L, p3);
				
				PCall(L, 4, 1, __gen_error);
				
				System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, __gen_error + 1, typeof(System.Collections.Generic.List<int>));
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Object, vector and object in, with no result. The stack is reset to the pre-call height
		/// like every other method here.
		/// </summary>
		public void __Gen_Delegate_Imp2696(object p0, UnityEngine.Vector3 p1, object p2)
		{
			lock(luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int __gen_error = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
				ObjectTranslator translator = luaEnv.translator;
				
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushAny(L, p2);
				
				PCall(L, 3, 0, __gen_error);
				LuaDLL.Lua.lua_settop(L, __gen_error - 1);
			}
		}
		
	}
}
