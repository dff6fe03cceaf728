// Stand-in for the Unity engine's object model (UnityEngine.Object, Component, GameObject,
// Transform, MonoBehaviour): a plain in-process scene of game objects and their components, with
// the lifecycle that EngineLoop drives. No rendering, physics or editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        internal bool destroyed;

        /// <summary>
        /// Unity destroys the object at the end of the frame; this stub removes it at once, so it
        /// compares equal to null on the very next line.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj == null)
                return;
            if (obj is GameObject go)
                go.DestroySelf();
            else if (obj is Component c)
                c.gameObject.RemoveComponent(c);
        }

        /// <summary>The first live, active behaviour of that type, or null.</summary>
        public static Object FindObjectOfType(Type type)
        {
            // Only behaviours registered with the loop are searched, so a Transform or other
            // non-behaviour component is never found here, unlike Unity.
            return EngineLoop.FindBehaviour(type);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // No scene is ever loaded here, so every object already outlives the loads.
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static Object Instantiate(Object original)
        {
            // Unity also takes a component, cloning its game object and returning the copy of that
            // component, and names the root copy with a (Clone) suffix; this stub casts to
            // GameObject, so any other object throws, and the copy keeps the same name.
            return ((GameObject)original).Clone(null);
        }

        public static implicit operator bool(Object obj)
        {
            return !IsNull(obj);
        }

        /// <summary>As in the engine, a destroyed object compares equal to null.</summary>
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
                return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private static bool IsNull(Object obj)
        {
            return ReferenceEquals(obj, null) || obj.destroyed;
        }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component, IEnumerable
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform parentValue;

        public Vector3 localPosition;

        public Transform parent
        {
            get { return parentValue; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Unity's one-argument SetParent keeps the world position by changing localPosition; this
        /// stub leaves localPosition untouched.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            if (parentValue != null)
                parentValue.children.Remove(this);
            parentValue = newParent;
            if (newParent != null)
                newParent.children.Add(this);
        }

        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.children.Find(t => t.gameObject.name == part);
                if (current == null)
                    return null;
            }
            return current;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Transform>(children).GetEnumerator();
        }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool activeSelfValue = true;

        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this, name = name };
            components.Add(transform);
        }

        public bool activeSelf
        {
            get { return activeSelfValue; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return activeSelfValue && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        /// <summary>
        /// Unity also sends OnEnable and OnDisable to the behaviours when the state changes; this
        /// stub only sets the flag.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelfValue = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = AddDetachedComponent(type);
            if (component is MonoBehaviour behaviour)
                EngineLoop.Attach(behaviour);
            return component;
        }

        /// <summary>Adds a component that gets no lifecycle: the parts of a loaded prefab.</summary>
        internal Component AddDetachedComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t)
                    return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (Component c in components)
                if (c is T t)
                    found.Add(t);
            return found.ToArray();
        }

        internal void RemoveComponent(Component c)
        {
            // Unity refuses to destroy a Transform with an error message; this stub ignores it
            // silently.
            if (c is Transform)
                return;
            components.Remove(c);
            c.destroyed = true;
            if (c is MonoBehaviour behaviour)
                EngineLoop.Detach(behaviour);
        }

        internal void DestroySelf()
        {
            foreach (Transform child in transform)
                child.gameObject.DestroySelf();
            foreach (Component c in components.ToArray())
                RemoveComponent(c);
            transform.SetParent(null);
            destroyed = true;
        }

        /// <summary>
        /// Copies this object, its components (public and serialized fields) and its children.
        /// Fields (and list items) that point at objects inside the copied tree are pointed at their
        /// copies; a list is copied, as the engine's serialization does (each button its own onClick).
        /// </summary>
        internal GameObject Clone(Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(parent, map);
            foreach (var pair in map)
                if (pair.Key is Component source && !(source is Transform))
                    CopyFields(source, (Component)pair.Value, map);
            foreach (var pair in map)
                if (pair.Value is MonoBehaviour behaviour)
                    EngineLoop.Attach(behaviour);
            return copy;
        }

        private GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name);
            copy.activeSelfValue = activeSelfValue;
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.SetParent(parent);
            foreach (Component c in components)
                if (!(c is Transform))
                    map[c] = copy.AddDetachedComponent(c.GetType());
            foreach (Transform child in transform)
                child.gameObject.CloneTree(copy.transform, map);
            return copy;
        }

        private static void CopyFields(Component source, Component target, Dictionary<Object, Object> map)
        {
            for (Type t = source.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)
                        continue;
                    object value = f.GetValue(source);
                    if (value is Object o && map.TryGetValue(o, out Object mapped))
                        value = mapped;
                    else if (value is IList list && value.GetType().IsGenericType)
                    {
                        var copied = (IList)Activator.CreateInstance(value.GetType());
                        foreach (object item in list)
                            copied.Add(item is Object io && map.TryGetValue(io, out Object mappedItem) ? mappedItem : item);
                        value = copied;
                    }
                    f.SetValue(target, value);
                }
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
