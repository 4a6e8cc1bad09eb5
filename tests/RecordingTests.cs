/*
 * Recording tests. Header reads the 44-byte WAV header of a saved file and works out its length in
 * seconds. RecButton starts and stops the microphone, RecinfoText names the newest file in the
 * recordings folder, and a recording that is not stopped ends by itself at 60 seconds. A new
 * recording shows up at once as a playable slot in the records menu.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RecordingTests
{
    static (short format, short channels, int rate, short bits, double seconds) Header(string path)
    {
        using var reader = new BinaryReader(File.OpenRead(path));
        // Skips "RIFF", the RIFF size, "WAVE", "fmt " and the fmt chunk size.
        reader.ReadBytes(20);
        short format = reader.ReadInt16(), channels = reader.ReadInt16();
        int rate = reader.ReadInt32();
        // Skips the byte rate and the block align.
        reader.ReadBytes(6);
        short bits = reader.ReadInt16();
        // Skips the "data" tag, which assumes the data chunk follows the 16-byte fmt chunk
        // directly.
        reader.ReadBytes(4);
        int size = reader.ReadInt32();
        Assert.Equal(size, reader.BaseStream.Length - 44);
        // Bytes per second is rate × channels × bits / 8. For example, 176400 bytes at 44100 Hz,
        // mono and 16 bits gives 176400 / 88200 = 2.0 s.
        return (format, channels, rate, bits, (double)size / (rate * channels * bits / 8));
    }

    [Fact]
    public void ARecordingIsSavedAsA16BitWavUnderANewName()
    {
        using var game = new Game().Launch();
        game.Do("tap RecButton");
        // The record image goes Red while recording and Black after stopping.
        Assert.Equal("Red", GameObject.Find("Recimage").GetComponent<Image>().sprite.name);
        game.Do("wait 2", "tap RecButton");
        Assert.Equal("Black", GameObject.Find("Recimage").GetComponent<Image>().sprite.name);
        string first = Path.Combine(game.Recordings, Game.Text("RecinfoText"));
        Assert.Equal(((short)1, (short)1, 44100, (short)16, 2.0), Header(first));

        game.Do("tap RecButton", "wait 1", "tap RecButton");
        string second = Path.Combine(game.Recordings, Game.Text("RecinfoText"));
        Assert.NotEqual(first, second);
        // The first file is unchanged by the second recording.
        Assert.Equal(2.0, Header(first).seconds);
        Assert.Equal(1.0, Header(second).seconds);
    }

    [Fact]
    public void ARecordingLeftRunningStopsAndIsSavedAt60Seconds()
    {
        using var game = new Game().Launch();
        game.Do("tap RecButton", "wait 59.9");
        // At 59.9 s nothing is saved yet; the file only appears when the 60 s limit is reached.
        Assert.Empty(Directory.GetFiles(game.Recordings));
        game.Do("wait 1.1");
        Assert.Equal(60.0, Header(Directory.GetFiles(game.Recordings).Single()).seconds);
        // The automatic stop turns the microphone off exactly once.
        Assert.Single(Game.Lines("microphone off"));
    }

    [Fact]
    public void TheNewRecordingCanBePlayedAtOnce()
    {
        using var game = new Game().Launch();
        game.Do("tap RecButton", "wait 2", "tap RecButton", "tap MenuButton", "tap MenuRecords", "tap RecButton1", "tap PlayButton");
        Assert.True(GameObject.Find("RecButton1").GetComponent<Button>().interactable);
        Assert.Equal("Sound 1", GameObject.Find("RecButton1").GetComponentInChildren<Text>().text);
        Assert.Equal(Game.Text("RecinfoText"), Game.Plays("RecPlayer").Single().clip);
    }
}
