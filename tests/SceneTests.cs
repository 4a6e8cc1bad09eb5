/*
 * Each test launches a fresh Game and checks the scene's effects through log lines, PlayerPrefs
 * values and label texts. The settings test works through the apply-and-reload cycle:
 * ApplyNewValues saves and then reloads the scene, and the labels are read after a short wait. The
 * RecordPlayer test writes recordings before Launch so that the slots are filled at start.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The launch, and the scene's other scripts: Settings, RecordPlayer and ShareApp.
public class SceneTests
{
    [Fact]
    public void LaunchRunsStartToItsEnd()
    {
        using var game = new Game().Launch();
        // Waiting lets the splash be hidden.
        game.Do("wait 0.5");
        Assert.Single(Game.Lines("splash hidden"));
        Assert.Empty(Game.Lines("exception in SequencerEngineScript"));
        for (int n = 1; n <= 12; n++)
        {
            Assert.Equal("Pack1Pad" + n, Game.Source("AudioSource" + n).clip.name);
            Assert.NotNull(Game.Image($"Seq{n}Button1", 1).sprite);
            // Image 1 of a pad button marks saved steps, and no pad starts with any.
            Assert.False(Game.Image("Button" + n, 1).enabled);
        }
    }

    [Fact]
    public void SettingsSaveMovedSlidersEvenBarsAndDefaultsAndTheReloadShowsThem()
    {
        using var game = new Game().Launch();
        // SoundBarsSlider at 49 is saved as 50, the even count. The 0.2 s wait lets the reload
        // happen exactly once.
        game.Do("slide BassHeightSlider 2.5", "slide SoundBarsSlider 49", "call Settings.ApplyNewValues", "wait 0.2");
        Assert.Single(Game.Lines("scene reload"));
        Assert.Equal(2.5f, PlayerPrefs.GetFloat("BassHeight"));
        Assert.Equal(50, PlayerPrefs.GetInt("SoundBarQty"));
        Assert.Equal("2.5", Game.Text("BassHeightSliderTv"));
        Assert.Equal("50", Game.Text("SoundBarsSliderTv"));

        // Settings.Reset writes the defaults (BassSensibility 56, BassHeight 1.7, global scale
        // 2.7) and reloads, so the labels show them.
        game.Do("call Settings.Reset", "wait 0.2");
        Assert.Equal(56, PlayerPrefs.GetInt("BassSensibility"));
        Assert.Equal(1.7f, PlayerPrefs.GetFloat("BassHeight"));
        Assert.Equal("56", Game.Text("BassSensibilitySliderTv"));
        Assert.Equal("2.7", Game.Text("GlobalScaleSliderTv"));
    }

    [Fact]
    public void RecordPlayerGivesEachRecordingASlot()
    {
        using var game = new Game();
        Game.WriteWav(Path.Combine(game.Recordings, "a.wav"), 0.5);
        Game.WriteWav(Path.Combine(game.Recordings, "b.wav"), 0.5);
        game.Launch();
        Assert.Equal("Sound 1", GameObject.Find("RecButton1").GetComponentInChildren<Text>().text);
        Assert.Equal("Sound 2", GameObject.Find("RecButton2").GetComponentInChildren<Text>().text);
        // A slot with no recording has an empty label.
        Assert.Equal("", GameObject.Find("RecButton3").GetComponentInChildren<Text>().text);

        var files = new DirectoryInfo(game.Recordings).GetFiles();
        game.Do("tap RecButton2", "tap PlayButton");
        // Slot 2 plays the second file in listing order.
        Assert.Equal(files[1].Name, Game.Plays("RecPlayer").Single().clip);
    }

    [Fact]
    public void ShareSendsATextIntentWithSubjectAndText()
    {
        using var game = new Game().Launch();
        game.Do("call ShareApp.shareText");
        string intent = Game.Lines("share intent").Single();
        Assert.Contains("action android.intent.action.SEND, type text/plain", intent);
        Assert.Contains("android.intent.extra.SUBJECT=", intent);
        // Only the start of the text is checked: it must begin with a link.
        Assert.Contains("android.intent.extra.TEXT=https://", intent);
    }
}
