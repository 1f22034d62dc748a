// Stand-in for the Unity engine, a host program that is not rebuilt here: only the members that
// the scripts in src/ and the example's part of the host call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
    }

    public class Animation : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            // Plays even with no clip, unlike Unity, where Play without a clip plays nothing.
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform parent)
        {
            // Keeps this in any old parent's list, unlike Unity, where SetParent moves it.
            parent.children.Add(this);
        }
    }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Takes any string, unlike Unity, which throws for an undefined tag.
        /// </summary>
        public string tag;

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        // Calls the method of that name, private ones too, on each MonoBehaviour of the object.
        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (component is MonoBehaviour && method != null)
                {
                    method.Invoke(component, new object[] { value });
                }
            }
        }
    }
}
