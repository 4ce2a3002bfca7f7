// Stand-in for the engine's object model (objects, components, transforms, messages), written
// from the calls of the scripts in src/ and of the player. Not the engine's own code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Object
    {
        static int lastId;
        readonly int id = ++lastId;
        public string name;
        public int GetInstanceID() => id;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Renderer renderer => gameObject.renderer;
        public Camera camera => gameObject.camera;
        public Animation animation => gameObject.GetComponent<Animation>();
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public Component GetComponent(string type) => gameObject.components.FirstOrDefault(c => c.GetType().Name == type);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) => Console.WriteLine(message ?? "Null");

        /// <summary>
        /// This returns nothing, unlike Unity, where StartCoroutine returns a Coroutine that can be
        /// yielded or stopped.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        /// <summary>
        /// This only sets a flag. Unity runs Awake at once when an object first becomes active, or
        /// when a component is added to an active object. Here Awake waits for the next
        /// Engine.Frame or Engine.Load.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public Renderer renderer => GetComponent<Renderer>();
        public Camera camera => GetComponent<Camera>();
        public IEnumerable<Component> Components => components;

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this, name = name };
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public void SendMessage(string methodName) => Send(methodName, null, false, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, object value) => Send(methodName, value, true, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, SendMessageOptions options) => Send(methodName, null, false, options);
        public void SendMessage(string methodName, object value, SendMessageOptions options) => Send(methodName, value, true, options);

        /// <summary>Calls the method on every script of this object that has it; inactive objects get nothing.</summary>
        void Send(string methodName, object value, bool hasValue, SendMessageOptions options)
        {
            if (!activeInHierarchy) return;
            bool received = false;
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
            {
                foreach (var m in script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(m => m.Name == methodName))
                {
                    var ps = m.GetParameters();
                    object[] args = null;
                    if (ps.Length == 1 && hasValue && ps[0].ParameterType.IsInstanceOfType(value)) args = new[] { value };
                    else if (ps.Length != 0) continue;
                    received = true;
                    Engine.Invoke(script, m, args);
                    break;
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Console.WriteLine($"SendMessage {methodName} has no receiver! ({name})");
        }
    }

    /// <summary>Position, rotation and scale relative to the parent; world values go through every parent.</summary>
    public class Transform : Component
    {
        public Transform parent { get; private set; }
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        /// <summary>
        /// Local position, rotation and scale are kept as they are, so the world position moves
        /// with the new parent. Unity's SetParent, by default, adjusts them to keep the world
        /// position.
        /// </summary>
        public void SetParent(Transform newParent) { parent = newParent; }

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.TransformPoint(localPosition);
            set => localPosition = parent == null ? value : parent.InverseTransformPoint(value);
        }

        public Quaternion rotation => parent == null ? localRotation : parent.rotation * localRotation;

        public Vector3 localEulerAngles
        {
            get => localRotation.eulerAngles;
            set => localRotation = Quaternion.Euler(value);
        }

        public Vector3 forward => rotation * new Vector3(0f, 0f, 1f);

        public Vector3 TransformPoint(Vector3 p)
        {
            var inParent = localRotation * Vector3.Scale(localScale, p) + localPosition;
            return parent == null ? inParent : parent.TransformPoint(inParent);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (parent != null) p = parent.InverseTransformPoint(p);
            var v = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(v.x / localScale.x, v.y / localScale.y, v.z / localScale.z);
        }

        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }

        /// <summary>Points forward at the target with the world's up kept up (no roll).</summary>
        public void LookAt(Vector3 target)
        {
            var d = target - position;
            if (d.magnitude < 1e-6f) return;
            float pitch = (float)(-Math.Asin(d.y / d.magnitude) * 180.0 / Math.PI);
            float yaw = (float)(Math.Atan2(d.x, d.z) * 180.0 / Math.PI);
            var world = Quaternion.Euler(new Vector3(pitch, yaw, 0f));
            localRotation = parent == null ? world : Quaternion.Inverse(parent.rotation) * world;
        }
    }
}
