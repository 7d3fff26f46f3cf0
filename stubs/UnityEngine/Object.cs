// Stand-in for the Unity engine, which can't be had here: objects, their hierarchy and active
// state, components, and script messages called by name. Only what the scripts and plug-ins use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        // Alive and not null, as Unity's Object tests itself.
        public static implicit operator bool(Object exists) { return (object)exists != null && !exists.destroyed; }

        public static void Destroy(Object obj)
        {
            // Destruction happens at once, and neither OnDisable nor OnDestroy is sent. Unity
            // waits until the end of the frame and calls both.
            if (obj is GameObject gameObject) gameObject.Unload();
            else if (obj is Component component) { component.gameObject.components.Remove(component); component.destroyed = true; }
        }

        // Nothing is unloaded here.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Player.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// A name containing '/' is matched as plain text here. Unity reads it as a path down the
        /// hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Player.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour script && activeInHierarchy) script.Enable();
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return Tree().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            List<GameObject> tree = Tree();
            bool[] before = tree.Select(o => o.activeInHierarchy).ToArray();
            active = value;
            for (int i = 0; i < tree.Count; i++)
            {
                if (tree[i].activeInHierarchy == before[i]) continue;
                foreach (MonoBehaviour script in tree[i].Scripts())
                {
                    if (value) script.Enable();
                    else script.Send("OnDisable");
                }
            }
        }

        /// <summary>
        /// A message that no script answers is silently dropped here. Unity's SendMessage, by
        /// default, logs an error for it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour script in Scripts()) script.Send(methodName, value);
        }

        internal List<MonoBehaviour> Scripts() { return components.OfType<MonoBehaviour>().ToList(); }

        // This object and its descendants.
        List<GameObject> Tree()
        {
            List<GameObject> tree = new List<GameObject> { this };
            foreach (Transform child in transform.children) tree.AddRange(child.gameObject.Tree());
            return tree;
        }

        internal void Unload()
        {
            foreach (GameObject obj in Tree())
            {
                obj.destroyed = true;
                foreach (Component component in obj.components) component.destroyed = true;
                Player.objects.Remove(obj);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public Transform transform { get { return gameObject.transform; } }
        public GUITexture guiTexture { get { return gameObject.guiTexture; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public T[] GetComponentsInChildren<T>() where T : Component { return gameObject.GetComponentsInChildren<T>(); }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
            // Setting a parent keeps the local position, so the world position moves by the
            // parent's position. Unity's parent setter keeps the world position instead.
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        // The parent's position plus the local one (parents here are not turned or scaled).
        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 point)
        {
            return position + rotation * Vector3.Scale(localScale, point);
        }
    }

    public class MonoBehaviour : Component
    {
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal bool awoken, started;

        public static void print(object message) { Debug.Log(message); }

        public void Invoke(string methodName, float time)
        {
            Player.invokes.Add(new Player.Pending { script = this, methodName = methodName, time = Time.time + time });
        }

        public void CancelInvoke(string methodName)
        {
            Player.invokes.RemoveAll(p => p.script == this && p.methodName == methodName);
        }

        internal void Enable()
        {
            if (!awoken)
            {
                awoken = true;
                Send("Awake");
            }
            Send("OnEnable");
        }

        // Calls the script's method of that name, private ones too, when it has one.
        internal void Send(string methodName, object value = null)
        {
            if (!messages.TryGetValue((GetType(), methodName), out MethodInfo method))
            {
                for (Type type = GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
                {
                    method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
                }
                messages[(GetType(), methodName)] = method;
            }
            if (method == null) return;
            object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
            method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
