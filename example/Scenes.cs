using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Root
{
    /// <summary>
    /// What the menu and Board scenes hold, built as their scene files would build them. Start hands
    /// both to a fresh stand-in world and loads the menu, as the engine does on launch.
    /// </summary>
    public static class Scenes
    {
        public static UIController Start()
        {
            Host.Reset();
            Host.Scenes["Menu"] = BuildMenu;
            Host.Scenes["Board"] = BuildBoard;
            SceneManager.LoadScene("Menu");
            return GameObject.Find("Menu").GetComponent<UIController>();
        }

        private static void BuildMenu()
        {
            new GameObject("UIClick").AddComponent<AudioSource>();
            // Inactive until its fields are set, so that Awake finds them, as a scene's would.
            GameObject menu = new GameObject("Menu");
            menu.SetActive(false);
            UIController uiController = menu.AddComponent<UIController>();
            uiController.mainBg = new GameObject("Background").AddComponent<Image>();
            uiController.levelAnimCtr = new GameObject("LevelSelect").AddComponent<Animator>();
            uiController.startGame = new GameObject("StartGame").AddComponent<Button>();
            uiController.credits = new GameObject("Credits");
            uiController.credits.SetActive(false);
            menu.SetActive(true);
        }

        private static void BuildBoard()
        {
            new GameObject("Main Camera").AddComponent<Camera>();
            new GameObject("BoardManager").AddComponent<BoardController>();
        }
    }
}
