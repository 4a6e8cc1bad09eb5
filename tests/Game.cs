/*
 * Each Game gives one test its own temporary folder as the working directory and its own
 * PlayerPrefs file, and resets the Engine. Tests can therefore set PlayerPrefs or write sample
 * files after construction but before Launch starts the scene. Do feeds actions such as "tap",
 * "call", "slide", "key" and "wait" to Host one at a time. The static helpers read the scene and
 * the time-stamped Engine.Log. The working directory and Engine are shared by the whole process,
 * so the assembly attribute runs tests one at a time. Dispose puts back the previous directory and
 * deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One scene at a time, in its own folder with its own PlayerPrefs file, driven as a player does.
public sealed class Game : IDisposable
{
    public readonly string Dir = Directory.CreateTempSubdirectory("drumpad").FullName;
    readonly string previousDir = Directory.GetCurrentDirectory();

    public Game()
    {
        // After this, any relative path the scene uses resolves inside this test's folder.
        Directory.SetCurrentDirectory(Dir);
        Engine.PlayerPrefsFile = Path.Combine(Dir, "PlayerPrefs.txt");
        Engine.Output = null;
        Engine.Reset();
    }

    public string OwnSamples => Path.Combine(Dir, "sdcard", "MySamples");
    public string Recordings => Path.Combine(Dir, "sdcard", "RecordedSounds");

    public Game Launch()
    {
        Host.Launch();
        return this;
    }

    // A new run of the game: a fresh scene; the files and PlayerPrefs stay.
    public Game Relaunch()
    {
        // Resetting the Engine throws the scene away, but Dir and the PlayerPrefs file path are
        // untouched, so saved state carries into the next Launch.
        Engine.Reset();
        return Launch();
    }

    public void Do(params string[] actions)
    {
        foreach (string action in actions)
        {
            Host.Do(action);
        }
    }

    public static Image Image(string name, int index) => GameObject.Find(name).GetComponentsInChildren<Image>()[index];
    public static AudioSource Source(string name) => GameObject.Find(name).GetComponent<AudioSource>();
    public static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;
    public static bool Open(string panel) => GameObject.Find(panel).GetComponent<Animator>().GetBool("Open");

    /// <summary>
    /// The 1e-9 slack keeps a line stamped exactly at `from` even if its parsed time rounds a
    /// little low.
    /// </summary>
    public static List<string> Lines(string containing, double from = 0) =>
        Engine.Log.Where(l => l.Contains(containing) && Time(l) >= from - 1e-9).ToList();

    // The times at which a source started playing, and what it played.
    public static List<(double time, string clip)> Plays(string source, double from = 0) =>
        Lines("] " + source + " play ", from).Select(l => (Time(l), l.Substring(l.IndexOf(" play ") + 6))).ToList();

    /// <summary>
    /// A log line starts with "[time]", so "[1.25] AudioSource3 play Pack1Pad3" gives 1.25. Plays
    /// takes the text after " play " (6 characters) as the clip name.
    /// </summary>
    static double Time(string line) => double.Parse(line.Substring(1, line.IndexOf(']') - 1), CultureInfo.InvariantCulture);

    public static void WriteWav(string path, double seconds)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        // The file is written at 8000 samples a second, so 0.2 s gives 1600 samples and 3200 data
        // bytes.
        int samples = (int)(8000 * seconds);
        using var writer = new BinaryWriter(File.Create(path));
        // This is a 44-byte RIFF header. The RIFF size is 36 plus the data size, followed by a
        // 16-byte fmt chunk: PCM format 1, one channel, 8000 Hz, a byte rate of 16000 (8000 × 2),
        // block align 2 and 16 bits.
        writer.Write("RIFF".ToCharArray()); writer.Write(36 + samples * 2); writer.Write("WAVEfmt ".ToCharArray());
        writer.Write(16); writer.Write((short)1); writer.Write((short)1); writer.Write(8000); writer.Write(16000);
        writer.Write((short)2); writer.Write((short)16); writer.Write("data".ToCharArray()); writer.Write(samples * 2);
        // All-zero samples make the clip silent.
        writer.Write(new byte[samples * 2]);
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(previousDir);
        Directory.Delete(Dir, true);
    }
}
