// Stand-in for xLua's ObjectTranslator: moves values between C# and the real Lua state of a LuaEnv.
// Numbers, strings, booleans and byte arrays become Lua values; LuaTable and bridges push what they hold;
// other objects are NLua objects (userdata whose methods, fields and properties scripts reach through
// reflection, or through the generated wrapper registered for their type). Script functions become
// delegates of the type asked for.
using System;
using System.Collections.Generic;
using XLua.LuaDLL;

namespace XLua
{
    public class ObjectTranslator
    {
        internal readonly LuaEnv luaEnv;
        private readonly Dictionary<Type, int> typeMetatables = new Dictionary<Type, int>();
        private readonly Dictionary<IntPtr, DelegateBridgeBase> bridges = new Dictionary<IntPtr, DelegateBridgeBase>();

        internal ObjectTranslator(LuaEnv env)
        {
            luaEnv = env;
        }

        public void Push(IntPtr L, object o)
        {
            PushAny(L, o);
        }

        public void PushAny(IntPtr L, object o)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            switch (o)
            {
                case null:
                    state.PushNil();
                    return;
                case bool b:
                    state.PushBoolean(b);
                    return;
                case string s:
                    state.PushString(s);
                    return;
                case byte[] bytes:
                    state.PushBuffer(bytes);
                    return;
                case sbyte _:
                case byte _:
                case short _:
                case ushort _:
                case int _:
                case uint _:
                case long _:
                    state.PushInteger(Convert.ToInt64(o));
                    return;
                case char c:
                    state.PushInteger(c);
                    return;
                case ulong u:
                    state.PushInteger(unchecked((long)u));
                    return;
                case float _:
                case double _:
                case decimal _:
                    state.PushNumber(Convert.ToDouble(o));
                    return;
                case IntPtr p:
                    state.PushLightUserData(p);
                    return;
                case LuaBase held:
                    held.Push(L);
                    return;
                case lua_CSFunction function:
                    CSFunctions.Push(L, function);
                    return;
                default:
                    // Objects of any other type are pushed through NLua in this stub, unlike xLua,
                    // whose ObjectTranslator pushes a userdata of its own that holds the object's
                    // place in its object pool and carries the metatable of the object's type.
                    PushObject(L, o);
                    return;
            }
        }

        private void PushObject(IntPtr L, object o)
        {
            KeraLua.Lua main = luaEnv.state;
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            luaEnv.nlua.Push(o);
            if (state.Handle != main.Handle)
                main.XMove(state, 1);
            int metatable;
            if (state.Type(-1) == KeraLua.LuaType.UserData && TryGetTypeMetatable(o.GetType(), out metatable))
            {
                state.RawGetInteger(KeraLua.LuaRegistry.Index, metatable);
                state.SetMetaTable(-2);
            }
        }

        /// <summary>The C# object that the userdata at index holds, or null for any other value.</summary>
        public object FastGetCSObj(IntPtr L, int index)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            if (state.Type(index) != KeraLua.LuaType.UserData)
                return null;
            KeraLua.Lua main = luaEnv.state;
            state.PushCopy(index);
            if (state.Handle != main.Handle)
                state.XMove(main, 1);
            object o = luaEnv.nlua.Pop();
            if (o is NLua.LuaBase other)
            {
                other.Dispose();
                return null;
            }
            return o;
        }

        /// <summary>The value at index as a type, or null when it is nil or does not convert.</summary>
        public object GetObject(IntPtr L, int index, Type type)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            index = state.AbsIndex(index);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            switch (state.Type(index))
            {
                case KeraLua.LuaType.Boolean:
                    return target == typeof(bool) || target == typeof(object) ? (object)state.ToBoolean(index) : null;
                case KeraLua.LuaType.Number:
                    if (state.IsInteger(index))
                        return ConvertNumber(state.ToInteger(index), target);
                    return ConvertNumber(state.ToNumber(index), target);
                case KeraLua.LuaType.String:
                    if (target == typeof(string) || target == typeof(object))
                        return state.ToString(index, false);
                    if (target == typeof(byte[]))
                        return state.ToBuffer(index, false);
                    return null;
                // In this stub a table converts only to LuaTable or a type LuaTable derives from,
                // and gives null for any other target. xLua's translator can also map a table onto
                // a class, an interface, a List or a Dictionary.
                case KeraLua.LuaType.Table:
                    if (target.IsAssignableFrom(typeof(LuaTable)))
                    {
                        state.PushCopy(index);
                        return new LuaTable(state.Ref(KeraLua.LuaRegistry.Index), luaEnv);
                    }
                    return null;
                case KeraLua.LuaType.Function:
                    if (IsDelegateType(target))
                        return Bridge(state, index).DelegateOf(target);
                    if (target.IsAssignableFrom(typeof(DelegateBridgeBase)))
                        return Bridge(state, index);
                    return null;
                case KeraLua.LuaType.UserData:
                    object o = FastGetCSObj(L, index);
                    if (o == null || target.IsInstanceOfType(o))
                        return o;
                    if ((o is Enum || o is IConvertible) && (target.IsEnum || target.IsPrimitive))
                        return ConvertNumber(Convert.ToInt64(o), target);
                    return null;
                case KeraLua.LuaType.LightUserData:
                    return target == typeof(IntPtr) || target == typeof(object) ? (object)state.ToUserData(index) : null;
                default:
                    return null;
            }
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return GetObject(L, index, typeof(T)) as T;
        }

        /// <summary>Whether the value at index converts to T.</summary>
        public bool Assignable<T>(IntPtr L, int index)
        {
            return Assignable(L, index, typeof(T));
        }

        private bool Assignable(IntPtr L, int index, Type type)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            switch (state.Type(index))
            {
                case KeraLua.LuaType.None:
                case KeraLua.LuaType.Nil:
                    return !type.IsValueType || target != type;
                case KeraLua.LuaType.Boolean:
                    return target == typeof(bool) || target == typeof(object);
                case KeraLua.LuaType.Number:
                    return target.IsPrimitive && target != typeof(bool) && target != typeof(IntPtr) && target != typeof(UIntPtr)
                        || target.IsEnum || target == typeof(decimal) || target == typeof(string) || target == typeof(object);
                case KeraLua.LuaType.String:
                    return target == typeof(string) || target == typeof(byte[]) || target == typeof(object);
                case KeraLua.LuaType.Table:
                    // This has the same limit as GetObject: unlike xLua, a table is never
                    // assignable to a class, interface, List or Dictionary target here.
                    return target.IsAssignableFrom(typeof(LuaTable));
                case KeraLua.LuaType.Function:
                    return IsDelegateType(target) || target.IsAssignableFrom(typeof(DelegateBridgeBase));
                case KeraLua.LuaType.UserData:
                    return target.IsInstanceOfType(FastGetCSObj(L, index));
                case KeraLua.LuaType.LightUserData:
                    return target == typeof(IntPtr) || target == typeof(object);
                default:
                    return false;
            }
        }

        private static bool IsDelegateType(Type type)
        {
            return typeof(Delegate).IsAssignableFrom(type) && type != typeof(Delegate) && type != typeof(MulticastDelegate);
        }

        /// <summary>The one bridge that holds the function at index; each delegate type it is asked for is made once.</summary>
        private DelegateBridgeBase Bridge(KeraLua.Lua state, int index)
        {
            IntPtr function = state.ToPointer(index);
            DelegateBridgeBase bridge;
            if (!bridges.TryGetValue(function, out bridge))
            {
                state.PushCopy(index);
                bridge = new DelegateBridgeBase(state.Ref(KeraLua.LuaRegistry.Index), luaEnv);
                bridges.Add(function, bridge);
            }
            return bridge;
        }

        private static object ConvertNumber(long value, Type target)
        {
            if (target == typeof(object))
                return value;
            if (target == typeof(string))
                return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            if (target == typeof(char))
                return unchecked((char)value);
            // Integer types keep the low bits, as a C cast would.
            switch (Type.GetTypeCode(target))
            {
                case TypeCode.SByte: return unchecked((sbyte)value);
                case TypeCode.Byte: return unchecked((byte)value);
                case TypeCode.Int16: return unchecked((short)value);
                case TypeCode.UInt16: return unchecked((ushort)value);
                case TypeCode.Int32: return unchecked((int)value);
                case TypeCode.UInt32: return unchecked((uint)value);
                case TypeCode.Int64: return value;
                case TypeCode.UInt64: return unchecked((ulong)value);
                case TypeCode.Single: return (float)value;
                case TypeCode.Double: return (double)value;
                case TypeCode.Decimal: return (decimal)value;
                default: return null;
            }
        }

        private static object ConvertNumber(double value, Type target)
        {
            if (target == typeof(object) || target == typeof(double))
                return value;
            if (target == typeof(float))
                return (float)value;
            if (target == typeof(decimal))
                return (decimal)value;
            if (target == typeof(string))
                return value.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            // An integer type takes the number truncated, as a C cast would.
            return ConvertNumber((long)value, target);
        }

        /// <summary>Pushes the metatable NLua gives a plain object: its reflection lookup and its other metamethods.</summary>
        internal void PushReflectionMetatable(IntPtr L)
        {
            KeraLua.Lua state = LuaDLL.Lua.State(L);
            PushObject(L, reflected);
            state.GetMetaTable(-1);
            state.Remove(-2);
        }

        private static readonly object reflected = new object();

        internal void SetTypeMetatable(Type type, int reference)
        {
            typeMetatables[type] = reference;
        }

        /// <summary>The metatable of the nearest type, from type up its bases, that a wrapper registered.</summary>
        internal bool TryGetTypeMetatable(Type type, out int reference)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (typeMetatables.TryGetValue(t, out reference))
                    return true;
            }
            reference = 0;
            return false;
        }
    }
}
