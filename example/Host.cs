/*
 * Turns each text command into a change to the running game and reports it on the console. Do
 * echoes the line and checks its word count and numeric argument against Words. It then does one
 * of four things: sends a message by name to a scene object, sets a slider, button or axis, fakes
 * a trigger contact with the object tagged Player, or runs frames. Find and Show look up and print
 * objects of the loaded scene, and State and Format print the game's static fields through
 * reflection. Start has to run before Run or Do, because it builds the scenes that the commands
 * act on.
 */
using System;
using System.Collections.Generic;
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
    /// Each command and its number of words.
    /// </summary>
    static readonly Dictionary<string, int> Words = new Dictionary<string, int>
    {
        { "click", 3 }, { "slide", 3 }, { "axis", 3 }, { "hold", 2 }, { "release", 2 }, { "key", 2 }, { "unkey", 2 },
        { "touch", 2 }, { "leave", 2 }, { "wait", 2 }, { "show", 2 }, { "state", 1 }, { "ads", 1 },
    };

    /// <summary>
    /// Registers the scenes, then loads scene 0 and runs its first frame.
    /// </summary>
    public static void Start()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        // The zero-length frame comes first: Awake, Start and Update run with deltaTime 0 and
        // Time.time still 0, so the menu is set up before any time passes.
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
        // Runs of spaces count as one separator. After Trim the line starts with a non-space, so
        // word[0] always exists.
        string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string arg = word.Length > 1 ? word[1] : null;
        if (!Words.TryGetValue(word[0], out int needed))
        {
            Console.WriteLine("unknown command: " + line);
            return;
        }
        // Picks the text that must parse as a number: the argument of wait, the third word of
        // slide and axis, and the constant "0" for the rest, which only need enough words. For
        // example, "slide CamSlider 40" gives 40, while "click Start" has 2 of its 3 words and
        // gives null. Extra words are ignored.
        string number = word.Length < needed ? null : word[0] == "wait" ? arg : word[0] == "slide" || word[0] == "axis" ? word[2] : "0";
        // The invariant culture makes "0.5" parse the same under any system locale.
        if (number == null || !float.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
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
                // Checks first that some component has an instance method of that name, public or
                // not, so a misspelt name is reported instead of the message reaching nothing.
                if (!target.GetComponents().Any(c => c.GetType().GetMethod(word[2], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null))
                {
                    Console.WriteLine("no " + word[2] + " on " + arg);
                    return;
                }
                target.SendMessage(word[2]);
                // The frame lets Update and zero-delay invokes react before the result is printed.
                Engine.Frame(Frame);
                Console.WriteLine("pressed " + word[2] + " on " + arg);
                return;
            case "slide":
                var slider = Find(arg, true);
                if (slider == null)
                    return;
                if (slider.GetComponent<Slider>() == null)
                {
                    Console.WriteLine("no slider on " + arg);
                    return;
                }
                slider.GetComponent<Slider>().value = value;
                // The value is set before OnChangeVAL is sent, so the handler reads the new value.
                slider.SendMessage("OnChangeVAL");
                Engine.Frame(Frame);
                Show(slider);
                return;
            case "hold":
            case "release":
                // No frame runs here: held buttons and keys act only on the next command that runs
                // frames, such as wait.
                CrossPlatformInputManager.SetButton(arg, word[0] == "hold");
                Console.WriteLine("touch button " + arg + (word[0] == "hold" ? " held" : " released"));
                return;
            case "key":
            case "unkey":
                Input.SetButton(arg, word[0] == "key");
                Console.WriteLine("key " + arg + (word[0] == "key" ? " held" : " released"));
                return;
            case "axis":
                CrossPlatformInputManager.SetAxis(arg, value);
                Console.WriteLine("touch axis " + arg + " at " + CrossPlatformInputManager.GetAxis(arg));
                return;
            case "touch":
            case "leave":
                var player = GameObject.FindWithTag("Player");
                var trigger = Find(arg, true);
                // Find reports a missing trigger, but a missing object tagged Player returns with
                // no output.
                if (player == null || trigger == null)
                    return;
                string message = word[0] == "touch" ? "OnTriggerEnter2D" : "OnTriggerExit2D";
                // Both sides get the message, each with the other's Collider2D, as a contact would
                // reach both the trigger and the aircraft.
                trigger.SendMessage(message, player.GetComponent<Collider2D>());
                player.SendMessage(message, trigger.GetComponent<Collider2D>());
                Engine.Frame(Frame);
                Console.WriteLine(player.name + (word[0] == "touch" ? " entered " : " left ") + arg);
                return;
            case "wait":
                // The frame count is round(seconds / (1/60)): "wait 1" runs 60 frames, "wait
                // 0.005" rounds 0.3 to 0 and only prints, and a negative time runs none.
                for (int frames = (int)Math.Round(value / Frame); frames > 0; frames--)
                    Engine.Frame(Frame);
                Console.WriteLine("scene " + SceneManager.loadedScene + ", time " + Time.time.ToString("0.##"));
                return;
            case "show":
                // Unlike the press commands, show also finds inactive objects, such as hidden
                // panels.
                var shown = Find(arg, false);
                if (shown != null)
                    Show(shown);
                return;
            case "state":
                State();
                return;
            case "ads":
                Advertisement.Initialize();
                Console.WriteLine("the ad service is initialized and ready");
                return;
        }
    }

    /// <summary>
    /// An object of the loaded scene by name, else by tag; for a press, only an active one.
    /// </summary>
    static GameObject Find(string name, bool active)
    {
        // Name matches are tried across the whole scene before any tag match, and the first in
        // scene order wins. When active is set, an inactive object with that name is skipped, so
        // the search can fall through to an active object with that tag.
        var found = GameObject.scene.FirstOrDefault(o => o.name == name && (o.activeSelf || !active))
            ?? GameObject.scene.FirstOrDefault(o => o.tag == name && (o.activeSelf || !active));
        if (found == null)
            Console.WriteLine("unknown object: " + name);
        return found;
    }

    static void Show(GameObject obj)
    {
        Console.WriteLine(obj.name + " [" + obj.tag + "] active " + obj.activeSelf + ", " + obj.transform);
        foreach (var component in obj.GetComponents().Where(c => !(c is Transform)))
        {
            // A behaviour lists only the public fields declared by its own class, not inherited
            // ones, prefixed with "disabled; " when it is off. Other components print their
            // ToString with the type's full name cut out, so a component whose ToString is just
            // that name shows an empty state.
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
        // Static fields are read with a null instance, so any public static field added to these
        // four types shows up here.
        foreach (var type in new[] { typeof(MainProp), typeof(StatLevButInfo), typeof(ButInfoAirPls), typeof(LoadLoad) })
            Console.WriteLine(type.Name + ": " + string.Join(", ", type.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => f.Name + " " + Format(f.GetValue(null)))));
    }

    /// <summary>
    /// Floats keep up to two decimals: 30 gives "30" and 0.333 gives "0.33". A component prints as
    /// "object.Type", such as "PlayerPref1.MoneyScore".
    /// </summary>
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
