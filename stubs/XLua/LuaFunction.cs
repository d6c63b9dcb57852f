// Stand-in for xLua: a Lua function held from C#, callable as is or as a delegate of any type.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using KeraLua;

namespace XLua
{
    public class LuaFunction : IDisposable
    {
        internal readonly LuaEnv env;
        internal int reference;

        internal LuaFunction(LuaEnv env, int reference)
        {
            this.env = env;
            this.reference = reference;
        }

        /// <summary>Calls the function; all that it returns.</summary>
        public object[] Call(params object[] args)
        {
            return (object[])Invoke(args, null);
        }

        internal object Invoke(object[] args, Type ret)
        {
            Lua L = env.L;
            int top = L.GetTop();
            L.RawGetInteger(LuaRegistry.Index, reference);
            foreach (object a in args) env.Push(L, a);
            return env.Finish(L.PCall(args.Length, -1, 0), top, ret);
        }

        /// <summary>A delegate of the given type that calls this function with its arguments and
        /// returns the first result as the delegate's return type.</summary>
        internal Delegate Cast(Type delegateType)
        {
            MethodInfo signature = delegateType.GetMethod("Invoke");
            ParameterExpression[] ps = signature.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(this), typeof(LuaFunction).GetMethod(nameof(Invoke), BindingFlags.NonPublic | BindingFlags.Instance),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))),
                Expression.Constant(signature.ReturnType, typeof(Type)));
            Expression body = signature.ReturnType == typeof(void) ? call : Expression.Convert(call, signature.ReturnType);
            return Expression.Lambda(delegateType, body, ps).Compile();
        }

        public void Dispose()
        {
            if (env.L != null && reference != 0) env.L.Unref(LuaRegistry.Index, reference);
            reference = 0;
        }
    }
}
