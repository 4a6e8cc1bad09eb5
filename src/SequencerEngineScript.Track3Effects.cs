/*
 * Drives track 3 of a step sequencer. A chain of coroutines walks steps 19 to 30 and then wraps
 * back to step 1; each step plays the track's sound only when its step flag is on. Slider
 * listeners, reset, toggle and tempo methods keep three things in step: the UI sliders, the value
 * texts and the AudioSource3 filter components. Seq3BeatTime is shared by every beat coroutine, so
 * a tempo change takes effect at the next wait.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Each beat coroutine waits one step time and plays the sound if its step is on. It then
    /// starts the next step's coroutine by name and passes the next step's LED to SEQUENCERSeq3.
    /// Starting by string name lets the whole chain be stopped by name with StopCoroutine.
    /// </summary>
    IEnumerator Sequencer3Beat19()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step19)
        {
            Button3Effect();
        }

        // StartCoroutine runs the new coroutine only up to its first yield, which is a wait. So
        // the next step cannot sound before the LED call below runs.
        StartCoroutine("Sequencer3Beat20");
        SEQUENCERSeq3(Seq3Led20);
    }

    IEnumerator Sequencer3Beat20()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step20)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat21");
        SEQUENCERSeq3(Seq3Led21);
    }

    IEnumerator Sequencer3Beat21()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step21)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat22");
        SEQUENCERSeq3(Seq3Led22);
    }

    IEnumerator Sequencer3Beat22()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step22)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat23");
        SEQUENCERSeq3(Seq3Led23);
    }

    IEnumerator Sequencer3Beat23()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step23)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat24");
        SEQUENCERSeq3(Seq3Led24);
    }

    IEnumerator Sequencer3Beat24()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step24)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat25");
        SEQUENCERSeq3(Seq3Led25);
    }

    IEnumerator Sequencer3Beat25()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step25)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat26");
        SEQUENCERSeq3(Seq3Led26);
    }

    IEnumerator Sequencer3Beat26()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step26)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat27");
        SEQUENCERSeq3(Seq3Led27);
    }

    IEnumerator Sequencer3Beat27()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step27)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat28");
        SEQUENCERSeq3(Seq3Led28);
    }

    IEnumerator Sequencer3Beat28()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step28)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat29");
        SEQUENCERSeq3(Seq3Led29);
    }

    IEnumerator Sequencer3Beat29()
    {
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step29)
        {
            Button3Effect();
        }

        StartCoroutine("Sequencer3Beat30");
        SEQUENCERSeq3(Seq3Led30);
    }

    IEnumerator Sequencer3Beat30()
    {
        // Step 30 is the last in the loop. The chain wraps to Sequencer3Beat1 and hands over the
        // step-1 LED, so the pattern repeats for as long as the chain is running.
        yield return new WaitForSeconds(Seq3BeatTime);

        if (Seq3Step30)
        {
            Button3Effect();
        }

        // Here the LED call comes before the next coroutine is started, the reverse of the other
        // steps. Either way it runs before the next wait ends.
        SEQUENCERSeq3(Seq3Led1);
        StartCoroutine("Sequencer3Beat1");
    }

    /// <summary>
    /// Fires one hit on track 3. It restarts AudioSource3 from the beginning and shows Pad3's
    /// pressed sprite as visual feedback. ButtonDefaultSprite is then left to put the pad's image
    /// back later.
    /// </summary>
    void Button3Effect()
    {
        AudioSource3.Play();
        Pad3.image.sprite = Pad3.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad3));
    }

    /// <summary>
    /// Puts every track-3 control back to its default. Each block sets the slider, then the audio
    /// component, then the label. Setting a slider's value raises onValueChanged when the value
    /// changes, so the listeners from SliderListeners3 may write the same values again. The direct
    /// assignments still take effect when the slider already held the default and no event fires.
    /// Every effect is switched off at the end, so the restored values stay inactive until a toggle
    /// turns them on.
    /// </summary>
    public void ResetSequencer3FX()
    {
        // The volume slider runs on a 0 to 100 scale and the listener divides it by 100. That is
        // why 100 on the slider matches a volume of 1.
        Seq3AudioVolume.value = 100f;
        AudioSource3.volume = 1f;
        Seq3AudioVolumeTv.text = "100";

        Seq3Pitch.value = 1f;
        AudioSource3.pitch = 1f;
        Seq3PitchTv.text = "1.0";

        Seq3StereoPan.value = 0f;
        AudioSource3.panStereo = 0f;
        Seq3StereoPanTv.text = "0.0";

        // Cutoff sliders hold a tenth of the frequency in hertz. Slider 500 matches 5000 Hz
        // through the listener's times-ten mapping, and the label shows the slider number.
        Seq3LPCutOff.value = 500f;
        AudioSource3LowPass.cutoffFrequency = 5000f;
        Seq3LPCutOffTv.text = "500";

        Seq3LPResonance.value = 1f;
        AudioSource3LowPass.lowpassResonanceQ = 1f;
        Seq3LPResonanceTv.text = "1.0";

        Seq3LowPassOFF();

        Seq3HPCutOff.value = 500f;
        AudioSource3HighPass.cutoffFrequency = 5000f;
        Seq3HPCutOffTv.text = "500";

        Seq3HPResonance.value = 1f;
        AudioSource3HighPass.highpassResonanceQ = 1f;
        Seq3HPResonanceTv.text = "1.0";

        Seq3HighPassOFF();

        Seq3EchoDelay.value = 500f;
        AudioSource3Echo.delay = 500f;
        Seq3EchoDelayTv.text = "500";

        Seq3DecayRatio.value = 0f;
        AudioSource3Echo.decayRatio = 0f;
        Seq3DecayRatioTv.text = "0.0";

        Seq3WetMix.value = 0f;
        AudioSource3Echo.wetMix = 0f;
        Seq3WetMixTv.text = "0.0";

        Seq3DryMix.value = 1f;
        AudioSource3Echo.dryMix = 1f;
        Seq3DryMixTv.text = "1.0";

        Seq3EchoOFF();

        Seq3DistLevel.value = 0.5f;
        AudioSource3Distortion.distortionLevel = 0.5f;
        Seq3DistLevelTv.text = "0.5";

        Seq3DistortionOFF();

        Seq3ChorusDryMix.value = 0.5f;
        AudioSource3Chorus.dryMix = 0.5f;
        Seq3ChorusDryMixTv.text = "0.5";

        Seq3ChorusWetMix1.value = 0.5f;
        AudioSource3Chorus.wetMix1 = 0.5f;
        Seq3ChorusWetMix1Tv.text = "0.5";

        Seq3ChorusWetMix2.value = 0.5f;
        AudioSource3Chorus.wetMix3 = 0.5f;
        Seq3ChorusWetMix2Tv.text = "0.5";

        Seq3ChorusWetMix3.value = 0.5f;
        AudioSource3Chorus.wetMix3 = 0.5f;
        Seq3ChorusWetMix3Tv.text = "0.5";

        Seq3ChorusDelay.value = 40f;
        AudioSource3Chorus.delay = 40f;
        Seq3ChorusDelayTv.text = "40";

        Seq3ChorusRate.value = 0.8f;
        AudioSource3Chorus.rate = 0.8f;
        Seq3ChorusRateTv.text = "0.8";

        Seq3ChorusDepth.value = 0.03f;
        AudioSource3Chorus.depth = 0.03f;
        Seq3ChorusDepthTv.text = "0.03";

        Seq3ChorusOFF();

        Seq3ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers track-3 tempo by 10 BPM. The guard allows the step only from 20 upward, so starting
    /// at 140 the tempo can go no lower than 10.
    /// </summary>
    public void BPMminesSeq3()
    {
        if (BPMSeq3 >= 20)
        {
            BPMSeq3 -= 10;
            Bpm3Tv.text = BPMSeq3.ToString();
            // There are four steps per beat. At 130 BPM this gives 60 / 130 / 4 ≈ 0.115 s per
            // step.
            Seq3BeatTime = 60 / BPMSeq3 / 4;
        }
    }

    /// <summary>
    /// Raises tempo by 10 BPM while it is below 240. Starting from a multiple of 10 it stops at
    /// 240, which is 60 / 240 / 4 = 0.0625 s per step.
    /// </summary>
    public void BPMplusSeq3()
    {
        if (BPMSeq3 < 240)
        {
            BPMSeq3 += 10;
            Bpm3Tv.text = BPMSeq3.ToString();
            Seq3BeatTime = 60 / BPMSeq3 / 4;
        }
    }

    /// <summary>
    /// Every ON/OFF pair below works the same way. It enables or disables the filter component and
    /// colours its label teal when on or dark grey when off. It then sets the matching button's
    /// pressed state through ButtonPressed.
    /// </summary>
    public void Seq3LowPassON()
    {
        AudioSource3LowPass.enabled = true;
        Seq3LPButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, LowPassSeq3On);
    }

    public void Seq3LowPassOFF()
    {
        AudioSource3LowPass.enabled = false;
        Seq3LPButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, LowPassSeq3On);
    }

    public void Seq3HighPassON()
    {
        AudioSource3HighPass.enabled = true;
        Seq3HPButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, HighPassSeq3On);
    }

    public void Seq3HighPassOFF()
    {
        AudioSource3HighPass.enabled = false;
        Seq3HPButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, HighPassSeq3On);
    }

    public void Seq3EchoON()
    {
        AudioSource3Echo.enabled = true;
        Seq3EchoButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, EchoSeq3On);
    }

    public void Seq3EchoOFF()
    {
        AudioSource3Echo.enabled = false;
        Seq3EchoButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, EchoSeq3On);
    }

    public void Seq3DistortionON()
    {
        AudioSource3Distortion.enabled = true;
        Seq3DistButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, DistortionSeq3On);
    }

    public void Seq3DistortionOFF()
    {
        AudioSource3Distortion.enabled = false;
        Seq3DistButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, DistortionSeq3On);
    }

    public void Seq3ChorusON()
    {
        AudioSource3Chorus.enabled = true;
        Seq3ChorusButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, ChorusSeq3On);
    }

    public void Seq3ChorusOFF()
    {
        AudioSource3Chorus.enabled = false;
        Seq3ChorusButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, ChorusSeq3On);
    }

    /// <summary>
    /// The two reverb presets exclude each other. Choosing one marks its button pressed and
    /// releases the other, while the single reverb zone just switches its preset.
    /// </summary>
    public void Seq3ReverbZoneSET1()
    {
        AudioSource3ReverbZone.enabled = true;
        AudioSource3ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq3Set1);
        ButtonPressed(false, ReverbSeq3Set2);
    }

    public void Seq3ReverbZoneSET2()
    {
        AudioSource3ReverbZone.enabled = true;
        AudioSource3ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq3Set2);
        ButtonPressed(false, ReverbSeq3Set1);
    }

    /// <summary>
    /// Turning reverb off releases both preset buttons and disables the zone. The preset last
    /// chosen stays set and comes back with the next SET call only because that call sets it again.
    /// </summary>
    public void Seq3ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq3Set1);
        ButtonPressed(false, ReverbSeq3Set2);
        AudioSource3ReverbZone.enabled = false;
    }

    /// <summary>
    /// Hooks each track-3 slider to its audio property and its label. Every call adds another set
    /// of delegates, so this should run once; a second call would make each change apply twice.
    /// </summary>
    void SliderListeners3()
    {
        Seq3AudioVolume.onValueChanged.AddListener(delegate
        {
            float Value = Seq3AudioVolume.value;
            // Slider 0..100 becomes volume 0..1. For example, 75 gives 0.75, and the label shows
            // the whole number "75".
            AudioSource3.volume = Value / 100;
            int IntValue = (int)Value;
            Seq3AudioVolumeTv.text = IntValue.ToString();
        });
        Seq3Pitch.onValueChanged.AddListener(delegate
        {
            float Value = Seq3Pitch.value;
            AudioSource3.pitch = Value;
            Seq3PitchTv.text = Value.ToString("0.0");
        });
        Seq3StereoPan.onValueChanged.AddListener(delegate
        {
            float Value = Seq3StereoPan.value;
            AudioSource3.panStereo = Value;
            Seq3StereoPanTv.text = Value.ToString("0.0");
        });
        Seq3LPCutOff.onValueChanged.AddListener(delegate
        {
            // The cast happens before the multiply. Slider 123.7 becomes 123 and then 1230 Hz, so
            // the cutoff moves in 10 Hz steps and the label shows 123.
            var Value = (int)Seq3LPCutOff.value * 10;
            AudioSource3LowPass.cutoffFrequency = Value;
            int IntValue = Value / 10;
            Seq3LPCutOffTv.text = IntValue.ToString();
        });
        Seq3LPResonance.onValueChanged.AddListener(delegate
        {
            float Value = Seq3LPResonance.value;
            AudioSource3LowPass.lowpassResonanceQ = Value;
            Seq3LPResonanceTv.text = Value.ToString("0.00");
        });
        Seq3HPCutOff.onValueChanged.AddListener(delegate
        {
            // The high-pass cutoff uses the same tenths mapping: the slider value is truncated,
            // then multiplied by 10 for hertz.
            var Value = (int)Seq3HPCutOff.value * 10;
            AudioSource3HighPass.cutoffFrequency = Value;
            int IntValue = Value / 10;
            Seq3HPCutOffTv.text = IntValue.ToString();
        });
        Seq3HPResonance.onValueChanged.AddListener(delegate
        {
            float Value = Seq3HPResonance.value;
            AudioSource3HighPass.highpassResonanceQ = Value;
            Seq3HPResonanceTv.text = Value.ToString("0.00");
        });
        Seq3EchoDelay.onValueChanged.AddListener(delegate
        {
            // The echo delay is truncated to a whole number before it is applied and shown, so a
            // fractional slider position is dropped.
            var Value = (int)Seq3EchoDelay.value;
            AudioSource3Echo.delay = Value;
            Seq3EchoDelayTv.text = Value.ToString();
        });
        Seq3DecayRatio.onValueChanged.AddListener(delegate
        {
            float Value = Seq3DecayRatio.value;
            AudioSource3Echo.decayRatio = Value;
            Seq3DecayRatioTv.text = Value.ToString("0.00");
        });
        Seq3WetMix.onValueChanged.AddListener(delegate
        {
            float Value = Seq3WetMix.value;
            AudioSource3Echo.wetMix = Value;
            Seq3WetMixTv.text = Value.ToString("0.00");
        });
        Seq3DryMix.onValueChanged.AddListener(delegate
        {
            float Value = Seq3DryMix.value;
            AudioSource3Echo.dryMix = Value;
            Seq3DryMixTv.text = Value.ToString("0.00");
        });
        Seq3DistLevel.onValueChanged.AddListener(delegate
        {
            float Value = Seq3DistLevel.value;
            AudioSource3Distortion.distortionLevel = Value;
            Seq3DistLevelTv.text = Value.ToString("0.00");
        });
        Seq3ChorusDryMix.onValueChanged.AddListener(delegate
        {
            float Value = Seq3ChorusDryMix.value;
            AudioSource3Chorus.dryMix = Value;
            Seq3ChorusDryMixTv.text = Value.ToString("0.00");
        });
        Seq3ChorusWetMix1.onValueChanged.AddListener(delegate
        {
            float Value = Seq3ChorusWetMix1.value;
            AudioSource3Chorus.wetMix1 = Value;
            Seq3ChorusWetMix1Tv.text = Value.ToString("0.00");
        });
        Seq3ChorusWetMix2.onValueChanged.AddListener(delegate
        {
            float Value = Seq3ChorusWetMix2.value;
            AudioSource3Chorus.wetMix2 = Value;
            Seq3ChorusWetMix2Tv.text = Value.ToString("0.00");
        });
        Seq3ChorusWetMix3.onValueChanged.AddListener(delegate
        {
            float Value = Seq3ChorusWetMix3.value;
            AudioSource3Chorus.wetMix3 = Value;
            Seq3ChorusWetMix3Tv.text = Value.ToString("0.00");
        });
        Seq3ChorusDelay.onValueChanged.AddListener(delegate
        {
            float Value = Seq3ChorusDelay.value;
            AudioSource3Chorus.delay = Value;
            Seq3ChorusDelayTv.text = Value.ToString("0.0");
        });
        Seq3ChorusRate.onValueChanged.AddListener(delegate
        {
            float Value = Seq3ChorusRate.value;
            AudioSource3Chorus.rate = Value;
            Seq3ChorusRateTv.text = Value.ToString("0.0");
        });
        Seq3ChorusDepth.onValueChanged.AddListener(delegate
        {
            float Value = Seq3ChorusDepth.value;
            AudioSource3Chorus.depth = Value;
            Seq3ChorusDepthTv.text = Value.ToString("0.00");
        });
    }

    /// <summary>
    /// Opening and closing only drive the "Seq3Open" bool on the track-3 animator; the animator
    /// controller handles the transition.
    /// </summary>
    public void Seq3Open()
    {
        Sequencer3Animator.SetBool("Seq3Open", true);
    }

    /// <summary>
    /// CheckSequencer3 runs before the panel animates shut, and the mixer view is brought up
    /// afterwards.
    /// </summary>
    public void Seq3Close()
    {
        CheckSequencer3();
        Sequencer3Animator.SetBool("Seq3Open", false);
        MixerButtonFunction();
    }

    /// <summary>
    /// Clears the track-3 pattern. It unpauses the track, hides its pause icon (slot 3 of
    /// Pauseicons) and resets the track icon through Seq3iconEraser. It then turns every one of the
    /// 30 steps off and releases each step button. This method does not stop the beat chain itself.
    /// A running chain keeps stepping and, with all steps off, plays nothing.
    /// </summary>
    public void Seq3Clear()
    {
        Pause3 = false;
        Pauseicons[3].enabled = false;
        Seq3icon = 0;
        Seq3iconEraser();
        Seq3Step1 = false;
        ButtonPressed(false, Seq3Button1);
        Seq3Step2 = false;
        ButtonPressed(false, Seq3Button2);
        Seq3Step3 = false;
        ButtonPressed(false, Seq3Button3);
        Seq3Step4 = false;
        ButtonPressed(false, Seq3Button4);
        Seq3Step5 = false;
        ButtonPressed(false, Seq3Button5);
        Seq3Step6 = false;
        ButtonPressed(false, Seq3Button6);
        Seq3Step7 = false;
        ButtonPressed(false, Seq3Button7);
        Seq3Step8 = false;
        ButtonPressed(false, Seq3Button8);
        Seq3Step9 = false;
        ButtonPressed(false, Seq3Button9);
        Seq3Step10 = false;
        ButtonPressed(false, Seq3Button10);
        Seq3Step11 = false;
        ButtonPressed(false, Seq3Button11);
        Seq3Step12 = false;
        ButtonPressed(false, Seq3Button12);
        Seq3Step13 = false;
        ButtonPressed(false, Seq3Button13);
        Seq3Step14 = false;
        ButtonPressed(false, Seq3Button14);
        Seq3Step15 = false;
        ButtonPressed(false, Seq3Button15);
        Seq3Step16 = false;
        ButtonPressed(false, Seq3Button16);
        Seq3Step17 = false;
        ButtonPressed(false, Seq3Button17);
        Seq3Step18 = false;
        ButtonPressed(false, Seq3Button18);
        Seq3Step19 = false;
        ButtonPressed(false, Seq3Button19);
        Seq3Step20 = false;
        ButtonPressed(false, Seq3Button20);
        Seq3Step21 = false;
        ButtonPressed(false, Seq3Button21);
        Seq3Step22 = false;
        ButtonPressed(false, Seq3Button22);
        Seq3Step23 = false;
        ButtonPressed(false, Seq3Button23);
        Seq3Step24 = false;
        ButtonPressed(false, Seq3Button24);
        Seq3Step25 = false;
        ButtonPressed(false, Seq3Button25);
        Seq3Step26 = false;
        ButtonPressed(false, Seq3Button26);
        Seq3Step27 = false;
        ButtonPressed(false, Seq3Button27);
        Seq3Step28 = false;
        ButtonPressed(false, Seq3Button28);
        Seq3Step29 = false;
        ButtonPressed(false, Seq3Button29);
        Seq3Step30 = false;
        ButtonPressed(false, Seq3Button30);
    }

    /// <summary>
    /// Sets the track-3 starting tempo to 140 BPM and derives the matching step time: 60 / 140 / 4
    /// ≈ 0.107 s. This is the same formula the plus and minus buttons use.
    /// </summary>
    void BPMDegerleriniAyarla3()
    {
        BPMSeq3 = 140f;
        Seq3BeatTime = 60 / BPMSeq3 / 4;
    }
}
