// A stand-in for the Unity engine: the clock.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly DateTime start = Process.GetCurrentProcess().StartTime;

        // Seconds since the program started.
        public static float time => (float)(DateTime.Now - start).TotalSeconds;

        public static float timeScale { get; set; } = 1;
    }
}
