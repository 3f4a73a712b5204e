// A stand-in for the Unity engine: there is no Android here, so a Java call is printed.
using System;

namespace UnityEngine
{
    public class AndroidJavaClass
    {
        readonly string className;

        public AndroidJavaClass(string className) => this.className = className;

        public void CallStatic(string methodName, params object[] args) =>
            Console.Out.WriteLine("AndroidJavaClass " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
    }
}
