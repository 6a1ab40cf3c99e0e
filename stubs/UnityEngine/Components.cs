// Stand-in for the Unity engine: the components, assets and services the game's scripts use.
// Nothing is drawn or heard: each keeps what it was told, so that it can be read back.
using System;
using System.IO;

namespace UnityEngine
{
    public class LineRenderer : Component
    {
        private Vector3[] positions = new Vector3[0];
        public int positionCount
        {
            get => positions.Length;
            set => Array.Resize(ref positions, value);
        }
        public int numCapVertices;
        public int numCornerVertices;
        public int sortingOrder;
        public bool enabled = true;
        public float startWidth;
        public float endWidth;
        public Material material;

        public void SetPosition(int index, Vector3 position) => positions[index] = position;
        public Vector3 GetPosition(int index) => positions[index];
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class Animator : Component
    {
        // The state last played.
        public string state { get; private set; }
        public void Play(string stateName) => state = stateName;
    }

    public class Camera : Component
    {
        public float orthographicSize = 5;

        // The first camera among the active objects.
        public static Camera main
        {
            get
            {
                Camera[] cameras = FindObjectsOfType<Camera>();
                return cameras.Length > 0 ? cameras[0] : null;
            }
        }
    }

    public class Material : Object
    {
    }

    public class Sprite : Object
    {
    }

    public static class Resources
    {
        // The asset where a file of that name lies in the build's Resources folder, else null.
        public static T Load<T>(string path) where T : Object, new()
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
                return null;
            return new T { name = path };
        }
    }

    public static class Application
    {
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();
    }

    public static class Debug
    {
        public static void LogWarning(object message) => Console.WriteLine("warning: " + message);
    }
}
