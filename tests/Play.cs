using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the example host: a new start of the game, its commands, and the objects of the loaded
/// scene.
/// </summary>
public static class Play
{
    /// <summary>
    /// The first values of the game's statics and of the ad service's.
    /// </summary>
    static readonly (FieldInfo, object)[] first = new[] { typeof(MainProp), typeof(StatLevButInfo), typeof(ButInfoAirPls), typeof(LoadLoad), typeof(SaveExample), typeof(Advertisement) }
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)).Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToArray();

    /// <summary>
    /// A first start: its own empty PlayerPrefs file, then Restart.
    /// </summary>
    public static void Start(Action setup = null, params string[] commands)
    {
        PlayerPrefs.filePath = Path.GetTempFileName();
        Restart(setup, commands);
    }

    /// <summary>
    /// A new start on the same PlayerPrefs file: the game's statics back to their first values,
    /// no input held, setup, then the menu.
    /// </summary>
    public static void Restart(Action setup = null, params string[] commands)
    {
        GameObject.scene.Clear();
        foreach (var (field, value) in first)
            field.SetValue(null, value);
        PlayerPrefs.filePath = PlayerPrefs.filePath;
        Time.timeScale = 1;
        CrossPlatformInputManager.SetButton("Jump", false);
        CrossPlatformInputManager.SetAxis("Horizontal", 0);
        setup?.Invoke();
        Host.Start();
        Do(commands);
    }

    /// <summary>
    /// Presses level button 1 (or the given one) and starts that level.
    /// </summary>
    public static void Enter(string press = "PressLev1")
    {
        Do("click LevelGrid " + press, "click StartButton OnClick", "wait 0.5");
    }

    /// <summary>
    /// Enters the level and launches the aircraft.
    /// </summary>
    public static void Fly(string press = "PressLev1")
    {
        Enter(press);
        Do("click LaunchButton IsKinimaticButton");
    }

    public static void Do(params string[] commands)
    {
        foreach (var command in commands)
            Host.Do(command);
    }

    /// <summary>
    /// An object of the loaded scene by name or tag, active or not; null when there is none.
    /// </summary>
    public static GameObject Obj(string name)
    {
        return GameObject.scene.FirstOrDefault(o => o.name == name) ?? GameObject.scene.FirstOrDefault(o => o.tag == name);
    }

    public static T Get<T>(string name)
    {
        return Obj(name).GetComponent<T>();
    }

    public static bool Active(string name)
    {
        return Obj(name).activeSelf;
    }

    /// <summary>
    /// What the commands print.
    /// </summary>
    public static string Output(params string[] commands)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Do(commands);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }
}
