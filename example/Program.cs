// The start: a console player that plays the engine's part. It builds each scene from the
// scripts in src/ and runs one frame a click on the stand-in in stubs/.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Player
{
    /// <summary>
    /// Builds the named scene, as Unity does from the scene file; the first scene is "title".
    /// </summary>
    public static void Build(string scene)
    {
        switch (scene)
        {
            case "title":
                Labelled<StartButton>("Start");
                break;
            case "contents":
                Labelled<SetumeiButton>("Lesson 1");
                Labelled<SetumeiButton2>("Lesson 2");
                break;
            case "main":
                Labelled<TextDisplay>();
                Labelled<StackText>();
                Labelled<RD>();
                var arrow = Arrow<MoveArrow>(0);
                arrow.SetActive(false);
                var display = new GameObject(nameof(ArrowDisplay)).AddComponent<ArrowDisplay>();
                typeof(ArrowDisplay).GetField("text", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(display, arrow);
                break;
            case "main2":
                Labelled<TD2>();
                Labelled<ST2>();
                Labelled<RD2>();
                Arrow<MA2>(6);
                break;
        }
    }

    static void Labelled<T>(string label = "") where T : MonoBehaviour, new()
    {
        var gameObject = new GameObject(typeof(T).Name);
        gameObject.AddComponent<Text>().text = label;
        gameObject.AddComponent<T>();
    }

    static GameObject Arrow<T>(float x) where T : MonoBehaviour, new()
    {
        var gameObject = new GameObject("arrow");
        gameObject.transform.position = new Vector3(x, 0, 0);
        gameObject.AddComponent<T>();
        return gameObject;
    }

    /// <summary>
    /// Loads the scene and runs one frame without a click, so that the scripts show their text.
    /// </summary>
    public static void Open(string scene)
    {
        Engine.BuildScene = Build;
        Engine.Load(scene);
        Engine.Frame(false);
    }

    /// <summary>
    /// One typed line: a frame with a left click, pressing the button on screen that the line
    /// names, as Unity's Button does; then a frame without a click.
    /// </summary>
    public static void Play(string line)
    {
        foreach (var button in Engine.Objects.Where(o => o.activeSelf && o.GetComponent<Text>()?.text == line))
            foreach (var behaviour in button.GetComponents<MonoBehaviour>())
                behaviour.GetType().GetMethod("Click")?.Invoke(behaviour, null);
        Engine.Frame(true);
        Engine.Frame(false);
    }

    static void Show()
    {
        Console.WriteLine($"[{SceneManager.GetActiveScene().name}]");
        foreach (var gameObject in Engine.Objects.Where(o => o.activeSelf))
        {
            var text = gameObject.GetComponent<Text>();
            if (text != null) Console.WriteLine($"{gameObject.name}: {text.text.Replace('\n', ' ')}");
            else if (gameObject.name == "arrow") Console.WriteLine($"arrow: x = {gameObject.transform.position.x}");
        }
    }

    static void Main()
    {
        Open("title");
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Play(line);
            Show();
        }
    }
}
