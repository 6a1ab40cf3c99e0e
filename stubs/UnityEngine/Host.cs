// Stand-in for the Unity engine: the player's own part, which the start and the tests play. It
// holds what each scene builds and runs frames.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        // A fresh world: no objects, scenes or sceneLoaded handlers.
        public static void Reset()
        {
            GameObject.live.Clear();
            Scenes.Clear();
            SceneManager.Reset();
        }

        // One frame: Start once, then Update, on each MonoBehaviour of each active object.
        public static void Frame()
        {
            foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            {
                behaviour.Run("Start");
                behaviour.Run("Update");
            }
        }
    }
}
