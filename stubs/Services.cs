// Stand-in for the Unity engine's scene loading, the ad service and the touch controls (not the
// real ones). Nothing here knows the game's classes: the host registers the scenes and sets the
// touch input and the ad service's readiness.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<string> buildOrder = new List<string>();

        /// <summary>
        /// For the host: the name of the loaded scene.
        /// </summary>
        public static string loadedScene;

        /// <summary>
        /// For the host: the builder makes the scene's objects when the scene loads.
        /// </summary>
        public static void Register(string sceneName, Action build)
        {
            builders[sceneName] = build;
            buildOrder.Add(sceneName);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= buildOrder.Count)
                throw new ArgumentException("No scene has build index " + sceneBuildIndex);
            LoadScene(buildOrder[sceneBuildIndex]);
        }

        /// <summary>
        /// The scene loads at the end of the frame; the objects of the old one are destroyed.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            if (!builders.ContainsKey(sceneName))
                throw new ArgumentException("Scene '" + sceneName + "' is not registered");
            Engine.sceneToLoad = sceneName;
        }

        internal static void Build(string sceneName)
        {
            loadedScene = sceneName;
            builders[sceneName]();
        }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isInitialized { get; private set; }
        static bool ready;

        /// <summary>
        /// For the host: the service comes up with an ad ready.
        /// </summary>
        public static void Initialize()
        {
            isInitialized = ready = true;
        }

        public static bool IsReady()
        {
            return ready;
        }

        public static void Show()
        {
            Debug.Log("An ad was shown");
        }
    }
}

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> buttons = new HashSet<string>();

        public static float GetAxis(string name)
        {
            return axes.TryGetValue(name, out var value) ? value : 0;
        }

        public static bool GetButton(string name)
        {
            return buttons.Contains(name);
        }

        /// <summary>
        /// For the host: the touch stick's value on the axis, -1 to 1.
        /// </summary>
        public static void SetAxis(string name, float value)
        {
            axes[name] = Mathf.Clamp(value, -1, 1);
        }

        /// <summary>
        /// For the host: holds or releases the touch button.
        /// </summary>
        public static void SetButton(string name, bool down)
        {
            if (down)
                buttons.Add(name);
            else
                buttons.Remove(name);
        }
    }
}
