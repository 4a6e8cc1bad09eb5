/*
 * Tests for the custom pack. GiveSample picks a sample and assigns it to a pad, which loads it on
 * that pad's AudioSource, stores its number under CustomPad{pad} in PlayerPrefs and shows a marker
 * image. After a relaunch the assignment comes back from PlayerPrefs, and CustomResetButton clears
 * it. Samples are numbered twelve to a pack, so sample 14 is Pack2Pad2 and sample 30 is Pack3Pad6.
 * Numbers from 37 up point into the own-samples folder in listing order. CustomPlayer previews the
 * chosen sample.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class CustomPackTests
{
    /// <summary>
    /// Tapping the sample's B button selects it, and tapping AssignButton{pad} then gives the
    /// selected sample to that pad, so the order of the two taps matters.
    /// </summary>
    static void GiveSample(Game game, int sample, int pad) =>
        game.Do($"tap SoundObject{sample}B", $"tap AssignButton{pad}");

    [Fact]
    public void ASampleGivenToAPadIsSavedMarkedAndRestoredAtTheNextLaunch()
    {
        using var game = new Game().Launch();
        game.Do("tap MenuButton", "tap SoundPack4");
        GiveSample(game, 14, 3);
        // 14 = 12 + 2, so sample 14 is the second pad of the second pack.
        Assert.Equal("Pack2Pad2", Game.Source("AudioSource3").clip.name);
        Assert.Equal(14, PlayerPrefs.GetInt("CustomPad3"));
        // Child image 1 of an assign button marks a pad that holds a custom sample, and only pad 3
        // should have it.
        Assert.True(Game.Image("AssignButton3", 1).enabled);
        Assert.False(Game.Image("AssignButton4", 1).enabled);
        Assert.Equal("Green", Game.Image("SoundObject14A", 0).sprite.name);
        Assert.False(Game.Open("AssignmentMenu"));

        game.Relaunch();
        Assert.Equal("Pack2Pad2", Game.Source("AudioSource3").clip.name);
        // Pad 4 was never given a sample, so it restores with no clip rather than a pack default.
        Assert.Null(Game.Source("AudioSource4").clip);
        Assert.True(Game.Image("AssignButton3", 1).enabled);

        game.Do("tap CustomResetButton");
        Assert.Null(Game.Source("AudioSource3").clip);
        Assert.False(Game.Image("AssignButton3", 1).enabled);
        Assert.Equal(0, PlayerPrefs.GetInt("CustomPad3"));
        // The reset also turns the sample's A image from Green back to Blue.
        Assert.Equal("Blue", Game.Image("SoundObject14A", 0).sprite.name);
    }

    [Fact]
    public void OwnSamplesAreSamples37To48()
    {
        using var game = new Game().Launch();
        Game.WriteWav(Path.Combine(game.OwnSamples, "one.wav"), 0.2);
        Game.WriteWav(Path.Combine(game.OwnSamples, "two.wav"), 0.2);
        var files = new DirectoryInfo(game.OwnSamples).GetFiles();
        game.Do("tap SoundPack4");
        GiveSample(game, 38, 1);
        GiveSample(game, 40, 2);
        // Sample 38 is own file 38 − 37 = 1, the second file listed. Sample 40 would be index 3,
        // but only two files exist, so pad 2 gets no clip.
        Assert.Equal(files[1].Name, Game.Source("AudioSource1").clip.name);
        Assert.Null(Game.Source("AudioSource2").clip);
    }

    [Fact]
    public void PlayAndStopPreviewTheChosenSample()
    {
        using var game = new Game().Launch();
        game.Do("tap SoundObject5A");
        Assert.Equal("Pack1Pad5", Game.Plays("CustomPlayer").Single().clip);
        Assert.True(Game.Image("SoundObject5B", 0).enabled);

        game.Do("tap SoundObject30B");
        // Choosing another sample hides the marker of the one chosen before.
        Assert.False(Game.Image("SoundObject5B", 0).enabled);
        Assert.True(Game.Image("SoundObject30B", 0).enabled);
        game.Do("tap CustomPlayButton");
        Assert.Equal("Pack3Pad6", Game.Plays("CustomPlayer").Last().clip);
        Assert.True(Game.Source("CustomPlayer").isPlaying);
        game.Do("tap CustomStopButton");
        Assert.False(Game.Source("CustomPlayer").isPlaying);
    }
}
