// Stand-in for the Unity engine (UnityEngine): objects, components, the MonoBehaviour messages,
// coroutines on a simulated game clock, PlayerPrefs, resources and the host's frame loop. It is
// not the engine: it prints what a player would see or hear, one line an event, with the game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Only the name is printed: the object stays in the scene and its scripts keep getting
        /// messages, where Unity removes the object at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                Engine.Print(obj.name + " destroyed");
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly List<GameObject> children = new List<GameObject>();

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        // The scene is not written: an object that is looked up is made on first lookup.
        public static GameObject Find(string name)
        {
            // Unity returns null when no active object has the name; here every name gives an
            // object.
            if (!Engine.objects.TryGetValue(name, out var found))
            {
                found = new GameObject(name);
                Engine.objects[name] = found;
            }
            return found;
        }

        /// <summary>
        /// Only the flag changes: Frame still sends Update to the object's scripts and runs their
        /// coroutines, which Unity stops for an inactive object.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            // Awake is not sent here; Unity calls it during AddComponent on an active object,
            // while this stub sends it only from Engine.LoadScene.
            var component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.behaviours.Add(behaviour);
            }
            return component;
        }

        // The component the scene would hold: added if absent.
        public T GetComponent<T>() where T : Component
        {
            // Unity returns null for an absent component instead of adding one.
            return components.OfType<T>().FirstOrDefault() ?? AddComponent<T>();
        }

        /// <summary>
        /// Only direct children are searched, and a T is added to the object itself when none is
        /// found; Unity searches all descendants and returns null.
        /// </summary>
        public T GetComponentInChildren<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault()
                ?? children.Select(c => c.components.OfType<T>().FirstOrDefault()).FirstOrDefault(c => c != null)
                ?? AddComponent<T>();
        }

        // The object's own component first, then its children's: a pad's icon [1] and pause
        // icon [2], a step button's LED [1].
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            // Children are made, each with a T, only while the object has fewer than two; Unity
            // adds nothing and returns only what the hierarchy holds.
            var found = new List<T> { GetComponent<T>() };
            while (children.Count < 2)
            {
                var child = new GameObject(name + "/" + typeof(T).Name + (children.Count + 1));
                child.AddComponent<T>();
                children.Add(child);
            }
            foreach (var child in children)
            {
                found.AddRange(child.components.OfType<T>());
            }
            return found.ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : Component => gameObject.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() where T : Component => gameObject.GetComponentsInChildren<T>();
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Frame sends Update whatever this flag says; Unity skips Update for a disabled script.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal double resumeAt;
        internal long resumeFrame;
        internal bool done;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartRoutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return Engine.StartRoutine(this, (IEnumerator)method.Invoke(this, null), methodName);
        }

        // Stops what StartCoroutine(methodName) started.
        public void StopCoroutine(string methodName)
        {
            foreach (var routine in Engine.routines)
            {
                if (routine.owner == this && routine.methodName == methodName)
                {
                    routine.done = true;
                }
            }
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float time => (float)Engine.time;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.keysDown.Contains(key);
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Engine.Print("open URL " + url);
        }

        public static void Quit()
        {
            Engine.Print("quit");
            Engine.QuitRequested = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            // Unity logs a null message as "Null"; here ToString throws on null.
            Engine.Print(message.ToString());
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TextAreaAttribute : Attribute
    {
    }

    /// <summary>
    /// Empty here: Unity's Random.Range and Random.value are not available to callers.
    /// </summary>
    public static class Random
    {
    }

    public class Sprite : Object
    {
        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1f, 1f, 1f);

        public override string ToString() => FormattableString.Invariant($"RGBA({r:0.000}, {g:0.000}, {b:0.000}, {a:0.000})");
    }

    public class Animator : Behaviour
    {
        internal readonly SortedDictionary<string, bool> bools = new SortedDictionary<string, bool>();
        internal readonly List<string> triggers = new List<string>();

        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
        public void SetTrigger(string name) => triggers.Add(name);
    }

    public class ParticleSystem : Component
    {
        public void Play()
        {
            Engine.Print(gameObject.name + " play");
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(Engine.PlayerPrefsFile))
                    {
                        foreach (var line in File.ReadAllLines(Engine.PlayerPrefsFile))
                        {
                            var parts = line.Split('\t');
                            values[parts[0]] = parts[1];
                        }
                    }
                }
                return values;
            }
        }

        internal static void Unload() => values = null;

        static void Set(string key, string value)
        {
            // Values live in a tab-separated text file, and each Set rewrites the whole file at
            // once; Unity keeps changes in memory until PlayerPrefs.Save or quit.
            Values[key] = value;
            File.WriteAllLines(Engine.PlayerPrefsFile, Values.Select(p => p.Key + "\t" + p.Value));
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : 0;
        public static float GetFloat(string key) => Values.TryGetValue(key, out var v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) ? f : 0f;
        public static void SetInt(string key, int value) => Set(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
    }

    public class AudioClip : Object
    {
        public int samples { get; }
        public int channels { get; }
        public int frequency { get; }
        public float length => frequency == 0 ? 0f : (float)samples / frequency;
        readonly float[] data;

        internal AudioClip(string name, int samples, int channels, int frequency)
        {
            this.name = name;
            this.samples = samples;
            this.channels = channels;
            this.frequency = frequency;
            data = new float[samples * channels];
        }

        public bool GetData(float[] buffer, int offsetSamples)
        {
            Array.Copy(data, offsetSamples * channels, buffer, 0, Math.Min(buffer.Length, data.Length - offsetSamples * channels));
            return true;
        }

        // A clip from the bytes of a 16-bit PCM WAV file; other files give an empty clip.
        internal static AudioClip FromFile(string name, byte[] bytes)
        {
            int channels = 1, frequency = 0, bits = 16, at = 12;
            while (bytes.Length >= 12 && at + 8 <= bytes.Length && Encoding.ASCII.GetString(bytes, 0, 4) == "RIFF")
            {
                string id = Encoding.ASCII.GetString(bytes, at, 4);
                int size = BitConverter.ToInt32(bytes, at + 4);
                if (id == "fmt ")
                {
                    channels = BitConverter.ToInt16(bytes, at + 10);
                    frequency = BitConverter.ToInt32(bytes, at + 12);
                    bits = BitConverter.ToInt16(bytes, at + 22);
                }
                else if (id == "data")
                {
                    size = Math.Min(size, bytes.Length - at - 8);
                    var clip = new AudioClip(name, size / (channels * bits / 8), channels, frequency);
                    for (int i = 0; i < clip.data.Length && bits == 16; i++)
                    {
                        clip.data[i] = BitConverter.ToInt16(bytes, at + 8 + i * 2) / 32768f;
                    }
                    return clip;
                }
                at += 8 + size + (size & 1);
            }
            return new AudioClip(name, 0, 1, 0);
        }
    }

    public static class Resources
    {
        // The game's own resources, copied beside the build under Resources/.
        public static T Load<T>(string path) where T : Object
        {
            // Only a .wav file under Resources is read and only an AudioClip comes back, so any
            // other T gives null; Unity loads any asset type from its built resources.
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav");
            return File.Exists(file) ? AudioClip.FromFile(Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(file)) as T : null;
        }
    }

    public class WWW : IDisposable
    {
        byte[] bytes;
        readonly string path;

        public WWW(string url)
        {
            path = "/" + url.Substring("file://".Length).TrimStart('/');
            if (File.Exists(path))
            {
                bytes = File.ReadAllBytes(path);
            }
            else
            {
                error = "Cannot read " + path;
            }
        }

        public bool isDone => true;
        public string error { get; }

        public AudioClip GetAudioClip(bool threeD, bool stream)
        {
            // Both arguments are ignored and only WAV bytes are read, unlike Unity, which also
            // decodes other audio formats.
            return bytes == null ? null : AudioClip.FromFile(Path.GetFileName(path), bytes);
        }

        public void Dispose()
        {
            bytes = null;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public float panStereo;
        double endsAt = -1;

        public bool isPlaying => clip != null && Engine.time < endsAt;
        string ClipName => clip == null ? "(no clip)" : clip.name;

        public void Play()
        {
            // No sound is made: Play prints and sets when isPlaying turns false, from the clip
            // length over the pitch.
            Engine.Print(name + " play " + ClipName);
            endsAt = clip == null ? -1 : Engine.time + clip.length / Math.Max(Math.Abs(pitch), 0.01f);
        }

        public void Stop()
        {
            Engine.Print(name + " stop " + ClipName);
            endsAt = -1;
        }

        public void Pause()
        {
            // Pause is the same as Stop here, so a later Play starts the clip from the beginning;
            // Unity resumes from where it paused.
            Engine.Print(name + " pause " + ClipName);
            endsAt = -1;
        }
    }

    // The audio filters start switched off, as the scene holds them.
    public class AudioLowPassFilter : Behaviour
    {
        public float cutoffFrequency = 5000f;
        public float lowpassResonanceQ = 1f;
        public AudioLowPassFilter() { enabled = false; }
    }

    public class AudioHighPassFilter : Behaviour
    {
        public float cutoffFrequency = 5000f;
        public float highpassResonanceQ = 1f;
        public AudioHighPassFilter() { enabled = false; }
    }

    public class AudioEchoFilter : Behaviour
    {
        public float delay = 500f;
        public float decayRatio;
        public float wetMix;
        public float dryMix;
        public AudioEchoFilter() { enabled = false; }
    }

    public class AudioDistortionFilter : Behaviour
    {
        public float distortionLevel = 0.5f;
        public AudioDistortionFilter() { enabled = false; }
    }

    public class AudioChorusFilter : Behaviour
    {
        public float dryMix = 0.5f;
        public float wetMix1 = 0.5f;
        public float wetMix2 = 0.5f;
        public float wetMix3 = 0.5f;
        public float delay = 40f;
        public float rate = 0.8f;
        public float depth = 0.03f;
        public AudioChorusFilter() { enabled = false; }
    }

    public enum AudioReverbPreset
    {
        Off,
        Dizzy,
        Drugged
    }

    public class AudioReverbZone : Behaviour
    {
        public AudioReverbPreset reverbPreset;
        public AudioReverbZone() { enabled = false; }
    }

    // The host's side of the engine: the scene, the frames and what was seen or heard.
    public static class Engine
    {
        internal static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static double time;
        static long frame;
        static bool reloadPending;

        public static double FrameTime = 0.001;
        public static string PlayerPrefsFile = "PlayerPrefs.txt";
        public static Action SceneBuilder;
        public static Action<string> Output = Console.WriteLine;
        public static readonly List<string> Log = new List<string>();
        public static bool QuitRequested;

        // A new run: no scene, the clock at 0, PlayerPrefs read again from their file.
        public static void Reset()
        {
            ClearScene();
            time = 0;
            frame = 0;
            Log.Clear();
            QuitRequested = false;
            reloadPending = false;
            PlayerPrefs.Unload();
            UnityEngine.Purchasing.Store.Reset();
        }

        static void ClearScene()
        {
            objects.Clear();
            behaviours.Clear();
            routines.Clear();
        }

        public static void Print(string text)
        {
            string line = FormattableString.Invariant($"[{time:0.000}] {text}");
            Log.Add(line);
            Output?.Invoke(line);
        }

        // Builds the scene with the host's builder and sends Awake to every script in it.
        public static void LoadScene()
        {
            ClearScene();
            SceneBuilder();
            foreach (var behaviour in behaviours.ToArray())
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
        }

        internal static void RequestReload()
        {
            Print("scene reload");
            reloadPending = true;
        }

        public static void PressKey(KeyCode key)
        {
            keysDown.Add(key);
            Frame();
        }

        public static void Run(double seconds)
        {
            long frames = (long)Math.Round(seconds / FrameTime);
            for (long i = 0; i < frames && !QuitRequested; i++)
            {
                Frame();
            }
        }

        // One frame: Start for new scripts, Update for all, then the coroutines that are due.
        public static void Frame()
        {
            foreach (var behaviour in behaviours.ToArray())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (var behaviour in behaviours.ToArray())
            {
                Send(behaviour, "Update");
            }
            foreach (var routine in routines.ToArray())
            {
                if (!routine.done && frame >= routine.resumeFrame && time >= routine.resumeAt - 1e-9)
                {
                    Step(routine);
                }
            }
            routines.RemoveAll(r => r.done);
            keysDown.Clear();
            frame++;
            time += FrameTime * Time.timeScale;
            if (reloadPending)
            {
                reloadPending = false;
                LoadScene();
            }
        }

        // Calls a public method of a scene script, as a handler wired in the editor does.
        public static void Call(string script, string method, object[] args)
        {
            var behaviour = behaviours.First(b => b.GetType().Name == script);
            Invoke(behaviour.GetType().Name + "." + method, () => behaviour.GetType().GetMethod(method).Invoke(behaviour, args));
        }

        public static void Invoke(string what, Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                Print("exception in " + what + ": " + e.GetType().Name + ": " + e.Message);
            }
        }

        static void Send(MonoBehaviour behaviour, string message)
        {
            var method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                Invoke(behaviour.GetType().Name + "." + message, () => method.Invoke(behaviour, null));
            }
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var coroutine = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            routines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        static void Step(Coroutine routine)
        {
            bool more = false;
            Invoke(routine.owner.GetType().Name + "." + (routine.methodName ?? "coroutine"), () => more = routine.routine.MoveNext());
            if (!more)
            {
                routine.done = true;
                return;
            }
            routine.resumeFrame = frame + 1;
            routine.resumeAt = routine.routine.Current is WaitForSeconds wait ? time + wait.seconds : 0;
        }

        // What the named object shows: active, text, sprite, images, colour, animator, button,
        // slider, audio and filters.
        public static string Show(string name)
        {
            var target = GameObject.Find(name);
            var parts = new List<string> { name + (target.activeSelf ? " active" : " inactive") };
            foreach (var component in target.components.Concat(target.children.SelectMany(c => c.components)))
            {
                string part = component switch
                {
                    UI.Text t => $"text \"{t.text}\" colour {t.color}",
                    UI.Image i => $"{i.gameObject.name}: sprite {i.sprite?.name ?? "none"}, {(i.enabled ? "shown" : "hidden")}, colour {i.color}",
                    UI.Button b => "interactable " + b.interactable,
                    UI.Slider s => FormattableString.Invariant($"value {s.value}"),
                    Animator a => "animator " + string.Join(", ", a.bools.Select(p => p.Key + "=" + p.Value).Concat(a.triggers.Select(t => "trigger " + t))),
                    AudioSource s => FormattableString.Invariant($"clip {s.clip?.name ?? "none"}, volume {s.volume}, pitch {s.pitch}, pan {s.panStereo}"),
                    AudioLowPassFilter f => FormattableString.Invariant($"low-pass {(f.enabled ? "on" : "off")} {f.cutoffFrequency} Hz"),
                    AudioHighPassFilter f => FormattableString.Invariant($"high-pass {(f.enabled ? "on" : "off")} {f.cutoffFrequency} Hz"),
                    AudioEchoFilter f => FormattableString.Invariant($"echo {(f.enabled ? "on" : "off")} dry {f.dryMix} wet {f.wetMix}"),
                    AudioDistortionFilter f => "distortion " + (f.enabled ? "on" : "off"),
                    AudioChorusFilter f => FormattableString.Invariant($"chorus {(f.enabled ? "on" : "off")} wet {f.wetMix1}/{f.wetMix2}/{f.wetMix3}"),
                    AudioReverbZone f => "reverb " + (f.enabled ? f.reverbPreset.ToString() : "off"),
                    _ => null
                };
                if (part != null)
                {
                    parts.Add(part);
                }
            }
            return string.Join("; ", parts);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The host rebuilds the scene at the end of the frame; PlayerPrefs stay.
        public static void LoadScene(int sceneBuildIndex)
        {
            // The index is ignored and the one scene the host builds is loaded again; Unity loads
            // the scene with that build index.
            Engine.RequestReload();
        }
    }
}

// The scripts import these namespaces and call nothing in them.
namespace UnityEngine.Audio { class Imported { } }
namespace UnityEngine.EventSystems { class Imported { } }
namespace UnityEngine.Networking { class Imported { } }
