// Stand-in for UnityEngine.AndroidJavaClass and AndroidJavaObject: no Java VM here; an object records the calls made on it and does nothing else, a class keeps its static fields.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public readonly string className;
        /// <summary>The calls made on this object: method name and arguments.</summary>
        public readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

        public AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(new KeyValuePair<string, object[]>(methodName, args));
        }

        /// <summary>No Java reference is held here, so there is nothing to release.</summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        static readonly Dictionary<string, object> statics = new Dictionary<string, object>();

        public AndroidJavaClass(string className) : base(className)
        {
        }

        /// <summary>The static field's value; an object field not yet set gets an object of its own, kept for later reads.</summary>
        public T GetStatic<T>(string fieldName)
        {
            object value;
            string key = className + "." + fieldName;
            if (!statics.TryGetValue(key, out value) && typeof(T) == typeof(AndroidJavaObject))
            {
                statics[key] = value = new AndroidJavaObject(key);
            }
            return (T)value;
        }
    }
}
