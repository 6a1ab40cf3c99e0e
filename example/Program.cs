// The engine's part, so that the game runs from its menu: each typed line is a click on a button
// wired to a UIController method, and after each the screen is printed in plain text.
using System;
using System.Reflection;
using Root;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

string[] buttons = { "GameStart", "ShowCredits", "CloseCredits", "ExitGame", "EnterLevel" };
UIController uiController = Scenes.Start();
bool quit = false;
Application.quitting += () => quit = true;
Console.WriteLine("Commands: " + string.Join(", ", buttons) + " N");
Show();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    MethodInfo method = Array.IndexOf(buttons, words[0]) < 0 ? null : typeof(UIController).GetMethod(words[0]);
    int levelID = 0;
    if (method == null || words.Length != method.GetParameters().Length + 1 || (words.Length == 2 && !int.TryParse(words[1], out levelID)))
    {
        Console.WriteLine("unknown command: " + line.Trim());
        continue;
    }
    // As the engine's button does: the method is called by its name.
    method.Invoke(uiController, words.Length == 2 ? new object[] { levelID } : null);
    if (quit)
        break;
    Host.Frame();
    Show();
}

void Show()
{
    Scene scene = SceneManager.GetActiveScene();
    Console.WriteLine("scene: " + scene.name);
    if (scene.name == "Menu")
    {
        Console.WriteLine("  background: " + (uiController.mainBg.sprite?.name ?? "none"));
        Console.WriteLine("  level select: " + (uiController.levelAnimCtr.state ?? "none"));
        Console.WriteLine("  credits: " + (uiController.credits.activeSelf ? "shown" : "hidden"));
        return;
    }
    Camera camera = Camera.main;
    Console.WriteLine($"  camera: size {camera.orthographicSize} at {camera.transform.position}");
    SpriteRenderer[] sprites = Object.FindObjectsOfType<SpriteRenderer>();
    Console.WriteLine($"  {sprites.Length} board objects:");
    foreach (SpriteRenderer sprite in sprites)
        Console.WriteLine($"    {sprite.sprite?.name} at {sprite.transform.position}");
}
