// Stand-in for UnityEngine.Debug (Unity engine, not available here): each message is one line on stdout.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Write("", message);
        }

        public static void LogWarning(object message)
        {
            Write("[warning] ", message);
        }

        public static void LogError(object message)
        {
            Write("[error] ", message);
        }

        public static void LogError(object message, Object context)
        {
            // context is ignored; Unity links the logged message to that object.
            Write("[error] ", message);
        }

        static void Write(string level, object message)
        {
            Console.WriteLine(level + (message?.ToString() ?? "Null").Replace("\r", "").Replace("\n", " | "));
        }
    }
}
