// Stand-in for xLua's DelegateBridgeBase: the base of the generated DelegateBridge. It holds a script
// function of a LuaEnv (luaReference) and the error handler (errorFuncRef), and calls it (PCall). It
// also makes a delegate of any type that calls the function, for GetInPath, GetObject and GetDelegate.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace XLua
{
    public class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        /// <summary>A bridge that holds no function yet.</summary>
        protected DelegateBridgeBase() : base(NoReference, null)
        {
        }

        internal DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }

        /// <summary>
        /// Calls the function pushed at errFunc + 1 with the nArgs values above it, leaving nResults
        /// results from errFunc + 1 on, and returns the call's status (0, LUA_OK). A script error
        /// resets the stack below the handler and is thrown as a LuaException.
        /// </summary>
        public int PCall(IntPtr L, int nArgs, int nResults, int errFunc)
        {
            return luaEnv.Call(L, nArgs, nResults, errFunc, errFunc - 1);
        }

        private static readonly MethodInfo invokeMethod = typeof(DelegateBridgeBase).GetMethod(nameof(Invoke), BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// A delegate of delegateType that calls the script function: its arguments (less the out
        /// ones) go to the script in order; the script returns the result first, then the values of
        /// the ref and out parameters.
        /// </summary>
        internal Delegate DelegateOf(Type delegateType)
        {
            Delegate made;
            if (!delegates.TryGetValue(delegateType, out made))
            {
                made = MakeDelegate(delegateType);
                delegates.Add(delegateType, made);
            }
            return made;
        }

        private readonly System.Collections.Generic.Dictionary<Type, Delegate> delegates = new System.Collections.Generic.Dictionary<Type, Delegate>();

        private Delegate MakeDelegate(Type delegateType)
        {
            MethodInfo signature = delegateType.GetMethod("Invoke");
            ParameterInfo[] parameters = signature.GetParameters();
            ParameterExpression[] arguments = parameters.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression[] passed = parameters.Where(p => !p.IsOut)
                .Select(p => (Expression)Expression.Convert(arguments[p.Position], typeof(object))).ToArray();
            ParameterInfo[] byRef = parameters.Where(p => p.ParameterType.IsByRef).ToArray();
            Type[] byRefTypes = byRef.Select(p => p.ParameterType.GetElementType()).ToArray();

            ParameterExpression results = Expression.Variable(typeof(object[]), "results");
            var body = new System.Collections.Generic.List<Expression>();
            body.Add(Expression.Assign(results, Expression.Call(Expression.Constant(this), invokeMethod,
                Expression.NewArrayInit(typeof(object), passed), Expression.Constant(signature.ReturnType, typeof(Type)),
                Expression.Constant(byRefTypes))));
            for (int i = 0; i < byRef.Length; i++)
            {
                body.Add(Expression.Assign(arguments[byRef[i].Position],
                    Expression.Convert(Expression.ArrayIndex(results, Expression.Constant(i + 1)), byRefTypes[i])));
            }
            if (signature.ReturnType != typeof(void))
                body.Add(Expression.Convert(Expression.ArrayIndex(results, Expression.Constant(0)), signature.ReturnType));
            else
                body.Add(Expression.Empty());
            return Expression.Lambda(delegateType, Expression.Block(signature.ReturnType, new[] { results }, body), arguments).Compile();
        }

        /// <summary>
        /// Calls the script function with args; returns the result converted to returnType (at 0),
        /// then the values for the ref and out parameters.
        /// </summary>
        private object[] Invoke(object[] args, Type returnType, Type[] byRefTypes)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                foreach (object arg in args)
                    translator.PushAny(L, arg);
                int wanted = (returnType == typeof(void) ? 0 : 1) + byRefTypes.Length;
                PCall(L, args.Length, wanted, errFunc);
                object[] values = new object[1 + byRefTypes.Length];
                int at = errFunc + 1;
                if (returnType != typeof(void))
                    values[0] = ValueOrDefault(translator.GetObject(L, at++, returnType), returnType);
                for (int i = 0; i < byRefTypes.Length; i++)
                    values[i + 1] = ValueOrDefault(translator.GetObject(L, at++, byRefTypes[i]), byRefTypes[i]);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return values;
            }
        }

        private static object ValueOrDefault(object value, Type type)
        {
            if (value == null && type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                return Activator.CreateInstance(type);
            return value;
        }
    }
}
