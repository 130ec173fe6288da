// Stand-in for the Unity engine (not rebuilt): only the members the scripts use. AndroidJavaClass and
// AndroidJavaObject stand in for the JVM and the Leadbolt Java plugin (an ad service): each call prints
// one line naming the Java class, the method and its arguments, so the output shows what reached the plugin.
using System;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

    public static class Application
    {
        // Unset, the platform is this machine's own.
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class AndroidJavaObject
    {
        protected readonly string className;

        public AndroidJavaObject(string className) => this.className = className;

        public void Call(string methodName, params object[] args) =>
            Console.WriteLine($"{className}.{methodName}({string.Join(", ", args)})");
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        // The plugin's static "instance" hands back its object, of the same class.
        public T CallStatic<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return methodName == "instance" ? (T)(object)new AndroidJavaObject(className) : default;
        }
    }
}
