// Stand-in for the Unity engine: only what the game's scripts call, doing the plain thing.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public struct Vector2(float x, float y)
    {
        public float x = x, y = y;

        public static readonly Vector2 zero;
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator /(Vector2 a, float d) => new Vector2(a.x / d, a.y / d);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
    }

    public struct Vector3(float x, float y, float z = 0)
    {
        public float x = x, y = y, z = z;

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        /// <summary>
        /// Prints x and y only; Unity's Vector3 prints all three components.
        /// </summary>
        public override string ToString() => $"({x}, {y})";
    }

    public static class Screen
    {
        public static readonly int width = 1920, height = 1080;
    }

    public class Object
    {
        private bool destroyed;

        internal virtual bool Alive => !destroyed;

        /// <summary>
        /// Takes effect at once here, while Unity waits until the current frame's update loop ends.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;

        public static implicit operator bool(Object obj) => obj is not null && obj.Alive;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        internal override bool Alive => base.Alive && gameObject.Alive;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new();

        public readonly Transform transform = new();
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        private Component AddComponent(Type type)
        {
            // Unity calls Awake on an added MonoBehaviour during AddComponent; this stub calls
            // nothing, so callers send Awake themselves.
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!components.Exists(required.type.IsInstanceOfType)) AddComponent(required.type);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // As the engine calls Awake or Update: the most derived declaration, private too.
        public void SendMessage(string methodName)
        {
            if (!this) return;
            foreach (var component in components.ToArray())
                for (var type = component.GetType(); type != null; type = type.BaseType)
                {
                    var method = type.GetMethod(methodName, Instance | Public | NonPublic | DeclaredOnly);
                    if (method == null) continue;
                    method.Invoke(component, null);
                    break;
                }
        }
    }

    public class Transform
    {
        /// <summary>
        /// Each field here stands alone, with no parent, so position and localPosition never follow
        /// each other as they do in Unity.
        /// </summary>
        public Vector3 position, localPosition, localEulerAngles, localScale = new Vector3(1, 1, 1);
    }

    public class Animator : Component
    {
        private readonly Dictionary<string, int> parameters = new();

        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => parameters.GetValueOrDefault(name);
        public void SetTrigger(string name) => parameters[name] = 1;
        public void ResetTrigger(string name) => parameters[name] = 0;
        public bool GetBool(string name) => GetInteger(name) != 0;
    }

    // Orthographic, a pixel a world unit, the camera's position at the screen's centre.
    public class Camera : Component
    {
        public static Camera main;

        public Vector3 WorldToScreenPoint(Vector3 p) =>
            new Vector3(p.x - transform.position.x + Screen.width / 2f, p.y - transform.position.y + Screen.height / 2f);
    }

    public sealed class RequireComponent(Type type) : Attribute
    {
        public readonly Type type = type;
    }
}
