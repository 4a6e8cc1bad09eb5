/*
 * Main-screen tests. Whether ads are requested depends on a "noads" purchase and on the
 * RateOfferisDone flag. The back key shows RatePanel until the rating offer is done and QuitPanel
 * after that, and the offer is remembered across runs. Mixer mode turns a pad tap into opening
 * that pad's sequencer. Every menu opens and closes through the Animator's "Open" flag. The first
 * two theories build Game without launching, so that PlayerPrefs and the purchase are set before
 * the scene starts.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class MainScreenTests
{
    /// <summary>
    /// No purchase and no rate offer gives MobFox only; no purchase after the offer gives both; a
    /// purchase gives neither.
    /// </summary>
    [Theory]
    [InlineData(false, 0, true, false)]
    [InlineData(false, 1, true, true)]
    [InlineData(true, 1, false, false)]
    public void AdsAreRequestedOnlyWhenNothingWasBought(bool bought, int rateOfferDone, bool mobFox, bool adMob)
    {
        using var game = new Game();
        PlayerPrefs.SetInt("RateOfferisDone", rateOfferDone);
        // Buy comes after new Game(), because the Engine.Reset in its constructor clears the stub
        // store.
        if (bought) Store.Buy("noads");
        game.Launch();
        Assert.Equal(mobFox, Game.Lines("MobFox interstitial requested").Count == 1);
        Assert.Equal(adMob, Game.Lines("AdMob interstitial requested").Count == 1);
    }

    [Theory]
    [InlineData(false, 0, "RatePanel")]
    [InlineData(false, 1, "QuitPanel")]
    [InlineData(true, 1, "QuitPanel")]
    public void BackKeyOffersRatingThenTheAdOrTheQuitPanel(bool bought, int rateOfferDone, string panel)
    {
        using var game = new Game();
        PlayerPrefs.SetInt("RateOfferisDone", rateOfferDone);
        if (bought) Store.Buy("noads");
        game.Launch();
        Assert.False(GameObject.Find(panel).activeSelf);
        game.Do("key escape");
        Assert.True(GameObject.Find(panel).activeSelf);
        // The panel not expected must stay hidden.
        Assert.False(GameObject.Find(panel == "QuitPanel" ? "RatePanel" : "QuitPanel").activeSelf);
    }

    [Fact]
    public void RateOfferIsRememberedForTheNextRun()
    {
        using var game = new Game().Launch();
        // This marks the rating offer as done. After the relaunch the back key goes straight to
        // QuitPanel, showing the flag was saved.
        game.Do("call _RateStep2");
        game.Relaunch();
        game.Do("key escape");
        Assert.True(GameObject.Find("QuitPanel").activeSelf);
        game.Do("call _ExitMeCancel");
        Assert.False(GameObject.Find("QuitPanel").activeSelf);
    }

    [Fact]
    public void MixerModeOpensThePadsSequencerUntilItCloses()
    {
        using var game = new Game().Launch();
        game.Do("tap MixerButton");
        Assert.True(GameObject.Find("infoText").activeSelf);
        // In mixer mode APlay2 opens Sequencer2Panel and plays nothing.
        game.Do("call APlay2");
        Assert.False(GameObject.Find("infoText").activeSelf);
        Assert.True(GameObject.Find("Sequencer2Panel").GetComponent<Animator>().GetBool("Seq2Open"));
        Assert.Empty(Game.Plays("AudioSource2"));

        // Once the sequencer is closed, the same call plays the pad exactly once.
        game.Do("call Seq2Close", "call APlay2");
        Assert.False(GameObject.Find("Sequencer2Panel").GetComponent<Animator>().GetBool("Seq2Open"));
        Assert.Single(Game.Plays("AudioSource2"));
    }

    [Theory]
    [InlineData("MenuButton", "MenuBackButton", "MenuPanel")]
    [InlineData("MenuSettings", "SettingsBackButton", "SettingsPanel")]
    [InlineData("MenuBuy", "PurchaseBackButton", "PurchasePanel")]
    [InlineData("MenuSoundPacks", "SoundPackBackButton", "SoundPackPanel")]
    [InlineData("SoundPack4", "CustomBackButton", "CustomPanel")]
    [InlineData("MenuRecords", "RecBackButton", "RecordsMenu")]
    public void EachMenuOpensAndCloses(string open, string back, string panel)
    {
        using var game = new Game().Launch();
        game.Do("tap " + open);
        Assert.True(Game.Open(panel));
        game.Do("tap " + back);
        Assert.False(Game.Open(panel));
    }
}
