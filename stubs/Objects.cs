// Stand-in for the Unity engine (not the engine itself): objects, components and prefabs, as the
// game's scripts and the example host use them.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static GameObject Instantiate(GameObject original)
        {
            return original.Copy(original.transform.position, original.transform.rotation);
        }

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            return original.Copy(position, rotation);
        }

        /// <summary>
        /// Takes effect at the end of the frame.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
            if (obj != null)
                Engine.destroyed.Add(obj);
        }

        internal virtual Object Clone()
        {
            return (Object)MemberwiseClone();
        }
    }

    public class GameObject : Object
    {
        /// <summary>
        /// The objects of the loaded scene, for the host; prefabs are not among them.
        /// </summary>
        public static readonly List<GameObject> scene = new List<GameObject>();

        public string tag = "Untagged";
        public Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        bool active = true;

        public GameObject(string name) : this(name, true)
        {
        }

        GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            if (inScene)
                scene.Add(this);
        }

        /// <summary>
        /// For the host: an object kept outside the scene, copied into it by Instantiate.
        /// </summary>
        public static GameObject Prefab(string name)
        {
            return new GameObject(name, false);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// For the host: the components in the order they were added.
        /// </summary>
        public IReadOnlyList<Component> GetComponents()
        {
            return components;
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public static GameObject Find(string name)
        {
            return scene.Find(o => o.active && o.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return scene.Find(o => o.active && o.tag == tag);
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }

        /// <summary>
        /// Runs the method on each component that has one, private ones too; none is no error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (destroyed)
                return;
            foreach (var component in components.ToArray())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null)
                    continue;
                method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
            }
        }

        /// <summary>
        /// Copies every component into a new scene object; fields that point at this object or at
        /// one of its components point at the copy's.
        /// </summary>
        internal GameObject Copy(Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(name + "(Clone)") { tag = tag, active = active };
            copy.components.Clear();
            var map = new Dictionary<Object, Object> { { this, copy } };
            foreach (var component in components)
            {
                var clone = (Component)component.Clone();
                clone.gameObject = copy;
                map[component] = clone;
                copy.components.Add(clone);
            }
            foreach (var clone in copy.components)
            {
                if (clone is MonoBehaviour behaviour)
                    behaviour.awoken = behaviour.started = false;
                for (var type = clone.GetType(); type != typeof(Object); type = type.BaseType)
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (field.GetValue(clone) is Object target && map.TryGetValue(target, out var mapped))
                            field.SetValue(clone, mapped);
            }
            copy.transform = copy.GetComponent<Transform>();
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            if (copy.active)
                Engine.Awake(copy);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public bool CompareTag(string tag)
        {
            return gameObject.CompareTag(tag);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 lossyScale = new Vector3(1, 1, 1);
        Vector3 angles;

        /// <summary>
        /// Each angle is kept in 0 to 360 degrees.
        /// </summary>
        public Vector3 eulerAngles
        {
            get { return angles; }
            set { angles = new Vector3(Mathf.Repeat(value.x, 360), Mathf.Repeat(value.y, 360), Mathf.Repeat(value.z, 360)); }
        }

        public Quaternion rotation
        {
            get { return Quaternion.Euler(angles.x, angles.y, angles.z); }
            set { eulerAngles = value.eulerAngles; }
        }

        public override string ToString()
        {
            return "position " + position + ", angles " + angles;
        }
    }
}
