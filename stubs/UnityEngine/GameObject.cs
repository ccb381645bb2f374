// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour): the
// plain work that the game's scripts, the console host and the tests call on, and no more.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Clones the object with its children and components. Fields of the clone's components
        /// that point inside the original point to the matching part of the clone.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = GameObject.CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            copy.transform.localPosition = source.transform.position;
            copy.transform.localRotation = source.transform.rotation;
            foreach (Object part in map.Values)
            {
                for (Type type = part.GetType(); part is Component && type != null; type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(part) is Object target && map.TryGetValue(target, out Object inside))
                        {
                            field.SetValue(part, inside);
                        }
                    }
                }
            }
            copy.WakeUp();
            return (T)map[original];
        }

        /// <summary>
        /// Removes a game object and its children at the end of the frame, which ends their
        /// coroutines.
        /// </summary>
        public static void Destroy(Object obj)
        {
            (obj as GameObject)?.MarkDestroyed();
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            List<T> found = FindObjectsOfType<T>();
            return found.Count > 0 ? found[0] : null;
        }

        /// <summary>
        /// The components of this type on active game objects, in the order they were made.
        /// </summary>
        public static List<T> FindObjectsOfType<T>() where T : Object
        {
            var found = new List<T>();
            foreach (T component in Engine.Components<T>())
            {
                if (((Component)(Object)component).gameObject.activeInHierarchy)
                {
                    found.Add(component);
                }
            }
            return found;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;

        public string tag = "Untagged";
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            live.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value)
        {
            activeSelf = value;
            WakeUp();
        }

        /// <summary>
        /// Adds a component; a script is woken at once when the object is active. A RectTransform
        /// takes the place of the plain Transform, so add it before any child or parent is set.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            if (component is Transform replacement)
            {
                transform = replacement;
                return component;
            }
            components.Add(component);
            WakeUp();
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default;
        }

        internal void WakeUp()
        {
            if (!activeInHierarchy)
            {
                return;
            }
            foreach (Component component in components.ToArray())
            {
                (component as MonoBehaviour)?.Wake();
            }
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.WakeUp();
            }
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Transform child in transform.children)
            {
                child.gameObject.MarkDestroyed();
            }
        }

        internal static void RemoveDestroyed()
        {
            foreach (GameObject gone in live.FindAll(g => g.destroyed))
            {
                gone.transform.parent?.children.Remove(gone.transform);
            }
            live.RemoveAll(g => g.destroyed);
        }

        internal static GameObject CloneTree(GameObject original, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name) { tag = original.tag, activeSelf = original.activeSelf };
            copy.transform = (Transform)original.transform.CopyFor(copy);
            map[original] = copy;
            map[original.transform] = copy.transform;
            foreach (Component component in original.components)
            {
                Component part = component.CopyFor(copy);
                copy.components.Add(part);
                map[component] = part;
            }
            foreach (Transform child in original.transform.children)
            {
                Transform childCopy = CloneTree(child.gameObject, map).transform;
                childCopy.parent = copy.transform;
                copy.transform.children.Add(childCopy);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        /// <summary>
        /// Calls the named method on every script of this object, as Unity does; an error line
        /// when none of them has it and the options require a receiver.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component component in gameObject.components.ToArray())
            {
                MethodInfo method = component is MonoBehaviour ? component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
                if (method != null)
                {
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
                    received = true;
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Console.WriteLine("SendMessage " + methodName + " has no receiver!");
            }
        }

        internal virtual Component CopyFor(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }
}
