// Stand-in for UnityEngine.Application (Unity engine): the host's paths and state.
// dataPath is the project's Assets folder: the project root is the environment variable
// GAME_ROOT, else the first folder holding Assets/ or Game.csproj found walking up from the
// current directory, then from the program's own folder. persistentDataPath is GAME_DATA_DIR,
// else a folder under the user's home; it is created. Quit asks PlayerLoop to stop.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        static string s_DataPath;
        static string s_PersistentDataPath;
        static int s_TargetFrameRate = -1;

        // Called for every logged message, from whatever thread logs it.
        public static event LogCallback logMessageReceivedThreaded;

        internal static void OnLogMessage(string condition, string stackTrace, LogType type)
        {
            LogCallback handlers = logMessageReceivedThreaded;
            if (handlers == null) return;
            try
            {
                handlers(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Out.WriteLine($"[Exception] {e.GetType().FullName}: {e.Message} (in a log handler)");
            }
        }

        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;

        // The local network counts when any network interface of this machine is up (the game
        // server runs on this machine).
        public static NetworkReachability internetReachability
        {
            get
            {
                try
                {
                    return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
                        || n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        ? NetworkReachability.ReachableViaLocalAreaNetwork
                        : NetworkReachability.NotReachable;
                }
                catch (NetworkInformationException)
                {
                    return NetworkReachability.NotReachable;
                }
            }
        }

        // The project's Assets folder (forward slashes, no trailing slash).
        public static string dataPath => s_DataPath ??= Path.Combine(ProjectRoot(), "Assets").Replace('\\', '/');

        public static string streamingAssetsPath => dataPath + "/StreamingAssets";

        // A writable folder that keeps the game's files between runs.
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    string dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
                    if (string.IsNullOrEmpty(dir))
                        dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game", "persistent");
                    s_PersistentDataPath = Path.GetFullPath(dir).Replace('\\', '/').TrimEnd('/');
                }
                Directory.CreateDirectory(s_PersistentDataPath);
                return s_PersistentDataPath;
            }
        }

        // Frames per second the game asks for; PlayerLoop's time step follows it (-1: the default).
        public static int targetFrameRate
        {
            get => s_TargetFrameRate;
            set => s_TargetFrameRate = value;
        }

        // Asks the host to stop: PlayerLoop ends the frame, sends OnApplicationQuit and runs no more.
        public static void Quit() => PlayerLoop.RequestQuit();

        internal static void ResetState()
        {
            s_DataPath = null;
            s_PersistentDataPath = null;
            s_TargetFrameRate = -1;
            logMessageReceivedThreaded = null;
        }

        internal static string ProjectRoot()
        {
            string env = Environment.GetEnvironmentVariable("GAME_ROOT");
            if (!string.IsNullOrEmpty(env)) return Path.GetFullPath(env);
            return Climb(Directory.GetCurrentDirectory()) ?? Climb(AppContext.BaseDirectory) ?? Directory.GetCurrentDirectory();
        }

        static string Climb(string start)
        {
            for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "Assets")) || File.Exists(Path.Combine(d.FullName, "Game.csproj")))
                    return d.FullName;
            return null;
        }
    }
}
