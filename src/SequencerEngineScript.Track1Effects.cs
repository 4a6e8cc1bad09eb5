/*
 * Runs the first track's steps 16 to 30 of a 30-step sequencer loop, and holds the effect and
 * control handlers for that track. Each beat coroutine waits one step time (Seq1BeatTime). If its
 * step flag is set it triggers the pad. It then starts the next beat by name and schedules the
 * next step's LED, so the chain keeps going until something stops those coroutines by name.
 * Seq1BeatTime is shared state: the BPM buttons and BPMDegerleriniAyarla rewrite it, and every
 * later wait in the beat chain and the LED coroutines reads the new value. Slider listeners,
 * reset, on/off handlers and step clearing keep the sliders, their text labels, the audio filter
 * components and the button sprites in step with each other.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    //Sequencer1
    IEnumerator Sequencer1Beat16()
    {
        // The wait happens first, so this step's sound fires one step time after the previous beat
        // started this coroutine; a BPM change made during the wait applies from the next step.
        yield return new WaitForSeconds(Seq1BeatTime);

        // Steps whose flag is off stay silent, but the chain still advances so the timing of later
        // steps is unchanged.
        if (Seq1Step16 == true)
        {
            Button1Effect();
        }
        // The next beat is started by string name, which in Unity lets it be stopped with
        // StopCoroutine using the same name; starting it by reference would break such name-based
        // stopping.
        StartCoroutine("Sequencer1Beat17");
        // The LED for the next step is scheduled now, but GreenLed waits one step time before
        // lighting it, so it turns green at about the moment Sequencer1Beat17 fires.
        SEQUENCER(Seq1Led17);
    }
    IEnumerator Sequencer1Beat17()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step17 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat18");
        SEQUENCER(Seq1Led18);
    }
    IEnumerator Sequencer1Beat18()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step18 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat19");
        SEQUENCER(Seq1Led19);


    }
    IEnumerator Sequencer1Beat19()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step19 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat20");
        SEQUENCER(Seq1Led20);


    }
    IEnumerator Sequencer1Beat20()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step20 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat21");
        SEQUENCER(Seq1Led21);


    }
    IEnumerator Sequencer1Beat21()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step21 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat22");
        SEQUENCER(Seq1Led22);


    }
    IEnumerator Sequencer1Beat22()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step22 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat23");
        SEQUENCER(Seq1Led23);
    }
    IEnumerator Sequencer1Beat23()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step23 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat24");
        SEQUENCER(Seq1Led24);
    }
    IEnumerator Sequencer1Beat24()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step24 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat25");
        SEQUENCER(Seq1Led25);
    }
    IEnumerator Sequencer1Beat25()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step25 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat26");
        SEQUENCER(Seq1Led26);
    }
    IEnumerator Sequencer1Beat26()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step26 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat27");
        SEQUENCER(Seq1Led27);
    }
    IEnumerator Sequencer1Beat27()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step27 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat28");
        SEQUENCER(Seq1Led28);
    }
    IEnumerator Sequencer1Beat28()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step28 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat29");
        SEQUENCER(Seq1Led29);
    }
    IEnumerator Sequencer1Beat29()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step29 == true)
        {
            Button1Effect();
        }
        StartCoroutine("Sequencer1Beat30");
        SEQUENCER(Seq1Led30);
    }
    IEnumerator Sequencer1Beat30()
    {
        yield return new WaitForSeconds(Seq1BeatTime);

        if (Seq1Step30 == true)
        {
            Button1Effect();
        }

        // Step 30 wraps the loop back to Sequencer1Beat1 and step 1's LED. Both calls only start
        // coroutines in the same frame, so doing the LED call first here changes nothing in the
        // timing.
        SEQUENCER(Seq1Led1);
        StartCoroutine("Sequencer1Beat1");
    }

    /// <summary>
    /// Shows a step or toggle button as on or off by swapping its sprite between SeqPressed and
    /// SeqReleased; it reads no other state.
    /// </summary>
    void ButtonPressed(bool CurrentSeqBool, Button CurrentBtn)
    {
        if (CurrentSeqBool == true)
        {
            CurrentBtn.image.sprite = SeqPressed;
        }
        else
        {
            CurrentBtn.image.sprite = SeqReleased;
        }
    }
    /// <summary>
    /// Lights one LED image for the first track, using that track's step time both for the delay
    /// before green and for the green period.
    /// </summary>
    void SEQUENCER(Image CurrentImage)
    {
        // Seq1BeatTime is read here at call time for the green delay. BlueLed reads it again when
        // GreenLed starts it, so a tempo change in between gives the two phases different lengths.
        StartCoroutine(GreenLed(CurrentImage, Seq1BeatTime));
    }
    /// <summary>
    /// Fires the first track's pad: it plays the sound, flashes the pad sprite and starts the
    /// particle effect.
    /// </summary>
    void Button1Effect()
    {

        AudioSource1.Play();
        // The pressed sprite is set by hand because the pad is triggered from code and not by a
        // click, so Unity's own sprite swap would not show it.
        Pad1.image.sprite = Pad1.spriteState.pressedSprite;
        // Restores the pad sprite after 0.07 s. If steps come faster than that, a later press
        // overwrites the sprite before the earlier restore runs.
        StartCoroutine(ButtonDefaultSprite(Pad1));
        ParticleEffect();
    }
    /// <summary>
    /// Puts every first-track effect back to its default and switches each effect off. Setting
    /// Slider.value fires onValueChanged when the value changes, so once SliderListeners has run,
    /// the listeners also write to the audio components. The direct assignments below keep the
    /// result right even when a slider already held its default value.
    /// </summary>
    public void ResetSequencer1FX()
    {
        // The volume slider works on a 0 to 100 scale, while AudioSource.volume is 0 to 1, hence
        // 100 here and 1f on the next line.
        Seq1AudioVolume.value = 100;
        AudioSource1.volume = 1f;
        Seq1AudioVolumeTv.text = "100";

        Seq1Pitch.value = 1;
        AudioSource1.pitch = 1;
        Seq1PitchTv.text = "1.0";

        Seq1StereoPan.value = 0f;
        AudioSource1.panStereo = 0f;
        Seq1StereoPanTv.text = "0.0";

        // The cutoff slider holds a tenth of the frequency; the listener multiplies by 10, so
        // slider 500 gives the same 5000 Hz set directly below.
        Seq1LPCutOff.value = 500f;
        AudioSource1LowPass.cutoffFrequency = 5000;
        Seq1LPCutOffTv.text = "500";

        Seq1LPResonance.value = 1;
        AudioSource1LowPass.lowpassResonanceQ = 1f;
        Seq1LPResonanceTv.text = "1.0";
        // The filter is disabled only after its values are set, so it starts from defaults when it
        // is switched on again.
        Seq1LowPassOFF();

        Seq1HPCutOff.value = 500f;
        AudioSource1HighPass.cutoffFrequency = 5000;
        Seq1HPCutOffTv.text = "500";

        Seq1HPResonance.value = 1;
        AudioSource1HighPass.highpassResonanceQ = 1f;
        Seq1HPResonanceTv.text = "1.0";
        Seq1HighPassOFF();

        Seq1EchoDelay.value = 500f;
        AudioSource1Echo.delay = 500;
        Seq1EchoDelayTv.text = "500";

        Seq1DecayRatio.value = 0f;
        AudioSource1Echo.decayRatio = 0;
        Seq1DecayRatioTv.text = "0.0";

        Seq1WetMix.value = 0f;
        AudioSource1Echo.wetMix = 0f;
        Seq1WetMixTv.text = "0.0";

        Seq1DryMix.value = 1f;
        AudioSource1Echo.dryMix = 1f;
        Seq1DryMixTv.text = "1.0";
        Seq1EchoOFF();

        Seq1DistLevel.value = 0.5f;
        AudioSource1Distortion.distortionLevel = 0.5f;
        Seq1DistLevelTv.text = "0.5";
        Seq1DistortionOFF();

        Seq1ChorusDryMix.value = 0.5f;
        AudioSource1Chorus.dryMix = 0.5f;
        Seq1ChorusDryMixTv.text = "0.5";

        Seq1ChorusWetMix1.value = 0.5f;
        AudioSource1Chorus.wetMix1 = 0.5f;
        Seq1ChorusWetMix1Tv.text = "0.5";

        Seq1ChorusWetMix2.value = 0.5f;
        AudioSource1Chorus.wetMix2 = 0.5f;
        Seq1ChorusWetMix2Tv.text = "0.5";

        Seq1ChorusWetMix3.value = 0.5f;
        AudioSource1Chorus.wetMix3 = 0.5f;
        Seq1ChorusWetMix3Tv.text = "0.5";

        Seq1ChorusDelay.value = 40;
        AudioSource1Chorus.delay = 40;
        Seq1ChorusDelayTv.text = "40";

        Seq1ChorusRate.value = 0.8f;
        AudioSource1Chorus.rate = 0.8f;
        Seq1ChorusRateTv.text = "0.8";

        Seq1ChorusDepth.value = 0.03f;
        AudioSource1Chorus.depth = 0.03f;
        Seq1ChorusDepthTv.text = "0.03";
        Seq1ChorusOFF();

        // Turns off both reverb preset buttons and the reverb zone; the preset it last held is
        // left as it was.
        Seq1ReverbZoneOFF();

    }
    /// <summary>
    /// Returns a pad to its highlighted sprite and not to its normal one, on the view that the
    /// pointer may still be over it.
    /// </summary>
    IEnumerator ButtonDefaultSprite(Button CurrentButton)
    {
        yield return new WaitForSeconds(0.07f);
        CurrentButton.image.sprite = CurrentButton.spriteState.highlightedSprite;
    }
    /// <summary>
    /// Waits the given time, then shows the LED green and hands it to BlueLed for a second period
    /// of Seq1BeatTime. For each track, the green and blue phases are two chained coroutines per
    /// LED.
    /// </summary>
    IEnumerator GreenLed(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        // This uses the first track's step time and not the time parameter, so the green period
        // follows the current tempo when this line runs.
        StartCoroutine(BlueLed(CurrentImage1, Seq1BeatTime));
    }
    /// <summary>
    /// Ends an LED's green phase by setting it back to the Blue sprite.
    /// </summary>
    IEnumerator BlueLed(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
    /// <summary>
    /// Third-track version of SEQUENCER: the same green-then-blue LED chain, timed by Seq3BeatTime
    /// in both phases.
    /// </summary>
    void SEQUENCERSeq3(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq3(CurrentImage, Seq3BeatTime));
    }
    IEnumerator GreenLedSeq3(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq3(CurrentImage1, Seq3BeatTime));
    }
    IEnumerator BlueLedSeq3(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
    /// <summary>
    /// Second-track version of SEQUENCER, timed by Seq2BeatTime in both phases.
    /// </summary>
    void SEQUENCERSeq2(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq2(CurrentImage, Seq2BeatTime));
    }
    IEnumerator GreenLedSeq2(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq2(CurrentImage1, Seq2BeatTime));
    }
    IEnumerator BlueLedSeq2(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
    /// <summary>
    /// Lowers the first track's tempo by 10 and recomputes the step time. The guard allows a drop
    /// only from 20 or above, so from 140 the lowest reachable value is 10: at 20 it goes to 10,
    /// and at 10 nothing happens.
    /// </summary>
    public void BPMminesSeq1()
    {

        if (BPMSeq1 >= 20)
        {
            BPMSeq1 -= 10;
            BpmTv.text = BPMSeq1.ToString();
            // Step time is a quarter of one beat. With fractional division, 140 BPM gives 60/140 ≈
            // 0.429 s per beat and about 0.107 s per step. Running beat coroutines pick this up on
            // their next wait.
            Seq1BeatTime = ((60 / BPMSeq1) / 4);
        }
    }
    /// <summary>
    /// Raises the tempo by 10. It is allowed only below 240, so from a multiple of 10 the highest
    /// value is 240 (230 goes to 240, and 240 stays).
    /// </summary>
    public void BPMplusSeq1()
    {
        if (BPMSeq1 < 240)
        {
            BPMSeq1 += 10;
            BpmTv.text = BPMSeq1.ToString();
            Seq1BeatTime = ((60 / BPMSeq1) / 4);
        }
    }
    /// <summary>
    /// Enables the low-pass filter and marks its label teal and its button pressed. The matching
    /// OFF handler reverses all three, so the label and sprite show whether the component is
    /// enabled.
    /// </summary>
    public void Seq1LowPassON()
    {

        AudioSource1LowPass.enabled = true;
        // The teal colour marks an enabled effect; the OFF handlers use dark grey (0.196) for
        // disabled, and the other effect pairs below use the same two colours.
        Seq1LPButtonOnTv.color = new Color(0f, 1f, 0.8745098f);
        ButtonPressed(true, LowPassSeq1On);
    }
    /// <summary>
    /// Also called from ResetSequencer1FX, so a reset leaves the low-pass filter disabled with its
    /// UI shown as off.
    /// </summary>
    public void Seq1LowPassOFF()
    {
        AudioSource1LowPass.enabled = false;
        Seq1LPButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, LowPassSeq1On);
    }
    public void Seq1HighPassON()
    {
        AudioSource1HighPass.enabled = true;
        Seq1HPButtonOnTv.color = new Color(0f, 1f, 0.8745098f);
        ButtonPressed(true, HighPassSeq1On);
    }
    public void Seq1HighPassOFF()
    {
        AudioSource1HighPass.enabled = false;
        Seq1HPButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, HighPassSeq1On);

    }
    public void Seq1EchoON()
    {
        AudioSource1Echo.enabled = true;
        Seq1EchoButtonOnTv.color = new Color(0f, 1f, 0.8745098f);
        ButtonPressed(true, EchoSeq1On);
    }
    public void Seq1EchoOFF()
    {
        AudioSource1Echo.enabled = false;
        Seq1EchoButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, EchoSeq1On);
    }
    public void Seq1DistortionON()
    {
        AudioSource1Distortion.enabled = true;
        Seq1DistButtonOnTv.color = new Color(0f, 1f, 0.8745098f);
        ButtonPressed(true, DistortionSeq1On);
    }
    public void Seq1DistortionOFF()
    {
        AudioSource1Distortion.enabled = false;
        Seq1DistButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, DistortionSeq1On);
    }
    public void Seq1ChorusON()
    {
        AudioSource1Chorus.enabled = true;
        Seq1ChorusButtonOnTv.color = new Color(0f, 1f, 0.8745098f);
        ButtonPressed(true, ChorusSeq1On);
    }
    public void Seq1ChorusOFF()
    {
        AudioSource1Chorus.enabled = false;
        Seq1ChorusButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, ChorusSeq1On);
    }
    /// <summary>
    /// Enables reverb with the first preset. The two SET handlers each press their own button and
    /// release the other, so at most one preset button shows as pressed.
    /// </summary>
    public void Seq1ReverbZoneSET1()
    {
        AudioSource1ReverbZone.enabled = true;
        AudioSource1ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq1Set1);
        // Releasing the other button here keeps the two presets mutually exclusive in the UI.
        ButtonPressed(false, ReverbSeq1Set2);
    }
    public void Seq1ReverbZoneSET2()
    {
        AudioSource1ReverbZone.enabled = true;
        AudioSource1ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq1Set2);
        ButtonPressed(false, ReverbSeq1Set1);
    }
    /// <summary>
    /// The buttons are released before the zone is disabled; the order makes no difference because
    /// neither step depends on the other.
    /// </summary>
    public void Seq1ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq1Set1);
        ButtonPressed(false, ReverbSeq1Set2);
        AudioSource1ReverbZone.enabled = false;
    }
    /// <summary>
    /// Wires each first-track slider to its audio property and its text label. It has to run once
    /// before the sliders are used, and running it again would add duplicate listeners that each
    /// fire on every change.
    /// </summary>
    void SliderListeners()
    {
        Seq1AudioVolume.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1AudioVolume.value;
            // Slider 0 to 100 maps to volume 0 to 1, e.g. 75 gives 0.75. The label then shows the
            // slider value cut to an integer, so 75.6 shows as "75".
            AudioSource1.volume = sliderValue1 / 100;
            int value1 = (int)sliderValue1;
            Seq1AudioVolumeTv.text = value1.ToString();
        });

        Seq1Pitch.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1Pitch.value;
            AudioSource1.pitch = sliderValue1;
            Seq1PitchTv.text = sliderValue1.ToString("0.0");

        });
        Seq1StereoPan.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1StereoPan.value;
            AudioSource1.panStereo = sliderValue1;
            Seq1StereoPanTv.text = sliderValue1.ToString("0.0");

        });
        Seq1LPCutOff.onValueChanged.AddListener(delegate {
            // The cast applies before the multiply, so 523.7 becomes 523 and then 5230 Hz.
            // Dividing by 10 recovers 523 for the label.
            int sliderValue1 = (int)Seq1LPCutOff.value * 10;
            AudioSource1LowPass.cutoffFrequency = sliderValue1;
            int value1 = sliderValue1 / 10;
            Seq1LPCutOffTv.text = value1.ToString();

        });
        Seq1LPResonance.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1LPResonance.value;
            AudioSource1LowPass.lowpassResonanceQ = sliderValue1;
            Seq1LPResonanceTv.text = sliderValue1.ToString("0.00");
        });
        Seq1HPCutOff.onValueChanged.AddListener(delegate {
            int sliderValue1 = (int)Seq1HPCutOff.value * 10;
            AudioSource1HighPass.cutoffFrequency = sliderValue1;
            int value1 = sliderValue1 / 10;
            Seq1HPCutOffTv.text = value1.ToString();

        });
        Seq1HPResonance.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1HPResonance.value;
            AudioSource1HighPass.highpassResonanceQ = sliderValue1;
            Seq1HPResonanceTv.text = sliderValue1.ToString("0.00");
        });
        Seq1EchoDelay.onValueChanged.AddListener(delegate {
            // The echo delay takes the slider value cut to whole milliseconds, so 250.9 becomes
            // 250.
            int sliderValue1 = (int)Seq1EchoDelay.value;
            AudioSource1Echo.delay = sliderValue1;
            int value1 = (int)sliderValue1;
            Seq1EchoDelayTv.text = value1.ToString();

        });
        Seq1DecayRatio.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1DecayRatio.value;
            AudioSource1Echo.decayRatio = sliderValue1;
            Seq1DecayRatioTv.text = sliderValue1.ToString("0.00");
        });
        Seq1WetMix.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1WetMix.value;
            AudioSource1Echo.wetMix = sliderValue1;
            Seq1WetMixTv.text = sliderValue1.ToString("0.00");
        });
        Seq1DryMix.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1DryMix.value;
            AudioSource1Echo.dryMix = sliderValue1;
            Seq1DryMixTv.text = sliderValue1.ToString("0.00");
        });
        Seq1DistLevel.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1DistLevel.value;
            AudioSource1Distortion.distortionLevel = sliderValue1;
            Seq1DistLevelTv.text = sliderValue1.ToString("0.00");
        });
        Seq1ChorusDryMix.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1ChorusDryMix.value;
            AudioSource1Chorus.dryMix = sliderValue1;
            Seq1ChorusDryMixTv.text = sliderValue1.ToString("0.00");
        });
        Seq1ChorusWetMix1.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1ChorusWetMix1.value;
            AudioSource1Chorus.wetMix1 = sliderValue1;
            Seq1ChorusWetMix1Tv.text = sliderValue1.ToString("0.00");
        });
        Seq1ChorusWetMix2.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1ChorusWetMix2.value;
            AudioSource1Chorus.wetMix2 = sliderValue1;
            Seq1ChorusWetMix2Tv.text = sliderValue1.ToString("0.00");
        });
        Seq1ChorusWetMix3.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1ChorusWetMix3.value;
            AudioSource1Chorus.wetMix3 = sliderValue1;
            Seq1ChorusWetMix3Tv.text = sliderValue1.ToString("0.00");
        });
        Seq1ChorusDelay.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1ChorusDelay.value;
            AudioSource1Chorus.delay = sliderValue1;
            Seq1ChorusDelayTv.text = sliderValue1.ToString("0.0");
        });
        Seq1ChorusRate.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1ChorusRate.value;
            AudioSource1Chorus.rate = sliderValue1;
            Seq1ChorusRateTv.text = sliderValue1.ToString("0.0");
        });
        Seq1ChorusDepth.onValueChanged.AddListener(delegate {
            float sliderValue1 = Seq1ChorusDepth.value;
            AudioSource1Chorus.depth = sliderValue1;
            Seq1ChorusDepthTv.text = sliderValue1.ToString("0.00");
        });
    }
    /// <summary>
    /// Opens the first track's panel by setting the animator's "Seq1Open" bool, which the
    /// animator's transitions read.
    /// </summary>
    public void Seq1Open()
    {
        Sequencer1Animator.SetBool("Seq1Open", true);

    }
    /// <summary>
    /// Closes the panel. CheckSequencer1 runs before the animator bool is cleared, and
    /// MixerButtonFunction runs last, so any state the check updates is in place before the mixer
    /// view is shown.
    /// </summary>
    public void Seq1Close()
    {
        // Runs first so that whatever it reads from the step flags reflects the panel's final
        // settings.
        CheckSequencer1();
        Sequencer1Animator.SetBool("Seq1Open", false);
        MixerButtonFunction();
    }

    /// <summary>
    /// Clears the first track: it resets pause and icon state, then turns off all 30 step flags and
    /// their buttons. The beat coroutines keep running, so the loop goes on silently until steps
    /// are set again.
    /// </summary>
    public void Seq1Clear()
    {
        // Pause1 is reset together with its icon at index 1 of Pauseicons, so the icon does not
        // show a pause that is no longer set.
        Pause1 = false;
        Pauseicons[1].enabled = false;
        Seq1icon = 0;

        // Seq1icon is set to 0 before Seq1iconEraser runs.
        Seq1iconEraser();

        // Each flag is cleared and its button released together, so the sprite always matches the
        // flag the beat coroutines read.
        Seq1Step1 = false;
        ButtonPressed(false, Seq1Button1);
        Seq1Step2 = false;
        ButtonPressed(false, Seq1Button2);
        Seq1Step3 = false;
        ButtonPressed(false, Seq1Button3);
        Seq1Step4 = false;
        ButtonPressed(false, Seq1Button4);
        Seq1Step5 = false;
        ButtonPressed(false, Seq1Button5);
        Seq1Step6 = false;
        ButtonPressed(false, Seq1Button6);
        Seq1Step7 = false;
        ButtonPressed(false, Seq1Button7);
        Seq1Step8 = false;
        ButtonPressed(false, Seq1Button8);
        Seq1Step9 = false;
        ButtonPressed(false, Seq1Button9);
        Seq1Step10 = false;
        ButtonPressed(false, Seq1Button10);
        Seq1Step11 = false;
        ButtonPressed(false, Seq1Button11);
        Seq1Step12 = false;
        ButtonPressed(false, Seq1Button12);
        Seq1Step13 = false;
        ButtonPressed(false, Seq1Button13);
        Seq1Step14 = false;
        ButtonPressed(false, Seq1Button14);
        Seq1Step15 = false;
        ButtonPressed(false, Seq1Button15);
        Seq1Step16 = false;
        ButtonPressed(false, Seq1Button16);
        Seq1Step17 = false;
        ButtonPressed(false, Seq1Button17);
        Seq1Step18 = false;
        ButtonPressed(false, Seq1Button18);
        Seq1Step19 = false;
        ButtonPressed(false, Seq1Button19);
        Seq1Step20 = false;
        ButtonPressed(false, Seq1Button20);
        Seq1Step21 = false;
        ButtonPressed(false, Seq1Button21);
        Seq1Step22 = false;
        ButtonPressed(false, Seq1Button22);
        Seq1Step23 = false;
        ButtonPressed(false, Seq1Button23);
        Seq1Step24 = false;
        ButtonPressed(false, Seq1Button24);
        Seq1Step25 = false;
        ButtonPressed(false, Seq1Button25);
        Seq1Step26 = false;
        ButtonPressed(false, Seq1Button26);
        Seq1Step27 = false;
        ButtonPressed(false, Seq1Button27);
        Seq1Step28 = false;
        ButtonPressed(false, Seq1Button28);
        Seq1Step29 = false;
        ButtonPressed(false, Seq1Button29);
        Seq1Step30 = false;
        ButtonPressed(false, Seq1Button30);
    }
    /// <summary>
    /// Sets the first track to its starting tempo of 140 and derives the matching step time with
    /// the same formula the BPM buttons use, so the two always agree.
    /// </summary>
    void BPMDegerleriniAyarla()
    {
        BPMSeq1 = 140;
        Seq1BeatTime = ((60 / BPMSeq1) / 4);
    }
}
