// A stand-in for the Unity engine: the app's folders, and what it would do on a phone, printed.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        // The setting UNITY_PERSISTENT_DATA_PATH, else the folder PersistentData in the current one.
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH") ?? Path.GetFullPath("PersistentData");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string dataPath => Environment.GetEnvironmentVariable("UNITY_DATA_PATH") ?? Directory.GetCurrentDirectory();

        public static void OpenURL(string url) => Console.Out.WriteLine("Application.OpenURL " + url);

        public static void Quit() => Console.Out.WriteLine("Application.Quit");

        // Scenes are not part of this code, so a load only names the scene.
        public static void LoadLevel(string name) => Console.Out.WriteLine("Application.LoadLevel " + name);
    }
}
