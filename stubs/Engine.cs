// Stand-in for the Unity engine (not the engine itself): MonoBehaviour messages, Invoke,
// coroutines, and the frame loop that the example host calls once a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>
        /// Calls the method after the given seconds of scaled time.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.Schedule(this, Engine.Method(GetType(), methodName), null, time);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// For the host: runs the frames of the loaded scene.
    /// </summary>
    public static class Engine
    {
        class Timer
        {
            public MonoBehaviour owner;
            public MethodInfo method;
            public IEnumerator routine;
            public double due;
        }

        internal static readonly List<GameObject> destroyed = new List<GameObject>();
        internal static string sceneToLoad;
        static readonly List<Timer> timers = new List<Timer>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static double now, fixedTime;

        /// <summary>
        /// One frame of the given real seconds: Awake, Start, FixedUpdate and physics steps,
        /// Update, due invokes and coroutines, then deferred destroys and scene loads.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            now += Time.deltaTime;
            Time.time = (float)now;
            Awake();
            foreach (var behaviour in Behaviours())
                if (!behaviour.started && behaviour.enabled)
                {
                    behaviour.started = true;
                    if (Call(behaviour, "Start") is IEnumerator routine)
                        Step(new Timer { owner = behaviour, routine = routine });
                }
            fixedTime += Time.deltaTime;
            float frameTime = Time.deltaTime;
            Time.deltaTime = Time.fixedDeltaTime;
            // Runs as many fixed steps as the frame's time allows, with none of Unity's
            // Time.maximumDeltaTime cap.
            while (fixedTime >= Time.fixedDeltaTime)
            {
                fixedTime -= Time.fixedDeltaTime;
                foreach (var behaviour in Behaviours())
                    if (behaviour.enabled && behaviour.started)
                        Call(behaviour, "FixedUpdate");
                foreach (var body in GameObject.scene.Where(o => o.activeSelf).Select(o => o.GetComponent<Rigidbody2D>()).Where(b => b != null).ToList())
                    body.Step(Time.fixedDeltaTime);
            }
            Time.deltaTime = frameTime;
            foreach (var behaviour in Behaviours())
                if (behaviour.enabled && behaviour.started)
                    Call(behaviour, "Update");
            foreach (var timer in timers.Where(t => t.due <= now).OrderBy(t => t.due).ToList())
            {
                timers.Remove(timer);
                // Only a destroyed owner cancels a timer here, so coroutines of a deactivated
                // object keep running, whereas Unity stops them when the object is deactivated.
                if (timer.owner.gameObject.destroyed)
                    continue;
                if (timer.routine != null)
                    Step(timer);
                else
                    timer.method.Invoke(timer.owner, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            foreach (var obj in destroyed)
            {
                obj.destroyed = true;
                GameObject.scene.Remove(obj);
            }
            destroyed.Clear();
            if (sceneToLoad != null)
                Load();
        }

        /// <summary>
        /// Awake for the active objects that have not had it; a scene builder may call it to reach
        /// what Awake creates.
        /// </summary>
        public static void Awake()
        {
            foreach (var obj in GameObject.scene.ToList())
                if (obj.activeSelf)
                    Awake(obj);
        }

        internal static void Awake(GameObject obj)
        {
            foreach (var behaviour in obj.components.OfType<MonoBehaviour>().ToList())
                if (!behaviour.awoken)
                {
                    behaviour.awoken = true;
                    Call(behaviour, "Awake");
                }
        }

        static void Load()
        {
            string name = sceneToLoad;
            sceneToLoad = null;
            foreach (var obj in GameObject.scene)
                obj.destroyed = true;
            GameObject.scene.Clear();
            timers.Clear();
            SceneManager.Build(name);
        }

        static List<MonoBehaviour> Behaviours()
        {
            return GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        internal static MethodInfo Method(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out var method))
                methods[(type, name)] = method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            return method;
        }

        static object Call(MonoBehaviour behaviour, string name)
        {
            if (behaviour.gameObject.destroyed)
                return null;
            var method = Method(behaviour.GetType(), name);
            return method == null ? null : method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal static void Schedule(MonoBehaviour owner, MethodInfo method, IEnumerator routine, float seconds)
        {
            // A missing method throws here, where Unity's Invoke only logs an error.
            if (method == null && routine == null)
                throw new MissingMethodException(owner.GetType().Name, "Invoke");
            timers.Add(new Timer { owner = owner, method = method, routine = routine, due = now + seconds });
        }

        static void Step(Timer timer)
        {
            if (timer.routine.MoveNext())
                Schedule(timer.owner, null, timer.routine, timer.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
        }
    }
}
