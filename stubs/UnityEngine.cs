// Stand-in for the Unity engine: only what the scripts, start and test call.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static List<Object> scene = new();
        internal bool destroyed;
        Object Owner() => (this as Component)?.gameObject ?? this;
        public static implicit operator bool(Object o) => o?.Owner().destroyed == false;
        public static void DontDestroyOnLoad(Object o) => scene.Remove(o.Owner());
    }

    public class GameObject : Object
    {
        List<Component> components = new();
        public Transform transform;
        public GameObject() { scene.Add(this); transform = AddComponent<Transform>(); }
        public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
        /// <summary>
        /// A missing method is skipped silently; Unity's default SendMessage logs an error when
        /// nothing receives it.
        /// </summary>
        public void SendMessage(string name) => components.ForEach(c => c.GetType()
            .GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null));
    }

    public class Component : Object { public GameObject gameObject; public Transform transform => gameObject.transform; }
    public class MonoBehaviour : Component { }
    public class Transform : Component { public Vector3 forward = Vector3.UnitZ; }

    public class Material : Object
    {
        Dictionary<string, Vector3> vectors = new();
        public void SetVector(string name, Vector3 value) => vectors[name] = value;
        public Vector3 GetVector(string name) => vectors.GetValueOrDefault(name);
    }

    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    public class ExecuteInEditMode : Attribute { }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Loads nothing and destroys at once; Unity switches scenes in the next frame.
        /// </summary>
        public static void LoadScene(string name) { Object.scene.ForEach(o => o.destroyed = true); Object.scene.Clear(); }
    }
}
