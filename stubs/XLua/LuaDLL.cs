// Stand-in for xLua: LuaDLL, the raw Lua calls that generated wrappers make, over KeraLua.
using System;

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        public static int lua_gettop(IntPtr L) { return KeraLua.Lua.FromIntPtr(L).GetTop(); }
        public static bool lua_toboolean(IntPtr L, int index) { return KeraLua.Lua.FromIntPtr(L).ToBoolean(index); }
        public static string lua_tostring(IntPtr L, int index) { return KeraLua.Lua.FromIntPtr(L).ToString(index, false); }
        public static long xlua_tointeger(IntPtr L, int index) { return KeraLua.Lua.FromIntPtr(L).ToInteger(index); }

        public static uint xlua_touint(IntPtr L, int index)
        {
            KeraLua.Lua l = KeraLua.Lua.FromIntPtr(L);
            return l.IsInteger(index) ? (uint)l.ToInteger(index) : (uint)l.ToNumber(index);
        }

        /// <summary>Raises the message as a Lua error (a longjmp out of the calling C function).</summary>
        public static int luaL_error(IntPtr L, string message)
        {
            KeraLua.Lua l = KeraLua.Lua.FromIntPtr(L);
            l.PushString(message);
            return l.Error();
        }
    }
}
