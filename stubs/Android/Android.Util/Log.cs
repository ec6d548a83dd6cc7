// Stand-in for android.util.Log: the device's log, kept in logcat.txt of its data folder.
using System;
using System.IO;
using Android.App;

namespace Android.Util
{
    /// <summary>
    /// Each call returns 0, where Android's Log returns the number of bytes written.
    /// </summary>
    public static class Log
    {
        static int Write(string level, string tag, string msg)
        {
            lock (typeof(Log))
                File.AppendAllText(Path.Combine(ActivityThread.DataDir, "logcat.txt"), $"{DateTime.Now:HH:mm:ss.fff} {level}/{tag}: {msg}\n");
            return 0;
        }

        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);

        public static int Error(string tag, string format, params object[] args) => Write("E", tag, string.Format(format, args));
    }
}
