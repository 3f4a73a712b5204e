// A stand-in for the Unity engine: random numbers.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random source = new System.Random();

        // From min up to, but not including, max.
        public static int Range(int min, int max) => source.Next(min, max);
    }
}
