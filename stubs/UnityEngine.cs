// Stand-in for the Unity engine: only the members that the game and its example call, under
// Unity's own names. The loaded scene is a list of objects in memory; nothing is rendered.
using System;
using System.Collections.Generic;
using System.Linq;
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

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    public static class Random
    {
        private static readonly System.Random draw = new System.Random();

        public static float Range(float min, float max) => min + (float)draw.NextDouble() * (max - min);

        public static Vector3 insideUnitSphere
        {
            get
            {
                while (true)
                {
                    var v = new Vector3(Range(-1, 1), Range(-1, 1), Range(-1, 1));
                    if (v.x * v.x + v.y * v.y + v.z * v.z <= 1)
                    {
                        return v;
                    }
                }
            }
        }
    }

    public class Transform
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = new Quaternion(0, 0, 0, 1);
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
    }

    public class Texture
    {
    }

    public class Material
    {
        public Texture mainTexture { get; set; }
    }

    public class Renderer : Component
    {
        public Material material { get; } = new Material();
    }

    public class GameObject
    {
        private static readonly List<GameObject> scene = new List<GameObject>();
        private readonly List<Component> components = new List<Component>();

        public string name;
        public string tag = "Untagged";
        public Transform transform { get; } = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Calls the named parameterless method on every component, not only on scripts, and
        /// silently does nothing when no component has it, whereas Unity by default logs an error
        /// when no receiver is found.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                    ?.Invoke(component, null);
            }
        }

        public static GameObject Find(string name) => scene.Find(o => o.name == name);

        public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(o => o.tag == tag).ToArray();

        internal static void EndScene()
        {
            foreach (var o in scene.ToArray())
            {
                o.SendMessage("OnDestroy");
            }
            scene.Clear();
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; private set; }

        public static event Action quitting;

        /// <summary>
        /// Ends the current scene at once, sending OnDestroy and emptying the list, and records the
        /// name; unlike Unity it creates none of the level's objects, which Scenes.Build does.
        /// </summary>
        public static void LoadLevel(string name)
        {
            GameObject.EndScene();
            loadedLevelName = name;
        }

        /// <summary>
        /// Only raises quitting; unlike a Unity player build, nothing shuts down.
        /// </summary>
        public static void Quit() => quitting?.Invoke();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction calls;

        public void AddListener(UnityAction call) => calls += call;

        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
    }
}

namespace UnityStandardAssets.ImageEffects
{
    // Nothing of the image effects is called; this only gives the namespace to the files that import it.
    internal class ImageEffects
    {
    }
}
