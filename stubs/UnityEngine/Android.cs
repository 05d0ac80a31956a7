// Stand-in for the Unity engine's bridge to Android's Java classes: a device stand-in that records
// the calls made on an object. Starting an activity prints the intent it was given. Not Unity's
// code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string className;
        readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        /// <summary>A static field reads as its own name, as no Java classes are here to hold it.</summary>
        public T GetStatic<T>(string fieldName)
        {
            string value = className + "." + fieldName;
            return typeof(T) == typeof(string) ? (T)(object)value : (T)(object)new AndroidJavaObject(value);
        }

        /// <summary>Records the call; like the intent's setters, it gives back the object itself.</summary>
        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return (T)(object)this;
        }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(new KeyValuePair<string, object[]>(methodName, args));
            if (methodName == "startActivity" && args.Length > 0 && args[0] is AndroidJavaObject intent)
            {
                Console.WriteLine("start activity: " + intent.Describe());
            }
        }

        /// <summary>No Java object stands behind this one, so there is no reference to release.</summary>
        public void Dispose()
        {
        }

        string Describe()
        {
            List<string> parts = new List<string> { className };
            foreach (KeyValuePair<string, object[]> call in calls)
            {
                switch (call.Key)
                {
                    case "setAction":
                        parts.Add("action " + call.Value[0]);
                        break;
                    case "setType":
                        parts.Add("type " + call.Value[0]);
                        break;
                    case "putExtra":
                        parts.Add("extra " + call.Value[0] + " = " + call.Value[1]);
                        break;
                }
            }
            return string.Join("; ", parts);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
