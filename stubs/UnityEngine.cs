// A plain stand-in for the Unity engine, which can't run here: only the members that the scripts
// in src/ and the console host in example/ call, and the engine's frame loop (Engine.Frame).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeFieldAttribute : Attribute
    {
    }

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
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();
        public string name;
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Like Unity's, a new object belongs to the scene now loaded.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
    }

    public static class Input
    {
        internal static bool click;

        public static bool GetMouseButtonDown(int button) => button == 0 && click;
    }

    /// <summary>
    /// The engine's part that the host drives: the scene's objects and one frame at a time.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static string pending;

        /// <summary>
        /// The host's part: makes the objects of the named scene, as Unity does from its scene file.
        /// </summary>
        public static Action<string> BuildScene;

        public static IEnumerable<GameObject> Objects => objects;

        public static void Load(string scene)
        {
            pending = null;
            objects.Clear();
            SceneManager.active.name = scene;
            BuildScene(scene);
        }

        /// <summary>
        /// Start once before the first Update, then Update, for each behaviour of each object
        /// active when the frame starts; a scene load asked for during the frame happens at its end.
        /// </summary>
        public static void Frame(bool click)
        {
            Input.click = click;
            var behaviours = objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in behaviours)
                Call(behaviour, "Update");
            Input.click = false;
            if (pending != null) Load(pending);
        }

        static void Call(MonoBehaviour behaviour, string method) =>
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        internal static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName) => Engine.pending = sceneName;
    }
}
