// Stand-in for the Unity engine (a host program, not rebuilt): only what MeldaLio.cs uses.
// There is no JVM here: AndroidJavaClass finds a "Java" class as the C# class of the same full name.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public enum RuntimePlatform { WindowsEditor, Android }

    public static class Application
    {
        // Unity sets it; here the caller does.
        public static RuntimePlatform platform;
    }

    public class AndroidJavaObject : IDisposable
    {
        /// <summary>
        /// Does nothing here; in Unity, Dispose releases the underlying Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        private readonly Type javaClass;

        // Throws TypeLoadException when the class is not there.
        public AndroidJavaClass(string className)
        {
            javaClass = Type.GetType(className, true);
        }

        public void CallStatic(string methodName, params object[] args) => Invoke(methodName, args);

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) => (ReturnType)Invoke(methodName, args);

        public FieldType GetStatic<FieldType>(string fieldName) =>
            (FieldType)javaClass.GetField(fieldName, BindingFlags.Public | BindingFlags.Static).GetValue(null);

        private object Invoke(string methodName, object[] args) =>
            javaClass.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .First(m => m.Name == methodName && m.GetParameters().Length == args.Length)
                .Invoke(null, args);
    }
}
