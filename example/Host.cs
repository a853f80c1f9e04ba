using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Does the engine's part: loads the menu, then plays commands, one a line, and prints what each
/// did. A press or touch runs one frame of 1/60 s; "wait" runs frames for the given seconds.
/// </summary>
public static class Host
{
    const float Frame = 1f / 60;

    /// <summary>
    /// Registers the scenes, then loads scene 0 and runs its first frame.
    /// </summary>
    public static void Start()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        Engine.Frame(0);
        Engine.Frame(Frame);
        Console.WriteLine("scene " + SceneManager.loadedScene);
    }

    public static void Run(TextReader input)
    {
        string line;
        while ((line = input.ReadLine()) != null)
            Do(line);
    }

    public static void Do(string line)
    {
        line = line.Trim();
        if (line.Length == 0 || line.StartsWith("#"))
            return;
        Console.WriteLine("> " + line);
        string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string arg = word.Length > 1 ? word[1] : null;
        int needed = Array.IndexOf(new[] { "click", "slide", "axis" }, word[0]) >= 0 ? 3 : Array.IndexOf(new[] { "state", "ads" }, word[0]) >= 0 ? 1 : 2;
        if (word.Length < needed || (needed == 2 && word[0] == "wait" && !float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
        {
            Console.WriteLine("missing or bad arguments: " + line);
            return;
        }
        switch (word[0])
        {
            case "click":
                var target = Find(arg, true);
                if (target == null)
                    return;
                if (!target.GetComponents().Any(c => c.GetType().GetMethod(word[2], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null))
                {
                    Console.WriteLine("no " + word[2] + " on " + arg);
                    return;
                }
                target.SendMessage(word[2]);
                Engine.Frame(Frame);
                return;
            case "slide":
                var slider = Find(arg, true);
                if (slider == null)
                    return;
                slider.GetComponent<Slider>().value = Number(word[2]);
                slider.SendMessage("OnChangeVAL");
                Engine.Frame(Frame);
                Show(slider);
                return;
            case "hold":
            case "release":
                CrossPlatformInputManager.SetButton(arg, word[0] == "hold");
                return;
            case "key":
            case "unkey":
                Input.SetButton(arg, word[0] == "key");
                return;
            case "axis":
                CrossPlatformInputManager.SetAxis(arg, Number(word[2]));
                return;
            case "touch":
            case "leave":
                var player = GameObject.FindWithTag("Player");
                var trigger = Find(arg, true);
                if (player == null || trigger == null)
                    return;
                string message = word[0] == "touch" ? "OnTriggerEnter2D" : "OnTriggerExit2D";
                trigger.SendMessage(message, player.GetComponent<Collider2D>());
                player.SendMessage(message, trigger.GetComponent<Collider2D>());
                Engine.Frame(Frame);
                return;
            case "wait":
                for (int frames = (int)Math.Round(Number(arg) / Frame); frames > 0; frames--)
                    Engine.Frame(Frame);
                Console.WriteLine("scene " + SceneManager.loadedScene + ", time " + Time.time.ToString("0.##"));
                return;
            case "show":
                var shown = Find(arg, false);
                if (shown != null)
                    Show(shown);
                return;
            case "state":
                State();
                return;
            case "ads":
                Advertisement.Initialize();
                return;
        }
        Console.WriteLine("unknown command: " + line);
    }

    /// <summary>
    /// An object of the loaded scene by name, else by tag; for a press, only an active one.
    /// </summary>
    static GameObject Find(string name, bool active)
    {
        var found = GameObject.scene.FirstOrDefault(o => o.name == name && (o.activeSelf || !active))
            ?? GameObject.scene.FirstOrDefault(o => o.tag == name && (o.activeSelf || !active));
        if (found == null)
            Console.WriteLine("unknown object: " + name);
        return found;
    }

    static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    static void Show(GameObject obj)
    {
        Console.WriteLine(obj.name + " [" + obj.tag + "] active " + obj.activeSelf + ", " + obj.transform);
        foreach (var component in obj.GetComponents().Where(c => !(c is Transform)))
        {
            string state = component is MonoBehaviour behaviour
                ? (behaviour.enabled ? "" : "disabled; ") + string.Join(", ", component.GetType().GetFields().Where(f => f.DeclaringType == component.GetType()).Select(f => f.Name + " " + Format(f.GetValue(component))))
                : component.ToString().Replace(component.GetType().FullName, "");
            Console.WriteLine("  " + component.GetType().Name + ": " + state);
        }
    }

    /// <summary>
    /// The loaded scene, the time scale and the game's static state.
    /// </summary>
    static void State()
    {
        Console.WriteLine("scene " + SceneManager.loadedScene + ", timeScale " + Time.timeScale);
        foreach (var type in new[] { typeof(MainProp), typeof(StatLevButInfo), typeof(ButInfoAirPls), typeof(LoadLoad) })
            Console.WriteLine(type.Name + ": " + string.Join(", ", type.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => f.Name + " " + Format(f.GetValue(null)))));
    }

    static string Format(object value)
    {
        if (value == null)
            return "none";
        if (value is GameObject obj)
            return obj.name;
        if (value is Component component)
            return component.gameObject.name + "." + component.GetType().Name;
        if (value is float number)
            return number.ToString("0.##", CultureInfo.InvariantCulture);
        return value.ToString();
    }
}
