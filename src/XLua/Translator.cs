/*
 * Declares delegate shapes taking an IntPtr and an int index, plus Lua type codes with explicit
 * values, so their listing order doesn't matter.
 */
using System;
using Cross;

namespace XLua
{
    public delegate object ObjectCast(IntPtr L, int idx, object target);
    public delegate bool ObjectCheck(IntPtr L, int idx);
    public enum LuaTypes
    {
        LUA_TNONE = (-1),

        LUA_TNIL = 0,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TBOOLEAN = 1,

        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,

        LUA_TLIGHTUSERDATA = 2
    }
}
