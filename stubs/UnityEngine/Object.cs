// Stand-in for the Unity engine: Object, GameObject and the components the game's scripts use.
// Its world is static: one list of live objects, which SceneManager.LoadScene empties and Host
// runs frames over.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            GameObject.live.Remove(obj as GameObject);
        }

        // A component given keeps its whole GameObject.
        public static void DontDestroyOnLoad(Object target)
        {
            (target is Component component ? component.gameObject : (GameObject)target).keep = true;
        }

        public static T[] FindObjectsOfType<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (GameObject gameObject in GameObject.live)
            {
                if (gameObject.activeSelf)
                    found.AddRange(gameObject.components.OfType<T>());
            }
            return found.ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            live.Add(this);
        }

        // Runs a MonoBehaviour's Awake at once on an active object, else when it is first set active.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (activeSelf)
                (component as MonoBehaviour)?.Run("Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                components.ForEach(c => (c as MonoBehaviour)?.Run("Awake"));
        }

        public static GameObject Find(string name)
        {
            return live.Find(g => g.activeSelf && g.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Component
    {
        private readonly HashSet<string> ran = new HashSet<string>();

        // Calls the script's own Awake, Start or Update, public or private; Awake and Start once.
        internal void Run(string message)
        {
            if (message == "Update" || ran.Add(message))
                GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
