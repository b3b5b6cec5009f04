// Stand-in for the engine: scene objects, their active state and their components.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;

        public Transform transform { get; }

        /// <summary>A new object is in the scene at once.</summary>
        public GameObject(string name) : this(name, false)
        {
            Host.AddToScene(this);
        }

        internal GameObject(string name, bool unused)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
        }

        public bool activeSelf { get { return active; } }

        /// <summary>Active only when it and every parent are active.</summary>
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>Objects that become active in the hierarchy get Awake (the first time) and OnEnable.</summary>
        public void SetActive(bool value)
        {
            bool before = activeInHierarchy;
            active = value;
            if (!before && activeInHierarchy)
            {
                Host.Wake(this);
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found && !component.destroyed)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            if (Host.scene.Contains(this) && activeInHierarchy)
            {
                Host.Wake(this);
            }
            return component;
        }

        /// <summary>Finds an active object in the scene by name; null when there is none.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject obj in Host.scene)
            {
                if (obj.name == name && obj.activeInHierarchy)
                {
                    return obj;
                }
            }
            return null;
        }
    }
}
