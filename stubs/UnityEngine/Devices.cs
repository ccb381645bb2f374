// Stand-in for the phone's devices as Unity reaches them: sound, animation, particles and the
// Android Java bridge each print one console line when they act. Animator and Camera only hold
// their state.
using System;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public bool mute;

        public void Play()
        {
            Console.WriteLine("Sound " + name + (mute ? " plays muted" : " plays"));
        }
    }

    public class Animation : Behaviour
    {
        public void Play(string animation)
        {
            Console.WriteLine("Animation " + animation + " plays on " + name);
        }
    }

    public class Animator : Behaviour
    {
    }

    public class ParticleSystem : Component
    {
        public void Play()
        {
            Console.WriteLine("Particles " + name + " play");
        }
    }

    public class Camera : Behaviour
    {
    }

    /// <summary>
    /// A Java object by its class name. A static string reads back as Class.FIELD, and a static
    /// object as an object named so.
    /// </summary>
    public class AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public T GetStatic<T>(string fieldName)
        {
            string field = className + "." + fieldName;
            Console.WriteLine("Java reads " + field);
            return typeof(T) == typeof(string) ? (T)(object)field : (T)(object)new AndroidJavaObject(field);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return default;
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine("Java calls " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public override string ToString() => className;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
