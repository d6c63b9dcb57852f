/*
 * Lua GC options and thread statuses with explicit values, plus generation and hotfix flags whose
 * 0 member is what an unset field holds.
 */
namespace XLua
{
    public enum LuaGCOptions
    {
        LUA_GCSTOP = 0,
        LUA_GCRESTART = 1,
        LUA_GCCOLLECT = 2,
        LUA_GCCOUNT = 3,
        LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5,
        LUA_GCSETPAUSE = 6,
        LUA_GCSETSTEPMUL = 7
    }

    public enum LuaThreadStatus
    {
        /// <summary>
        /// LUA_RESUME_ERROR is the only negative status, below LUA_OK at 0.
        /// </summary>
        LUA_RESUME_ERROR = -1,
        LUA_OK = 0,
        LUA_YIELD = 1,
        LUA_ERRRUN = 2,
        LUA_ERRSYNTAX = 3,
        LUA_ERRMEM = 4,
        LUA_ERRERR = 5
    }

    public enum GenFlag
    {
        No = 0,
        GCOptimize = 1
    }

    public enum HotfixFlag
    {
        Stateless = 0,
        Stateful = 1
    }
}
