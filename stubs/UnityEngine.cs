// Stand-in for the Unity engine, which can't be had here: one plain scene of objects and scripts,
// frames run by Engine.Run, and only the members that the game's scripts and its host call. Not Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// Unity copies the original with all its components; this stub makes a bare object with
        /// only the name plus "(Clone)" and the tag, so a clone carries no scripts.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            var source = (GameObject)original;
            return new GameObject(source.name + "(Clone)") { tag = source.tag };
        }

        /// <summary>
        /// Unity delays destruction until the end of the current frame; here the object is flagged
        /// and leaves the scene at once.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            Engine.scene.Remove((GameObject)obj);
        }

        public static void DontDestroyOnLoad(Object obj) => ((GameObject)obj).kept = true;
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal bool kept;
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            if (inScene) Engine.scene.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            (component as MonoBehaviour)?.Call("Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        internal IEnumerable<MonoBehaviour> Scripts => components.OfType<MonoBehaviour>();

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.scene.Where(o => o.tag == tag).ToArray();

        public static GameObject Find(string name) => Engine.scene.Find(o => o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(Vector3 translation) => position = position + translation;
    }

    public class Collider : Component { }

    public class AudioSource : Component
    {
        /// <summary>
        /// Unity clears isPlaying when the clip ends; this stub plays nothing, so the flag changes
        /// only through Play and Stop.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.Step(new Engine.Coroutine { owner = this, routine = routine });

        // The engine finds Awake, Start and Update by name; the scripts declare them as plain methods.
        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    /// <summary>The engine's frame loop, which Unity runs itself; here the host calls Run.</summary>
    public static class Engine
    {
        internal class Coroutine
        {
            public MonoBehaviour owner;
            public IEnumerator routine;
            public double due;
            public long frame;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static double time;
        private static long frameCount;

        public static void Run(int frames, float deltaTime)
        {
            for (int i = 0; i < frames; i++)
            {
                Time.deltaTime = deltaTime;
                time += deltaTime;
                frameCount++;
                var scripts = scene.SelectMany(o => o.Scripts).ToList();
                foreach (var script in scripts.Where(s => !s.started))
                {
                    script.started = true;
                    if (!script.gameObject.destroyed) script.Call("Start");
                }
                foreach (var script in scripts.Where(s => !s.gameObject.destroyed)) script.Call("Update");
                // A coroutine resumes on a later frame than the one it yielded in, once its wait is over.
                foreach (var coroutine in coroutines.Where(c => c.frame < frameCount && time + 1e-5 >= c.due).ToList())
                    Step(coroutine);
            }
        }

        internal static void Step(Coroutine coroutine)
        {
            coroutines.Remove(coroutine);
            if (coroutine.owner.gameObject.destroyed || !coroutine.routine.MoveNext()) return;
            coroutine.frame = frameCount;
            coroutine.due = time + (coroutine.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
            coroutines.Add(coroutine);
        }
    }

    public static class Application
    {
        private static readonly List<string> levels = new List<string>();
        public static int targetFrameRate = -1;
        public static string loadedLevelName;
        /// <summary>
        /// Unity takes the index from the build settings; here it is the order in which names were
        /// first loaded, and LoadLevel(int) reads that same list.
        /// </summary>
        public static int loadedLevel => levels.IndexOf(loadedLevelName);

        // Scenes are not written: the host builds the objects of the scene it loaded.
        public static void LoadLevel(string name)
        {
            foreach (var gone in Engine.scene.Where(o => !o.kept).ToList()) Object.Destroy(gone);
            if (!levels.Contains(name)) levels.Add(name);
            loadedLevelName = name;
        }

        public static void LoadLevel(int index) => LoadLevel(levels[index]);
    }

    public static class Resources
    {
        // The prefabs and their art are missing: a blank placeholder named after the path's last part.
        public static Object Load(string path, Type systemTypeInstance) => new GameObject(path.Substring(path.LastIndexOf('/') + 1), false);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Unity saves these values to disk across sessions; this store lives only in memory and is
        /// never cleared between tests.
        /// </summary>
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Random
    {
        private static readonly System.Random source = new System.Random();

        public static int Range(int min, int max) => source.Next(min, max);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public struct Vector2
    {
        public float x, y;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 down => new Vector3(0, -1, 0);

        public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static class Mathf
    {
        // A critically damped spring of angular frequency 2 / smoothTime, solved exactly over one frame.
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            double omega = 2 / smoothTime, t = Time.deltaTime, offset = current - target;
            double decay = Math.Exp(-omega * t), rate = currentVelocity + omega * offset;
            currentVelocity = (float)((currentVelocity - omega * rate * t) * decay);
            return (float)(target + (offset + rate * t) * decay);
        }
    }
}
