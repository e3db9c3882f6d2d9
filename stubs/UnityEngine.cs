// Stand-in for the Unity engine (UnityEngine), which can't be had here: the types the scripts name,
// and a plain scene whose frame step starts new behaviours once and then updates the live ones, as
// the engine would. It renders nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class HideInInspector : Attribute
    {
    }

    public struct Vector2
    {
        public float x;
        public float y;
    }

    public class Transform
    {
        public Transform parent;
    }

    public class GameObject
    {
        public readonly Transform transform = new Transform();

        public MonoBehaviour AddComponent(Type type)
        {
            MonoBehaviour behaviour = (MonoBehaviour)Activator.CreateInstance(type);
            behaviour.gameObject = this;
            Engine.Behaviours.Add(behaviour);
            return behaviour;
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return (T)AddComponent(typeof(T));
        }

        public static void Destroy(GameObject gameObject)
        {
            foreach (MonoBehaviour behaviour in Engine.Behaviours.Where(b => b.gameObject == gameObject).ToList())
            {
                Engine.Behaviours.Remove(behaviour);
                behaviour.OnDestroy();
            }
        }
    }

    public class MonoBehaviour
    {
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        protected internal virtual void Start()
        {
        }

        protected internal virtual void Update()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }
    }

    /// <summary>
    /// The live behaviours of the scene, in the order they were added.
    /// </summary>
    public static class Engine
    {
        public static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();

        /// <summary>
        /// One frame: behaviours not yet started start, then every live started one updates.
        /// </summary>
        public static void Step()
        {
            foreach (MonoBehaviour behaviour in Behaviours.Where(b => !b.started).ToList())
            {
                if (Behaviours.Contains(behaviour))
                {
                    behaviour.started = true;
                    behaviour.Start();
                }
            }
            foreach (MonoBehaviour behaviour in Behaviours.Where(b => b.started).ToList())
            {
                if (Behaviours.Contains(behaviour))
                {
                    behaviour.Update();
                }
            }
        }
    }
}
