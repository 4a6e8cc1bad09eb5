/*
 * Sound pack tests. A saved SoundPack value picks which pack's clips the twelve pads load at
 * launch, and values outside the packs fall back to pack 1. Choosing a pack saves it, locks the
 * screen while it loads, names it and closes the menus. Pack 5 loads own samples onto the first
 * pads in listing order and leaves the rest without a clip, even when the folder is empty.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundPackTests
{
    [Theory]
    [InlineData(null, 1)]
    [InlineData(0, 1)]
    [InlineData(9, 1)]
    [InlineData(2, 2)]
    public void TheSavedPackSoundsAtLaunch(int? saved, int pack)
    {
        using var game = new Game();
        if (saved.HasValue) PlayerPrefs.SetInt("SoundPack", saved.Value);
        game.Launch();
        for (int n = 1; n <= 12; n++)
        {
            Assert.Equal($"Pack{pack}Pad{n}", Game.Source("AudioSource" + n).clip.name);
        }
    }

    [Fact]
    public void ChoosingAPackSavesLoadsAndNamesIt()
    {
        using var game = new Game().Launch();
        game.Do("tap MenuButton", "tap MenuSoundPacks", "tap SoundPack3");
        Assert.Equal(3, PlayerPrefs.GetInt("SoundPack"));
        // ScreenLock covers the screen while the pack loads, and the 1 s wait lets it lift.
        Assert.True(GameObject.Find("ScreenLock").activeSelf);
        game.Do("wait 1", "call APlay7");
        Assert.Equal("Rave On", Game.Text("SoundPackinfo"));
        Assert.Equal("Pack3Pad7", Game.Plays("AudioSource7").Single().clip);
        Assert.False(GameObject.Find("ScreenLock").activeSelf);
        Assert.False(Game.Open("MenuPanel"));
        Assert.False(Game.Open("SoundPackPanel"));
    }

    [Fact]
    public void OwnSamplesGoToTheFirstPadsInListingOrder()
    {
        using var game = new Game().Launch();
        Game.WriteWav(Path.Combine(game.OwnSamples, "kick.wav"), 0.2);
        Game.WriteWav(Path.Combine(game.OwnSamples, "snare.wav"), 0.2);
        game.Do("tap SoundPack5", "wait 1");
        var files = new DirectoryInfo(game.OwnSamples).GetFiles();
        Assert.Equal(files[0].Name, Game.Source("AudioSource1").clip.name);
        Assert.Equal(files[1].Name, Game.Source("AudioSource2").clip.name);
        for (int n = 3; n <= 12; n++)
        {
            // Pads beyond the number of files get no clip.
            Assert.Null(Game.Source("AudioSource" + n).clip);
        }
    }

    [Fact]
    public void AnEmptyOwnSamplesFolderLeavesEveryPadSilent()
    {
        using var game = new Game().Launch();
        game.Do("tap SoundPack5", "wait 1");
        // Relaunching with pack 5 saved and no files must load without an exception and keep every
        // pad silent.
        game.Relaunch();
        Assert.Empty(Game.Lines("exception in SequencerEngineScript"));
        for (int n = 1; n <= 12; n++)
        {
            Assert.Null(Game.Source("AudioSource" + n).clip);
        }
    }
}
