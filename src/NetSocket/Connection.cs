/*
 * The server's clocks as the time-sync reply (s2c_ret_ver) last told them, advanced by the local
 * time passed since. cur_server_tm is the server's time of day in milliseconds since 1970 (callers
 * divide it by 1000 to compare with times in seconds); cur_server_ms_tm is the server's running
 * millisecond clock, the one that move start times (s2c_move.start_tm) and short buff end times
 * are counted on. Until the server tells them, the local clock stands in for the first.
 */
using System;
using System.Diagnostics;

namespace NetSocket
{
    public static class Connection
    {
        private static readonly object _lock = new object();
        private static long _tm = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        private static long _ms_tm;
        private static Stopwatch _since = Stopwatch.StartNew();

        public static long cur_server_tm
        {
            get { lock (_lock) return _tm + _since.ElapsedMilliseconds; }
        }

        public static long cur_server_ms_tm
        {
            get { lock (_lock) return _ms_tm + _since.ElapsedMilliseconds; }
        }

        /// <summary>Keeps the clocks the server sends: tm in seconds since 1970, ms_tm in milliseconds.</summary>
        public static void SetServerTime(uint tm, uint ms_tm)
        {
            lock (_lock)
            {
                _tm = tm * 1000L;
                _ms_tm = ms_tm;
                _since = Stopwatch.StartNew();
            }
        }
    }
}
