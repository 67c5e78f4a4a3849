// Stand-in for the host, BepInEx and Unity.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are discarded here, while BepInEx stores them as plugin metadata.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine("[Info] " + data);
        public void LogWarning(object data) => Console.WriteLine("[Warning] " + data);
    }

    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();
    }
}

namespace UnityEngine
{
    public static class Application
    {
        public static bool runInBackground { get; set; }
    }
}
