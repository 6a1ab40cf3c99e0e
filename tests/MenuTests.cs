/*
 * Drives the menu's UIController as its buttons would and checks what each click leaves in the
 * stub world. Each test begins with Scenes.Start, which resets that world, builds the Menu scene
 * and returns its controller, so no test sees another's objects.
 */
using System;
using System.IO;
using System.Linq;
using Root;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

public class MenuTests
{
    [Fact]
    public void GameStartClicksAndShowsLevelSelect()
    {
        UIController uiController = Scenes.Start();
        uiController.GameStart();
        Assert.True(GameObject.Find("UIClick").GetComponent<AudioSource>().isPlaying);
        Assert.Equal("main_bg_1", uiController.mainBg.sprite.name);
        Assert.Equal("play", uiController.levelAnimCtr.state);
    }

    [Fact]
    public void EnterLevelBuildsTheBoardOrWarns()
    {
        UIController uiController = Scenes.Start();
        // The stubs' Debug.LogWarning writes to the console, so the warning is caught by swapping
        // Console.Out, and the old writer is put back before any assertion can fail.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        uiController.EnterLevel(8);
        Console.SetOut(console);
        Assert.Contains("关卡数据未配置", log.ToString());
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);

        // Unlike 8, -1 reaches the Board scene, where BoardController.LoadLevel gets null from
        // InitData and places nothing.
        uiController.EnterLevel(-1);
        Assert.Equal("Board", SceneManager.GetActiveScene().name);
        Assert.Empty(Object.FindObjectsOfType<SpriteRenderer>());

        // The Board load destroyed the menu, so a fresh world and controller are needed.
        uiController = Scenes.Start();
        uiController.EnterLevel(4);
        Assert.Equal(7, Camera.main.orthographicSize);
        SpriteRenderer[] sprites = Object.FindObjectsOfType<SpriteRenderer>();
        Assert.Equal(37, sprites.Count(s => s.sprite.name.StartsWith("cell_")));
        SpriteRenderer enemy = Assert.Single(sprites, s => s.sprite.name == "enemy");
        // The enemy stands on its first move's start, (3, 0), scaled by the default cellSize of
        // 1.5.
        Assert.Equal(LevelInfo.InitData(4).zeropos + new Vector3(3, 0, 0) * 1.5f, enemy.transform.position);

        // Back in the menu, its new UIController lays the next level out once.
        SceneManager.LoadScene("Menu");
        GameObject.Find("Menu").GetComponent<UIController>().EnterLevel(0);
        Assert.Equal(14, Object.FindObjectsOfType<SpriteRenderer>().Length);
    }

    [Fact]
    public void CreditsShowAndClose()
    {
        UIController uiController = Scenes.Start();
        uiController.ShowCredits();
        Assert.True(uiController.credits.activeSelf);
        uiController.CloseCredits();
        Assert.False(uiController.credits.activeSelf);
    }

    [Fact]
    public void ExitGameClicksAndQuits()
    {
        UIController uiController = Scenes.Start();
        bool quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        // Application.quitting is static and Host.Reset leaves it, so the handler is removed
        // before other tests run.
        uiController.ExitGame();
        Application.quitting -= onQuit;
        Assert.True(quit);
        Assert.True(GameObject.Find("UIClick").GetComponent<AudioSource>().isPlaying);
    }
}
