/*
 * Drives the main menu buttons and carries a chosen level index into the "Board" scene. EnterLevel
 * stores the index in a static field and loads that scene. A static sceneLoaded handler then finds
 * the BoardManager object there and passes the index to its BoardController. The first instance is
 * kept across scene loads, and the start, level and exit actions play the sound found on the
 * "UIClick" object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Root
{
    public class UIController : MonoBehaviour
    {
        public Button startGame;
        private List<LevelInfo> _levelInfos;
        public Animator levelAnimCtr;
        public Image mainBg;
        static int _levelToLoad;
        public GameObject credits;
        static UIController Instance;
        private AudioSource clickSound = null;
        private void Awake()
        {
            // When a later instance wakes, it destroys the earlier instance's object rather than
            // itself. The later instance is neither stored in Instance nor kept across loads.
            if (Instance != null)
            {
                Destroy(Instance.gameObject);
                clickSound = null;
            }
            else
            {
                DontDestroyOnLoad(this);
                Instance = this;
            }
            // GameObject.Find returns null when no object named "UIClick" exists, so this line
            // requires that object in every scene where the menu wakes.
            clickSound = GameObject.Find("UIClick").GetComponent<AudioSource>();
            // Runs on every scene load, so LoadLevel has to ignore scenes other than "Board". It is
            // static and taken off first, so the menu's later instances leave it added only once.
            SceneManager.sceneLoaded -= LoadLevel;
            SceneManager.sceneLoaded += LoadLevel;
        }
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void EnterLevel(int levelID)
        {
            // Only the upper bound is checked here; a negative ID is still stored and passed on.
            if (levelID >= LevelInfo.LevelCount)
            {
                Debug.LogWarning("关卡数据未配置");
                return;
            }
            clickSound.Play();
            // This is set before LoadScene so that the static handler reads the new value when
            // "Board" finishes loading.
            _levelToLoad = levelID;
            SceneManager.LoadScene("Board");
        }

        private static void LoadLevel(Scene loaded, LoadSceneMode mode)
        {
            if (loaded.name != "Board")
            {
                return;
            }
            GameObject.Find("BoardManager").GetComponent<BoardController>().LoadLevel(_levelToLoad);
        }

        public void GameStart()
        {
            clickSound.Play();
            mainBg.sprite = Resources.Load<Sprite>("main_bg_1");
            levelAnimCtr.Play("play");
        }

        public void ExitGame()
        {
            clickSound.Play();
            Application.Quit();
        }
        public void ShowCredits()
        {
            credits.SetActive(true);
        }
        public void CloseCredits()
        {
            credits.SetActive(false);
        }
    }
}
