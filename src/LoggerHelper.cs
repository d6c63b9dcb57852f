using System;

namespace Mogo.Util
{
    /// <summary>
    /// The game's log: each level goes to the engine's console. The second argument that some
    /// callers pass marks a line they always want; every line is logged either way.
    /// </summary>
    public class LoggerHelper
    {
        public static void Debug(object message, bool always = false) { UnityEngine.Debug.Log(message); }
        public static void Info(object message, bool always = false) { UnityEngine.Debug.Log(message); }
        public static void Warning(object message, bool always = false) { UnityEngine.Debug.LogWarning(message); }
        public static void Error(object message, bool always = false) { UnityEngine.Debug.LogError(message); }
        public static void Except(Exception ex) { UnityEngine.Debug.LogException(ex); }
    }
}
