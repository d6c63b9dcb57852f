// Stand-in for xLua: a Lua error seen from C#, carrying the Lua message.
using System;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }
}
