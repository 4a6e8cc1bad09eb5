// The host's part, in place of the engine's editor and player: it builds the scene, runs Awake,
// Start and the frames, and reads the player's actions, one a line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    // The scene's scripts on their objects, with each public Sprite field filled with a Sprite
    // named after the field, as the editor would.
    public static void BuildScene()
    {
        Add<SequencerEngineScript>("SequencerEngine");
        Add<RecordPlayer>("RecordsMenu");
        Add<Settings>("Settings");
        Add<ShareApp>("ShareApp");
    }

    /// <summary>
    /// Finds the scene object by name and adds a new T to it. GetFields with no binding flags
    /// returns public fields only, so private Sprite fields are left unset.
    /// </summary>
    static void Add<T>(string objectName) where T : MonoBehaviour
    {
        T script = GameObject.Find(objectName).AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields().Where(f => f.FieldType == typeof(Sprite)))
        {
            field.SetValue(script, new Sprite(field.Name));
        }
    }

    public static void Launch()
    {
        // BuildScene is handed to Engine before LoadScene so that it is in place when the scene
        // loads; one Frame follows the load.
        Engine.SceneBuilder = BuildScene;
        Engine.Print("launch");
        Engine.LoadScene();
        Engine.Frame();
    }

    public static void Run(TextReader input)
    {
        Launch();
        string line;
        // Stops at the end of input or once a quit has been requested. The quit check comes first,
        // so no line is read after a quit.
        while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
        {
            Do(line);
        }
    }

    public static void Do(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines starting with # are skipped.
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return;
        }
        switch (words[0])
        {
            case "tap":
                Button button = GameObject.Find(words[1]).GetComponent<Button>();
                // A tap on a button that is not interactable does nothing and prints nothing.
                if (button.interactable)
                {
                    Engine.Invoke("tap " + words[1], button.onClick.Invoke);
                }
                break;
            case "call":
                // A bare method name targets SequencerEngineScript, while "Class.Method" names
                // another script. For example, "call ChooseSample 5" gives class
                // SequencerEngineScript, method ChooseSample and arguments [5]. Each further word
                // must parse as an int.
                string[] target = words[1].Contains('.') ? words[1].Split('.') : new[] { "SequencerEngineScript", words[1] };
                Engine.Call(target[0], target[1], words.Skip(2).Select(w => (object)int.Parse(w)).ToArray());
                break;
            case "slide":
                // The value is parsed with the invariant culture, so the decimal separator is
                // always '.'.
                Engine.Invoke("slide " + words[1], () => GameObject.Find(words[1]).GetComponent<Slider>().value = float.Parse(words[2], CultureInfo.InvariantCulture));
                break;
            // Any word after "key" is ignored, and only Escape is ever pressed.
            case "key":
                Engine.PressKey(KeyCode.Escape);
                break;
            case "wait":
                Engine.Run(double.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "show":
                Engine.Print(Engine.Show(words[1]));
                break;
            default:
                Engine.Print("unknown action: " + line);
                break;
        }
    }
}
