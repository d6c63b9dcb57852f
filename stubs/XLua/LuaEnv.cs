// Stand-in for xLua: the Lua environment, over KeraLua (a real Lua 5.4). Lua reaches the game's
// classes as CS.Name or CS.Namespace.Name, C# objects as userdata whose fields, properties and
// methods it uses by reflection, and xlua.hotfix(CS.Class, 'Method', fn) patches a method.
// A C# exception never unwinds through Lua: the bridge returns it as (false, message) and the
// Lua side raises it, so a Lua error reaches C# as a LuaException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using CFunction = KeraLua.LuaFunction;

namespace XLua
{
    /// <summary>
    /// Lua can read, write and call the non-public fields, properties and methods of any class,
    /// because lookups here include non-public members. xLua by default reaches only public
    /// members, and needs xlua.private_accessible for a class before its private ones can be used.
    /// </summary>
    public class LuaEnv : IDisposable
    {
        static readonly Dictionary<IntPtr, LuaEnv> envs = new Dictionary<IntPtr, LuaEnv>();
        static readonly CFunction index = Index, newIndex = NewIndex, call = Call, gc = Gc, findType = FindType, hotfix = Hotfix;
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        /// <summary>
        /// The xlua table built here holds only hotfix. In xLua it also carries functions such as
        /// private_accessible and cast, so Lua code calling those here fails on calling a nil
        /// value.
        /// </summary>
        const string Init = @"
local index, newindex, call, gc, findtype, hotfix, mt = ...
local function check(ok, ...)
    if not ok then error((...), 0) end
    return ...
end
mt.__index = function(o, k)
    local v, method = check(index(o, k))
    if not method then return v end
    return function(...) return check(call(o, k, ...)) end
end
mt.__newindex = function(o, k, v) check(newindex(o, k, v)) end
mt.__call = function(o, ...) return check(call(o, nil, ...)) end
mt.__gc = gc
local function space(prefix)
    return setmetatable({}, {__index = function(t, k)
        local name = prefix and prefix .. '.' .. k or k
        local v = check(findtype(name)) or space(name)
        rawset(t, k, v)
        return v
    end})
end
CS = space(nil)
xlua = {hotfix = function(cls, name, fn) check(hotfix(cls, name, fn)) end}
";

        internal Lua L;
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        int lastId;

        public LuaEnv()
        {
            L = new Lua();
            L.Encoding = Encoding.UTF8;
            envs[L.Handle] = this;
            L.LoadString(Init, "xlua");
            foreach (CFunction f in new[] { index, newIndex, call, gc, findType, hotfix }) L.PushCFunction(f);
            L.NewMetaTable("cs");
            Finish(L.PCall(7, 0, 0), 0, null);
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            int top = L.GetTop();
            LuaStatus status = L.LoadString(chunk, chunkName);
            return (object[])Finish(status == LuaStatus.OK ? L.PCall(0, -1, 0) : status, top, null);
        }

        public void Dispose()
        {
            if (L == null) return;
            IntPtr handle = L.Handle;
            L.Close();
            envs.Remove(handle);
            L = null;
        }

        /// <summary>After a call: the results above top, all of them (ret null) or the first as ret; an error throws.</summary>
        internal object Finish(LuaStatus status, int top, Type ret)
        {
            try
            {
                if (status != LuaStatus.OK) throw new LuaException(L.ToString(-1, false));
                if (ret != null) return ret == typeof(void) ? null : ToObject(L, top + 1, ret);
                return Enumerable.Range(top + 1, L.GetTop() - top).Select(i => ToObject(L, i, typeof(object))).ToArray();
            }
            finally { L.SetTop(top); }
        }

        internal void Push(Lua l, object o)
        {
            switch (o == null ? TypeCode.Empty : Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Empty: l.PushNil(); return;
                case TypeCode.Boolean: l.PushBoolean((bool)o); return;
                case TypeCode.String: l.PushString((string)o); return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: l.PushNumber(Convert.ToDouble(o)); return;
                case TypeCode.UInt64: l.PushInteger(unchecked((long)Convert.ToUInt64(o))); return;
                case TypeCode.Object: case TypeCode.DateTime: case TypeCode.DBNull: break;
                default: l.PushInteger(Convert.ToInt64(o)); return;
            }
            if (o is LuaFunction f && f.env == this) { l.RawGetInteger(LuaRegistry.Index, f.reference); return; }
            objects[++lastId] = o;
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), lastId);
            l.SetMetaTable("cs");
        }

        internal object ToObject(Lua l, int i, Type t)
        {
            object v;
            switch (l.Type(i))
            {
                case LuaType.None: case LuaType.Nil: return t.IsValueType ? Activator.CreateInstance(t) : null;
                case LuaType.Boolean: v = l.ToBoolean(i); break;
                case LuaType.Number: v = l.IsInteger(i) ? (object)l.ToInteger(i) : l.ToNumber(i); break;
                case LuaType.String: v = l.ToString(i, false); break;
                case LuaType.Function:
                    l.PushCopy(i);
                    var f = new LuaFunction(this, l.Ref(LuaRegistry.Index));
                    v = typeof(Delegate).IsAssignableFrom(t) ? f.Cast(t) : f;
                    break;
                default: v = Get(l, i); break;
            }
            if (t.IsInstanceOfType(v)) return v;
            return t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, t);
        }

        object Get(Lua l, int i)
        {
            IntPtr p = l.TestUserData(i, "cs");
            if (p == IntPtr.Zero) throw new InvalidCastException(l.TypeName(i) + " is not a C# object");
            return objects[Marshal.ReadInt32(p)];
        }

        bool Fits(Lua l, int i, Type t)
        {
            switch (l.Type(i))
            {
                case LuaType.Nil: return !t.IsValueType;
                case LuaType.Boolean: return t == typeof(bool) || t == typeof(object);
                case LuaType.Number: return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum || t == typeof(object);
                case LuaType.String: return t == typeof(string) || t == typeof(object);
                case LuaType.Function: return typeof(Delegate).IsAssignableFrom(t) || t.IsAssignableFrom(typeof(LuaFunction));
                case LuaType.UserData: return l.TestUserData(i, "cs") != IntPtr.Zero && t.IsInstanceOfType(Get(l, i));
                default: return false;
            }
        }

        /// <summary>Runs a bridge call: its results after true, or false and the message of what it threw.</summary>
        static int Guarded(IntPtr p, Func<LuaEnv, Lua, int> body)
        {
            Lua l = Lua.FromIntPtr(p);
            int top = l.GetTop();
            try
            {
                int n = body(envs[l.MainThread.Handle], l);
                l.PushBoolean(true);
                l.Insert(top + 1);
                return n + 1;
            }
            catch (Exception e)
            {
                l.SetTop(top);
                l.PushBoolean(false);
                l.PushString((e is TargetInvocationException && e.InnerException != null ? e.InnerException : e).Message);
                return 2;
            }
        }

        static MemberInfo Member(Type type, string name, bool isStatic)
        {
            BindingFlags flags = Members | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            MemberInfo m = (MemberInfo)type.GetField(name, flags) ?? (MemberInfo)type.GetProperty(name, flags)
                ?? type.GetMethods(flags).FirstOrDefault(x => x.Name == name);
            if (m == null) throw new MissingMemberException(type.FullName, name);
            return m;
        }

        static int Index(IntPtr p)
        {
            return Guarded(p, (env, l) =>
            {
                object o = env.Get(l, 1);
                MemberInfo m = Member(o as Type ?? o.GetType(), l.ToString(2, false), o is Type);
                object target = o is Type ? null : o;
                if (m is MethodInfo) { l.PushNil(); l.PushBoolean(true); return 2; }
                env.Push(l, m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target));
                return 1;
            });
        }

        static int NewIndex(IntPtr p)
        {
            return Guarded(p, (env, l) =>
            {
                object o = env.Get(l, 1);
                MemberInfo m = Member(o as Type ?? o.GetType(), l.ToString(2, false), o is Type);
                object target = o is Type ? null : o;
                if (m is FieldInfo f) f.SetValue(target, env.ToObject(l, 3, f.FieldType));
                else ((PropertyInfo)m).SetValue(target, env.ToObject(l, 3, ((PropertyInfo)m).PropertyType));
                return 0;
            });
        }

        /// <summary>call(o, name, ...): a method of o (an instance: self comes first), or with no
        /// name o itself: a class is constructed, a delegate invoked.</summary>
        static int Call(IntPtr p)
        {
            return Guarded(p, (env, l) =>
            {
                object o = env.Get(l, 1);
                string name = l.Type(2) == LuaType.Nil ? null : l.ToString(2, false);
                Type type = o as Type ?? o.GetType();
                object target = o is Type ? null : o;
                int first = name != null && target != null ? 4 : 3, count = l.GetTop() - first + 1;
                IEnumerable<MethodBase> candidates = name != null
                    ? type.GetMethods(Members | (target == null ? BindingFlags.Static : BindingFlags.Instance)).Where(x => x.Name == name)
                    : o is Delegate ? new MethodBase[] { type.GetMethod("Invoke") } : (IEnumerable<MethodBase>)type.GetConstructors();
                foreach (MethodBase m in candidates)
                {
                    ParameterInfo[] ps = m.GetParameters();
                    // An overload is taken only when the argument count is exactly equal and every
                    // argument fits, and the first such overload in reflection order wins.
                    // Optional and params parameters are never filled in here, though xLua's
                    // reflection binding accepts calls that leave them out.
                    if (ps.Length != count || Enumerable.Range(0, count).Any(i => !env.Fits(l, first + i, ps[i].ParameterType))) continue;
                    object[] args = Enumerable.Range(0, count).Select(i => env.ToObject(l, first + i, ps[i].ParameterType)).ToArray();
                    object result = m is ConstructorInfo c ? c.Invoke(args) : m.Invoke(target, args);
                    if (m is MethodInfo mi && mi.ReturnType == typeof(void)) return 0;
                    env.Push(l, result);
                    return 1;
                }
                throw new MissingMethodException(type.FullName + "." + (name ?? "ctor") + " taking these " + count + " arguments");
            });
        }

        static int Gc(IntPtr p)
        {
            Lua l = Lua.FromIntPtr(p);
            envs[l.MainThread.Handle].objects.Remove(Marshal.ReadInt32(l.ToUserData(1)));
            return 0;
        }

        static int FindType(IntPtr p)
        {
            return Guarded(p, (env, l) =>
            {
                string name = l.ToString(1, false);
                env.Push(l, AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null));
                return 1;
            });
        }

        /// <summary>xlua.hotfix(CS.Class, 'Method', fn or nil): sets or clears the class's hook field.</summary>
        static int Hotfix(IntPtr p)
        {
            return Guarded(p, (env, l) =>
            {
                Type type = (Type)env.Get(l, 1);
                string method = l.ToString(2, false);
                string name = method == "ctor" || method == ".ctor" ? "_c__Hitfix0_ctor" : "__Hitfix0_" + method;
                FieldInfo field = type.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field == null) throw new MissingFieldException("xlua.access, no field " + name);
                field.SetValue(null, env.ToObject(l, 3, field.FieldType));
                return 0;
            });
        }
    }
}
