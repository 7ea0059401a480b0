// Stand-in for UnityEngine.Debug (Unity engine): each message is one line on standard output,
// led by its level ([Log], [Warning], [Error], [Exception]), and is passed to
// Application.logMessageReceivedThreaded as the engine does.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Debug
    {
        static readonly object s_Lock = new object();

        public static void Log(object message) => Write(LogType.Log, message, null);
        public static void Log(object message, Object context) => Write(LogType.Log, message, context);
        public static void LogWarning(object message) => Write(LogType.Warning, message, null);
        public static void LogWarning(object message, Object context) => Write(LogType.Warning, message, context);
        public static void LogError(object message) => Write(LogType.Error, message, null);
        public static void LogError(object message, Object context) => Write(LogType.Error, message, context);

        // Used by the engine stand-in for exceptions thrown by scripts' messages and coroutines.
        internal static void LogException(Exception exception)
        {
            // The stack trace follows the message on the same line, its frames parted by " | ";
            // an inner exception follows after " ---> ", as the engine's console shows it.
            string trace = exception.StackTrace ?? string.Empty;
            string frames = string.Join(" | ", trace.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
            string text = $"{exception.GetType().FullName}: {exception.Message}".Replace('\n', ' ');
            string line = frames.Length > 0 ? text + " | " + frames : text;
            for (Exception inner = exception.InnerException; inner != null; inner = inner.InnerException)
            {
                string innerFrames = string.Join(" | ", (inner.StackTrace ?? string.Empty).Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
                line += $" ---> {inner.GetType().FullName}: {inner.Message}".Replace('\n', ' ') + (innerFrames.Length > 0 ? " | " + innerFrames : string.Empty);
            }
            Output(LogType.Exception, line, text, trace);
        }

        static void Write(LogType type, object message, Object context)
        {
            string text = message is null ? "Null" : message.ToString();
            string trace = type == LogType.Log ? string.Empty : new StackTrace(2, true).ToString();
            Output(type, text, text, trace);
        }

        static void Output(LogType type, string line, string text, string trace)
        {
            string level = type switch
            {
                LogType.Log => "Log",
                LogType.Warning => "Warning",
                LogType.Error => "Error",
                _ => "Exception",
            };
            lock (s_Lock)
                Console.Out.WriteLine($"[{level}] {line}");
            Application.OnLogMessage(text, trace, type);
        }
    }
}
