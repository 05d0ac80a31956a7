// Stand-in for the Unity engine (UnityEngine.dll): the object tree of GameObjects and their
// components, written from what the game's scripts call. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>Takes the object, and for a GameObject its children, off the canvas at once.</summary>
        public static void Destroy(Object obj)
        {
            // Unity delays destruction until after the current Update loop; this stub marks the
            // object destroyed and unparents it during the call.
            if ((object)obj == null || obj.destroyed)
            {
                return;
            }
            obj.OnDestroyed();
        }

        internal virtual void OnDestroyed()
        {
            destroyed = true;
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aIsNull = (object)a == null || a.destroyed;
            bool bIsNull = (object)b == null || b.destroyed;
            if (aIsNull || bIsNull)
            {
                return aIsNull && bIsNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        public int layer;
        public Transform transform { get; private set; }
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            EngineLoop.gameObjects.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            // Unity's SetActive also runs OnEnable or OnDisable on the object's scripts; this stub
            // only sets the flag.
            active = value;
        }

        /// <summary>Adding a RectTransform replaces the Transform; a MonoBehaviour's Awake runs at once.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            if (component is Transform newTransform)
            {
                newTransform.SetParent(transform.parent);
                transform.SetParent(null);
                newTransform.children.AddRange(transform.children);
                foreach (Transform child in newTransform.children)
                {
                    child.parent = newTransform;
                }
                transform = newTransform;
                return component;
            }
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                // Unity runs Awake only once the GameObject is active in the hierarchy; this stub
                // runs it here even on an inactive object.
                EngineLoop.AddBehaviour(behaviour);
            }
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            if (transform is T self)
            {
                return self;
            }
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        internal override void OnDestroyed()
        {
            base.OnDestroyed();
            foreach (Component component in components)
            {
                component.destroyed = true;
            }
            foreach (Transform child in transform)
            {
                child.gameObject.OnDestroyed();
            }
            transform.SetParent(null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        internal override void OnDestroyed()
        {
            base.OnDestroyed();
            gameObject.components.Remove(this);
        }
    }

    public class Transform : Component, IEnumerable
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; internal set; }

        /// <summary>
        /// Unity's SetParent keeps the world position by changing localPosition; this stub leaves
        /// localPosition as it was.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            if (parent != null)
            {
                parent.children.Remove(this);
            }
            parent = newParent;
            if (newParent != null)
            {
                newParent.children.Add(this);
            }
        }

        /// <summary>The children, walked on a copy so that one can be destroyed on the way.</summary>
        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax = new Vector2(0.5f, 0.5f);
    }

    public class Behaviour : Component
    {
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal MonoBehaviour owner;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the routine to its first yield at once; the engine loop steps it on.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine, owner = this };
            if (EngineLoop.Step(coroutine))
            {
                EngineLoop.coroutines.Add(coroutine);
            }
            return coroutine;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color black { get { return new Color(0, 0, 0, 1); } }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color blue { get { return new Color(0, 0, 1, 1); } }
        public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
    }
}
