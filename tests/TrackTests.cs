/*
 * Tests for each of the twelve tracks' sequencer, tempo and effects. The helpers turn a track
 * number into the action that reaches it, because the wiring and the names differ by track. The
 * sequencer test checks that steps play on a steady rhythm and then covers pause, resume, toggling
 * and clearing. The tempo test checks that the tempo is clamped and sets the step time. The
 * effects test sets the low-pass, volume, reverb and chorus controls and checks that the reset
 * restores them. Timings are measured from log stamps filtered by Time.time.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Every track's sequencer, tempo and effects, one row a track. Tracks 1-3 are wired by the
// scene's editor (call), the others in code (tap).
public class TrackTests
{
    /// <summary>
    /// Track 1 has no number in its step method names, tracks 2 and 3 have one, and tracks 4 to 12
    /// are reached by tapping buttons.
    /// </summary>
    static string Step(int n, int k) => n == 1 ? "call ButtonSeqBool" + k : n <= 3 ? $"call ButtonSeq{n}Bool{k}" : $"tap Seq{n}Button{k}";
    static string Close(int n) => n <= 3 ? $"call Seq{n}Close" : $"tap Seq{n}BackButton";
    static string Clear(int n) => n <= 3 ? $"call Seq{n}Clear" : $"tap Seq{n}ClearButton";
    static string Plus(int n) => n <= 3 ? $"call BPMplusSeq{n}" : $"tap Seq{n}PlusButton";
    static string Minus(int n) => n <= 3 ? $"call BPMminesSeq{n}" : $"tap Seq{n}MinesButton";
    static string LowPass(int n, bool on) => n <= 3 ? $"call Seq{n}LowPass{(on ? "ON" : "OFF")}" : $"tap LowPassSeq{n}{(on ? "On" : "Off")}";
    static string Reverb1(int n) => n <= 3 ? $"call Seq{n}ReverbZoneSET1" : $"tap Reverb1Seq{n}";
    static string Reset(int n) => n <= 3 ? $"call ResetSequencer{n}FX" : $"tap ResetSeq{n}";
    /// <summary>
    /// The label names split differently from the actions: track 4 uses Bpm{n}Tv like tracks 2 and
    /// 3, and only tracks from 5 up use BpmSeq{n}Tv.
    /// </summary>
    static string BpmLabel(int n) => n == 1 ? "BpmTv" : n <= 4 ? $"Bpm{n}Tv" : $"BpmSeq{n}Tv";

    public static TheoryData<int> Tracks => new TheoryData<int>(Enumerable.Range(1, 12));

    [Theory]
    [MemberData(nameof(Tracks))]
    public void StepsSoundOnTheirStepOfEachLoopPauseResumeAndClear(int n)
    {
        using var game = new Game().Launch();
        // Mixer mode makes APlay open the sequencer, steps 1 and 16 are set, and closing it starts
        // the loop.
        game.Do("tap MixerButton", $"call APlay{n}", Step(n, 1), Step(n, 16), Close(n));
        Assert.True(Game.Image("Button" + n, 1).enabled);

        double start = Time.time;
        game.Do("wait 7.5");
        var plays = Game.Plays("AudioSource" + n, start);
        Assert.InRange(plays.Count, 4, 5);
        // With the tempo taken as 140, 15 × 60 / 140 / 4 ≈ 1.607 s, the gap expected between
        // plays. Over 7.5 s that gives 7.5 / 1.607 ≈ 4.67, hence 4 or 5 plays.
        double halfLoop = 15 * 60.0 / 140 / 4;
        for (int i = 1; i < plays.Count; i++)
        {
            // Each gap may be 0.02 s early or 0.03 s late.
            Assert.InRange(plays[i].time - plays[i - 1].time, halfLoop - 0.02, halfLoop + 0.03);
        }

        game.Do($"call APlay{n}");
        // A second APlay pauses the track, and image 2 marks the pause.
        Assert.True(Game.Image("Button" + n, 2).enabled);
        double paused = Time.time;
        game.Do("wait 4");
        Assert.Empty(Game.Plays("AudioSource" + n, paused));
        game.Do($"call APlay{n}", "wait 4");
        Assert.False(Game.Image("Button" + n, 2).enabled);
        Assert.NotEmpty(Game.Plays("AudioSource" + n, paused));

        // Turning off step 16 leaves step 1 set, so the marker stays; turning off step 1 leaves
        // none, so it goes out.
        game.Do(Step(n, 16));
        Assert.True(Game.Image("Button" + n, 1).enabled);
        game.Do(Step(n, 1));
        Assert.False(Game.Image("Button" + n, 1).enabled);

        // Clear removes the newly set step 5 as well, so the marker goes out and nothing plays.
        game.Do(Step(n, 5), Clear(n));
        Assert.False(Game.Image("Button" + n, 1).enabled);
        double cleared = Time.time;
        game.Do("wait 4");
        Assert.Empty(Game.Plays("AudioSource" + n, cleared));
    }

    [Theory]
    [MemberData(nameof(Tracks))]
    public void TempoStaysBetween10And240AndSetsTheStepTime(int n)
    {
        using var game = new Game().Launch();
        // Eleven raises end at 240, so extra presses are ignored at the top.
        for (int i = 0; i < 11; i++) game.Do(Plus(n));
        Assert.Equal("240", Game.Text(BpmLabel(n)));

        game.Do(Step(n, 1), Step(n, 2));
        double start = Time.time;
        game.Do("wait 2");
        var plays = Game.Plays("AudioSource" + n, start);
        // Steps 1 and 2 are adjacent, so the shortest gap is one step: 60 / 240 / 4 = 0.0625 s.
        double shortest = Enumerable.Range(1, plays.Count - 1).Min(i => plays[i].time - plays[i - 1].time);
        Assert.InRange(shortest, 60.0 / 240 / 4 - 0.001, 60.0 / 240 / 4 + 0.002);

        // Thirty lowerings end at the floor of 10.
        for (int i = 0; i < 30; i++) game.Do(Minus(n));
        Assert.Equal("10", Game.Text(BpmLabel(n)));
    }

    [Theory]
    [MemberData(nameof(Tracks))]
    public void EffectsSwitchSlidersSetAndResetRestores(int n)
    {
        using var game = new Game().Launch();
        var source = GameObject.Find("AudioSource" + n);
        var lowPass = source.GetComponent<AudioLowPassFilter>();
        var reverb = source.GetComponent<AudioReverbZone>();
        var chorus = source.GetComponent<AudioChorusFilter>();
        // Kept so the check can show that the wetMix2 slider leaves wetMix3 alone.
        float wetMix3 = chorus.wetMix3;

        game.Do(LowPass(n, true), Reverb1(n), $"slide Seq{n}LPCutOff 300", $"slide Seq{n}AudioVolume 50", $"slide Seq{n}ChorusWetMix2 0.7");
        Assert.True(lowPass.enabled);
        // The cutoff slider value 300 shows as "300" but sets 3000 Hz on the filter; the volume
        // slider's 50 becomes 0.5.
        Assert.Equal(3000f, lowPass.cutoffFrequency);
        Assert.Equal("300", Game.Text($"Seq{n}LPCutOffTv"));
        Assert.Equal(0.5f, Game.Source("AudioSource" + n).volume);
        // Reverb1 selects the Dizzy preset and turns the zone on.
        Assert.Equal(AudioReverbPreset.Dizzy, reverb.reverbPreset);
        Assert.True(reverb.enabled);
        Assert.Equal(0.7f, chorus.wetMix2);
        Assert.Equal(wetMix3, chorus.wetMix3);

        game.Do(LowPass(n, false));
        Assert.False(lowPass.enabled);

        // Reset turns both effects off, puts the cutoff back to 5000 Hz and the volume to 1, and
        // relabels the volume as 100.
        game.Do(LowPass(n, true), Reset(n));
        Assert.False(lowPass.enabled);
        Assert.False(reverb.enabled);
        Assert.Equal(5000f, lowPass.cutoffFrequency);
        Assert.Equal(1f, Game.Source("AudioSource" + n).volume);
        Assert.Equal("100", Game.Text($"Seq{n}AudioVolumeTv"));
    }
}
