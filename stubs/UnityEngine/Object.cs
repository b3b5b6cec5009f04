// Stand-in for the engine: the base of every engine object, with copying (Instantiate) and removal
// (Destroy) as the engine does them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        internal bool destroyed;

        /// <summary>False for null and for an object whose Destroy has taken effect.</summary>
        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        /// <summary>
        /// Copies the object with its children and components into the scene, named
        /// "&lt;name&gt;(Clone)". A field of a copied component that points inside the copied
        /// hierarchy points at the copy. The copy wakes at once and starts before its first Update.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            if (!original)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = Copy(source, null, map);
            copy.name = source.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Object made in map.Values)
            {
                if (made is Component component)
                {
                    Remap(component, map);
                }
            }
            Host.AddToScene(copy);
            return (T)map[original];
        }

        public static void Destroy(Object obj)
        {
            if (obj)
            {
                Host.destroyQueue.Add(obj);
            }
        }

        internal Object ShallowCopy()
        {
            return (Object)MemberwiseClone();
        }

        static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, false);
            copy.active = source.active;
            copy.transform.rotation = source.transform.rotation;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.parent = parent;
            copy.transform.localPosition = source.transform.localPosition;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component component in source.components)
            {
                if (component is Transform)
                {
                    continue;
                }
                var made = (Component)component.ShallowCopy();
                made.gameObject = copy;
                if (made is Behaviour behaviour)
                {
                    behaviour.awoken = false;
                    behaviour.started = false;
                }
                copy.components.Add(made);
                map[component] = made;
            }
            foreach (Transform child in source.transform.children)
            {
                Copy(child.gameObject, copy.transform, map);
            }
            return copy;
        }

        static void Remap(Component component, Dictionary<Object, Object> map)
        {
            if (component is Transform)
            {
                return;
            }
            for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
            {
                // Only single Object fields and Object arrays are pointed at the copy. A List of
                // objects keeps the originals, unlike Unity, which remaps serialized lists as
                // well.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(component);
                    if (value is Object target && map.TryGetValue(target, out Object inside))
                    {
                        field.SetValue(component, inside);
                    }
                    else if (value is Object[] array && Array.Exists(array, item => item != null && map.ContainsKey(item)))
                    {
                        var copied = (Object[])array.Clone();
                        for (int i = 0; i < copied.Length; i++)
                        {
                            if (copied[i] != null && map.TryGetValue(copied[i], out Object item))
                            {
                                copied[i] = item;
                            }
                        }
                        field.SetValue(component, copied);
                    }
                }
            }
        }
    }
}
