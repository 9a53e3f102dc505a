// Stand-in for the parts of the Unity engine that the game's code and the host's side in example/
// call: Unity is a host that can't run here. Each member does its real work in memory, with two
// simplifications: rotation and scale don't compose through parents, and scene time passes only
// when the host calls Time.Pass.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);
        public static Vector3 one => new Vector3(1f, 1f, 1f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

        /// <summary>Rotates z degrees around z, then x around x, then y around y.</summary>
        public static Quaternion Euler(Vector3 euler)
        {
            const float radians = MathF.PI / 180f;
            var q = System.Numerics.Quaternion.CreateFromYawPitchRoll(euler.y * radians, euler.x * radians, euler.z * radians);
            return new Quaternion(q.X, q.Y, q.Z, q.W);
        }

        public override string ToString() => $"({x}, {y}, {z}, {w})";
    }

    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Clones original with its children, flags, local transforms and components, names the copy
        /// "…(Clone)" and places it unparented at position and rotation.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = original.Clone(null, position, rotation);
            copy.name += "(Clone)";
            return copy;
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;
        public bool isStatic { get; set; }

        internal bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Activating wakes each MonoBehaviour that is now active and has not woken yet.</summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                foreach (var behaviour in GetComponentsInChildren<MonoBehaviour>())
                    behaviour.SendAwake();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            Attach(component);
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
                behaviour.SendAwake();
        }

        /// <summary>The components of type T on this object and its descendants, passing over inactive ones.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            if (activeInHierarchy)
                Collect(found);
            return found.ToArray();
        }

        void Collect<T>(List<T> found)
        {
            found.AddRange(components.OfType<T>());
            foreach (Transform child in transform)
                if (child.gameObject.activeSelf)
                    child.gameObject.Collect(found);
        }

        /// <summary>
        /// The copy is built inactive and activated last, so that its MonoBehaviours wake once it
        /// stands whole, as Unity wakes those of an instantiated object.
        /// </summary>
        internal GameObject Clone(Transform parent, Vector3 localPosition, Quaternion localRotation)
        {
            var copy = new GameObject(name) { activeSelf = false, isStatic = isStatic };
            copy.transform.parent = parent;
            copy.transform.localPosition = localPosition;
            copy.transform.localRotation = localRotation;
            copy.transform.localScale = transform.localScale;
            foreach (var component in components.Where(c => !(c is Transform)))
                copy.Attach(component.CopyFor(copy));
            foreach (Transform child in transform)
                child.gameObject.Clone(copy.transform, child.localPosition, child.localRotation);
            copy.SetActive(activeSelf);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        internal virtual Component CopyFor(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Transform : Component, IEnumerable
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Vector3 localEulerAngles { set => localRotation = Quaternion.Euler(value); }

        /// <summary>Rotation does not compose through parents here, so it is the local one.</summary>
        public Quaternion rotation => localRotation;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        /// <summary>Setting the parent keeps the world position.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var world = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
            }
        }

        public IEnumerator GetEnumerator() => children.GetEnumerator();
    }

    public class MonoBehaviour : Component
    {
        const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        bool awoken;

        internal void SendAwake()
        {
            if (awoken)
                return;
            awoken = true;
            GetType().GetMethod("Awake", Methods, Type.EmptyTypes)?.Invoke(this, null);
        }

        internal override Component CopyFor(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CopyFor(owner);
            copy.awoken = false;
            return copy;
        }

        /// <summary>Calls the parameterless method methodName once time seconds of scene time have passed.</summary>
        public void Invoke(string methodName, float time)
        {
            var method = GetType().GetMethod(methodName, Methods, Type.EmptyTypes);
            if (method == null)
                Console.Error.WriteLine($"Trying to Invoke method: {GetType().Name}.{methodName} couldn't be called.");
            else
                Time.Schedule(Time.time + time, () => method.Invoke(this, null));
        }
    }

    public class MeshCollider : Component { }

    public class Material : Object
    {
        public Material(string name) => this.name = name;
    }

    public static class Time
    {
        static readonly List<(float due, Action call)> pending = new List<(float, Action)>();

        public static float time { get; private set; }

        internal static void Schedule(float due, Action call) => pending.Add((due, call));

        /// <summary>Stand-in only: the host passes seconds of scene time, and what falls due runs in order.</summary>
        public static void Pass(float seconds)
        {
            time += seconds;
            var due = pending.Where(p => p.due <= time).OrderBy(p => p.due).ToList();
            pending.RemoveAll(p => p.due <= time);
            foreach (var p in due)
                p.call();
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void DeleteAll() => ints.Clear();
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
    }

    public static class RenderSettings
    {
        public static Material skybox { get; set; }
    }
}
