// A plain stand-in for Unity's engine and its bridge to the phone app's activities,
// so the scripts build and run outside Unity. It is not Unity: only the members the scripts call.
using System;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static readonly Vector3 right = new Vector3(1, 0, 0);
        public static readonly Vector3 left = new Vector3(-1, 0, 0);
        public static readonly Vector3 up = new Vector3(0, 1, 0);
        public static readonly Vector3 down = new Vector3(0, -1, 0);

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public class Transform
    {
        public Vector3 eulerAngles;

        // the stand-in's plain rule: the angles add up, no quaternions
        public void Rotate(Vector3 eulers)
        {
            eulerAngles = eulerAngles + eulers;
        }
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        // as UnitySendMessage and the engine's Start and Update calls do: private methods too
        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A missing method throws here, since GetMethod gives null; Unity's SendMessage logs
            // an error instead.
            method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }

        // the engine's frame
        public void Frame()
        {
            SendMessage("Update");
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void LoadLevel(int index)
        {
            Console.WriteLine("load level " + index);
        }
    }

    // the phone app's side: a call shows as "<java name>.<method>()"
    public class AndroidJavaObject : IDisposable
    {
        protected string name;

        public AndroidJavaObject(string name)
        {
            this.name = name;
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine(name + "." + methodName + "()");
        }

        /// <summary>
        /// Empty here; Unity's Dispose frees the Java object reference.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject(name + "." + fieldName);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("load scene " + sceneName);
        }
    }
}
