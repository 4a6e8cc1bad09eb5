/*
 * Wires track 6's effect sliders to its audio source and filters, drives its panel's open, close
 * and clear actions, times its step LEDs, and registers track 7's button handlers. Each slider
 * change writes the slider's value to one property of AudioSource6 or one of its low-pass,
 * high-pass, echo, distortion or chorus components, then writes a formatted copy to that slider's
 * label. Clearing resets the pause state and icon, then sets all thirty step flags to false, each
 * followed by a ButtonPressed call for its button. Tempo is fixed at 140 BPM, and Seq6BeatTime
 * drives a two-coroutine chain that sets a step image green after one interval and blue after a
 * second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using UnityEngine.Audio;
using UnityEngine.EventSystems;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Adds one listener per slider; a second call would add a second listener to each, so every
    /// change would be applied twice. Each handler reads the slider's value property, which holds
    /// the same number as the lambda's value argument.
    /// </summary>
    private void SliderListenersSeq6()
    {
        Seq6AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq6AudioVolume.value;
            // Divides by 100, so a slider value of 75 gives a volume of 0.75; the label shows the
            // value truncated to an int, "75".
            AudioSource6.volume = volumeValue / 100;
            Seq6AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq6Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq6Pitch.value;
            AudioSource6.pitch = pitchValue;
            // Pitch and pan go to the source unscaled; their labels show one decimal, so 1.04 is
            // displayed as "1.0".
            Seq6PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq6StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq6StereoPan.value;
            AudioSource6.panStereo = stereoPanValue;
            Seq6StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq6LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The cast binds before the multiply, so the fraction is dropped first: 123.7 becomes
            // 123, then 1230 Hz for the cutoff. The label divides by 10 again to show "123", which
            // is exact because the product is always a multiple of 10.
            var lpcutoffValue = (int) Seq6LPCutOff.value * 10;
            AudioSource6LowPass.cutoffFrequency = lpcutoffValue;
            Seq6LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq6LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq6LPResonance.value;
            // Resonance is passed through unscaled and shown with two decimals.
            AudioSource6LowPass.lowpassResonanceQ = lpresValue;
            Seq6LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq6HPCutOff.onValueChanged.AddListener((value) =>
        {
            // Same truncate-then-times-ten scaling as the low-pass cutoff: 48.9 becomes 480 Hz and
            // the label shows "48".
            var hpcutoffValue = (int) Seq6HPCutOff.value * 10;
            AudioSource6HighPass.cutoffFrequency = hpcutoffValue;
            Seq6HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq6HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq6HPResonance.value;
            AudioSource6HighPass.highpassResonanceQ = hpresValue;
            Seq6HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq6EchoDelay.onValueChanged.AddListener((value) =>
        {
            // The echo delay is truncated to a whole number before use, so 250.8 becomes a delay
            // of 250 on the filter and "250" on the label.
            var echoDelayValue = (int) Seq6EchoDelay.value;
            AudioSource6Echo.delay = echoDelayValue;
            Seq6EchoDelayTv.text = echoDelayValue.ToString();
        });
        Seq6DecayRatio.onValueChanged.AddListener((value) =>
        {
            // The echo's decay ratio and its wet and dry mixes are written unscaled, each with a
            // two-decimal label.
            var decayValue = Seq6DecayRatio.value;
            AudioSource6Echo.decayRatio = decayValue;
            Seq6DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq6WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq6WetMix.value;
            AudioSource6Echo.wetMix = wetMixValue;
            Seq6WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq6DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq6DryMix.value;
            AudioSource6Echo.dryMix = dryMixValue;
            Seq6DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq6DistLevel.onValueChanged.AddListener((value) =>
        {
            // The distortion level is written unscaled and shown with two decimals.
            var distLevelValue = Seq6DistLevel.value;
            AudioSource6Distortion.distortionLevel = distLevelValue;
            Seq6DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq6ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            // Each chorus property takes its slider's value unscaled. The mixes and depth show two
            // decimals; delay and rate show one.
            var cdrymixValue = Seq6ChorusDryMix.value;
            AudioSource6Chorus.dryMix = cdrymixValue;
            Seq6ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq6ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq6ChorusWetMix1.value;
            AudioSource6Chorus.wetMix1 = cwet1Value;
            Seq6ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq6ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq6ChorusWetMix2.value;
            AudioSource6Chorus.wetMix2 = cwet2Value;
            Seq6ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq6ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq6ChorusWetMix3.value;
            AudioSource6Chorus.wetMix3 = cwet3Value;
            Seq6ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq6ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq6ChorusDelay.value;
            AudioSource6Chorus.delay = cDelayValue;
            Seq6ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq6ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq6ChorusRate.value;
            AudioSource6Chorus.rate = cRateValue;
            Seq6ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq6ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq6ChorusDepth.value;
            AudioSource6Chorus.depth = cDepthValue;
            Seq6ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    /// <summary>
    /// Sets the animator's Seq6Open parameter; Seq6Close clears the same parameter.
    /// </summary>
    public void Seq6Open()
    {
        Sequencer6Animator.SetBool("Seq6Open", true);
    }

    public void Seq6Close()
    {
        // CheckSequencer6 runs before the parameter is cleared, and MixerButtonFunction runs after
        // it.
        CheckSequencer6();
        Sequencer6Animator.SetBool("Seq6Open", false);
        MixerButtonFunction();
    }

    public void Seq6Clear()
    {
        // Unpauses the track and hides the pause icon at index 6 of Pauseicons.
        Pause6 = false;
        Pauseicons[6].enabled = false;
        // Seq6icon is zeroed before Seq6iconEraser runs.
        Seq6icon = 0;
        Seq6iconEraser();
        // Each step flag is set false and then passed with its button to ButtonPressed, keeping
        // each of the thirty buttons paired with its step's now-off state.
        Seq6Step1 = false;
        ButtonPressed(Seq6Step1, Seq6Button1);
        Seq6Step2 = false;
        ButtonPressed(Seq6Step2, Seq6Button2);
        Seq6Step3 = false;
        ButtonPressed(Seq6Step3, Seq6Button3);
        Seq6Step4 = false;
        ButtonPressed(Seq6Step4, Seq6Button4);
        Seq6Step5 = false;
        ButtonPressed(Seq6Step5, Seq6Button5);
        Seq6Step6 = false;
        ButtonPressed(Seq6Step6, Seq6Button6);
        Seq6Step7 = false;
        ButtonPressed(Seq6Step7, Seq6Button7);
        Seq6Step8 = false;
        ButtonPressed(Seq6Step8, Seq6Button8);
        Seq6Step9 = false;
        ButtonPressed(Seq6Step9, Seq6Button9);
        Seq6Step10 = false;
        ButtonPressed(Seq6Step10, Seq6Button10);
        Seq6Step11 = false;
        ButtonPressed(Seq6Step11, Seq6Button11);
        Seq6Step12 = false;
        ButtonPressed(Seq6Step12, Seq6Button12);
        Seq6Step13 = false;
        ButtonPressed(Seq6Step13, Seq6Button13);
        Seq6Step14 = false;
        ButtonPressed(Seq6Step14, Seq6Button14);
        Seq6Step15 = false;
        ButtonPressed(Seq6Step15, Seq6Button15);
        Seq6Step16 = false;
        ButtonPressed(Seq6Step16, Seq6Button16);
        Seq6Step17 = false;
        ButtonPressed(Seq6Step17, Seq6Button17);
        Seq6Step18 = false;
        ButtonPressed(Seq6Step18, Seq6Button18);
        Seq6Step19 = false;
        ButtonPressed(Seq6Step19, Seq6Button19);
        Seq6Step20 = false;
        ButtonPressed(Seq6Step20, Seq6Button20);
        Seq6Step21 = false;
        ButtonPressed(Seq6Step21, Seq6Button21);
        Seq6Step22 = false;
        ButtonPressed(Seq6Step22, Seq6Button22);
        Seq6Step23 = false;
        ButtonPressed(Seq6Step23, Seq6Button23);
        Seq6Step24 = false;
        ButtonPressed(Seq6Step24, Seq6Button24);
        Seq6Step25 = false;
        ButtonPressed(Seq6Step25, Seq6Button25);
        Seq6Step26 = false;
        ButtonPressed(Seq6Step26, Seq6Button26);
        Seq6Step27 = false;
        ButtonPressed(Seq6Step27, Seq6Button27);
        Seq6Step28 = false;
        ButtonPressed(Seq6Step28, Seq6Button28);
        Seq6Step29 = false;
        ButtonPressed(Seq6Step29, Seq6Button29);
        Seq6Step30 = false;
        ButtonPressed(Seq6Step30, Seq6Button30);
    }

    /// <summary>
    /// Overwrites any earlier tempo with 140 BPM. The step interval is a quarter of a beat: 60 /
    /// 140 = 0.4286 s per beat, divided by 4 gives about 0.107 s.
    /// </summary>
    private void BPMDegerleriniAyarla6()
    {
        BPMSeq6 = 140F;
        Seq6BeatTime = (60 / BPMSeq6) / 4;
    }

    /// <summary>
    /// Reads Seq6BeatTime at call time for the first wait. GreenLedSeq6 reads it again before the
    /// second wait, so a tempo change between the two affects only the second.
    /// </summary>
    private void SEQUENCERSeq6(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq6(CurrentImage, Seq6BeatTime));
    }

    /// <summary>
    /// After the first wait the image turns green and the blue stage starts; at 140 BPM it is green
    /// from about 0.107 s to 0.214 s after the call. Calls on the same image are not cancelled, so
    /// overlapping chains each set their sprites on their own schedule.
    /// </summary>
    IEnumerator GreenLedSeq6(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq6(CurrentImage1, Seq6BeatTime));
    }

    /// <summary>
    /// Final stage: after one more interval the image is set back to the Blue sprite, ending the
    /// chain.
    /// </summary>
    IEnumerator BlueLedSeq6(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }

    /// <summary>
    /// Registers click handlers for track 7. Each of the thirty step buttons calls its own numbered
    /// ButtonSeq7Bool method, and the minus, plus, clear and back buttons call the track's tempo,
    /// clear and close methods.
    /// </summary>
    private void Seq7ButtonListeners()
    {
        //Buttons Clicked
        Seq7Button1.onClick.AddListener(() => { ButtonSeq7Bool1(); });
        Seq7Button2.onClick.AddListener(() => { ButtonSeq7Bool2(); });
        Seq7Button3.onClick.AddListener(() => { ButtonSeq7Bool3(); });
        Seq7Button4.onClick.AddListener(() => { ButtonSeq7Bool4(); });
        Seq7Button5.onClick.AddListener(() => { ButtonSeq7Bool5(); });
        Seq7Button6.onClick.AddListener(() => { ButtonSeq7Bool6(); });
        Seq7Button7.onClick.AddListener(() => { ButtonSeq7Bool7(); });
        Seq7Button8.onClick.AddListener(() => { ButtonSeq7Bool8(); });
        Seq7Button9.onClick.AddListener(() => { ButtonSeq7Bool9(); });
        Seq7Button10.onClick.AddListener(() => { ButtonSeq7Bool10(); });
        Seq7Button11.onClick.AddListener(() => { ButtonSeq7Bool11(); });
        Seq7Button12.onClick.AddListener(() => { ButtonSeq7Bool12(); });
        Seq7Button13.onClick.AddListener(() => { ButtonSeq7Bool13(); });
        Seq7Button14.onClick.AddListener(() => { ButtonSeq7Bool14(); });
        Seq7Button15.onClick.AddListener(() => { ButtonSeq7Bool15(); });
        Seq7Button16.onClick.AddListener(() => { ButtonSeq7Bool16(); });
        Seq7Button17.onClick.AddListener(() => { ButtonSeq7Bool17(); });
        Seq7Button18.onClick.AddListener(() => { ButtonSeq7Bool18(); });
        Seq7Button19.onClick.AddListener(() => { ButtonSeq7Bool19(); });
        Seq7Button20.onClick.AddListener(() => { ButtonSeq7Bool20(); });
        Seq7Button21.onClick.AddListener(() => { ButtonSeq7Bool21(); });
        Seq7Button22.onClick.AddListener(() => { ButtonSeq7Bool22(); });
        Seq7Button23.onClick.AddListener(() => { ButtonSeq7Bool23(); });
        Seq7Button24.onClick.AddListener(() => { ButtonSeq7Bool24(); });
        Seq7Button25.onClick.AddListener(() => { ButtonSeq7Bool25(); });
        Seq7Button26.onClick.AddListener(() => { ButtonSeq7Bool26(); });
        Seq7Button27.onClick.AddListener(() => { ButtonSeq7Bool27(); });
        Seq7Button28.onClick.AddListener(() => { ButtonSeq7Bool28(); });
        Seq7Button29.onClick.AddListener(() => { ButtonSeq7Bool29(); });
        Seq7Button30.onClick.AddListener(() => { ButtonSeq7Bool30(); });
        // The minus and plus buttons call BPMminesSeq7 and BPMplusSeq7, and the back button calls
        // Seq7Close.
        Seq7MinesButton.onClick.AddListener(() => { BPMminesSeq7(); });
        Seq7PlusButton.onClick.AddListener(() => { BPMplusSeq7(); });
        Seq7ClearButton.onClick.AddListener(() => { Seq7Clear(); });
        Seq7BackButton.onClick.AddListener(() => { Seq7Close(); });

        //FX Buttons          
        ResetSeq7.onClick.AddListener(() => { ResetSequencer7FX(); });
        // Reverb has two preset buttons and one off button. Each other effect has a separate on
        // button and off button, each calling its own method, so neither button toggles.
        Reverb1Seq7.onClick.AddListener(() => { Seq7ReverbZoneSET1(); });
        Reverb2Seq7.onClick.AddListener(() => { Seq7ReverbZoneSET2(); });
        ReverbSeq7Off.onClick.AddListener(() => { Seq7ReverbZoneOFF(); });
        LowPassSeq7On.onClick.AddListener(() => { Seq7LowPassON(); });
        LowPassSeq7Off.onClick.AddListener(() => { Seq7LowPassOFF(); });
        HighPassSeq7On.onClick.AddListener(() => { Seq7HighPassON(); });
        HighPassSeq7Off.onClick.AddListener(() => { Seq7HighPassOFF(); });
        EchoSeq7On.onClick.AddListener(() => { Seq7EchoON(); });
        EchoSeq7Off.onClick.AddListener(() => { Seq7EchoOFF(); });
        DistortionSeq7On.onClick.AddListener(() => { Seq7DistortionON(); });
        DistortionSeq7Off.onClick.AddListener(() => { Seq7DistortionOFF(); });
        ChorusSeq7On.onClick.AddListener(() => { Seq7ChorusON(); });
        ChorusSeq7Off.onClick.AddListener(() => { Seq7ChorusOFF(); });
    }
}
