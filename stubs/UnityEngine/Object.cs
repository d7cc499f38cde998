/*
 * Stand-in for the Unity engine's object model, not the engine: objects, components, behaviours,
 * game objects and transforms, enough for the plug-in's components to run outside the game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        /// <summary>False for null and, as in Unity, for an object that has been destroyed.</summary>
        public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;

        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj) => Scene.pendingDestroy.Add(obj);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public bool TryGetComponent<T>(out T component) => (component = GetComponent<T>()) != null;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Calls a message such as Awake or Update, public or private, when the behaviour has one.</summary>
        internal void Send(string message) =>
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new();

        public Transform transform { get; }

        /// <summary>The new object joins the scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Scene.objects.Add(this);
        }

        /// <summary>Runs the component's Awake at once, as Unity does.</summary>
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            (component as MonoBehaviour)?.Send("Awake");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public sealed class Transform : Component
    {
        public Transform parent { get; set; }
        public Vector3 position { get; set; }
        public Vector3 eulerAngles { get; set; }

        /// <summary>The local up direction, turned by the z angle.</summary>
        public Vector3 up
        {
            get
            {
                float radians = eulerAngles.z * MathF.PI / 180f;
                return new Vector3(-MathF.Sin(radians), MathF.Cos(radians), 0f);
            }
        }
    }

    /// <summary>The objects in play; host side, it runs frames.</summary>
    public static class Scene
    {
        internal static readonly List<GameObject> objects = new();
        internal static readonly List<Object> pendingDestroy = new();

        /// <summary>
        /// Host side: runs one frame. Sets Time.deltaTime, runs Start on each behaviour that has not
        /// started, then Update on each behaviour, then carries out the frame's Destroy calls.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            var behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (var behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                behaviour.Send("Start");
            }
            foreach (var behaviour in behaviours)
                behaviour.Send("Update");
            foreach (var obj in pendingDestroy)
            {
                obj.destroyed = true;
                if (obj is GameObject gameObject)
                {
                    objects.Remove(gameObject);
                    gameObject.components.ForEach(c => c.destroyed = true);
                }
            }
            pendingDestroy.Clear();
        }

        internal static T FindObjectOfType<T>() =>
            objects.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
    }
}
