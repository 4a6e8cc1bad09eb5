/*
 * Drives the second sequencer track. A chain of coroutines, one per step, each waits Seq2BeatTime
 * seconds, plays the pad if that step's flag is set, then starts the next step and lights its LED,
 * with step 30 wrapping back to step 1. The other methods tie UI sliders to AudioSource2 and its
 * filter and effect components, switch those effects on and off with matching label colour and
 * button state, restore defaults, move the tempo in steps of ten, and clear all 30 step flags.
 * Everything is shared through fields of the partial class, so a tempo or step change made from
 * the UI is picked up by whichever step coroutine runs next.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//SEQUENCER-2 SCRIPT

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Every step coroutine here has the same shape. Seq2BeatTime is read when the wait begins, and
    /// the step flag is read only after the wait ends, so a step toggled during the wait is still
    /// heard. The next step is started by its name as a string, which the compiler does not check,
    /// so renaming a step method silently breaks the chain at that point.
    /// </summary>
    IEnumerator Sequencer2Beat19()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step19)
        {
            Button2Effect();
        }

        // StartCoroutine runs the new coroutine only up to its first yield, which is its wait, so
        // lighting the next LED right after it still happens before that step can sound.
        StartCoroutine("Sequencer2Beat20");
        SEQUENCERSeq2(Seq2Led20);
    }
    IEnumerator Sequencer2Beat20()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step20)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat21");
        SEQUENCERSeq2(Seq2Led21);
    }
    IEnumerator Sequencer2Beat21()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step21)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat22");
        SEQUENCERSeq2(Seq2Led22);
    }
    IEnumerator Sequencer2Beat22()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step22)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat23");
        SEQUENCERSeq2(Seq2Led23);
    }
    IEnumerator Sequencer2Beat23()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step23)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat24");
        SEQUENCERSeq2(Seq2Led24);
    }
    IEnumerator Sequencer2Beat24()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step24)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat25");
        SEQUENCERSeq2(Seq2Led25);
    }
    IEnumerator Sequencer2Beat25()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step25)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat26");
        SEQUENCERSeq2(Seq2Led26);
    }
    IEnumerator Sequencer2Beat26()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step26)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat27");
        SEQUENCERSeq2(Seq2Led27);
    }
    IEnumerator Sequencer2Beat27()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step27)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat28");
        SEQUENCERSeq2(Seq2Led28);
    }
    IEnumerator Sequencer2Beat28()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step28)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat29");
        SEQUENCERSeq2(Seq2Led29);
    }
    IEnumerator Sequencer2Beat29()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step29)
        {
            Button2Effect();
        }

        StartCoroutine("Sequencer2Beat30");
        SEQUENCERSeq2(Seq2Led30);
    }
    IEnumerator Sequencer2Beat30()
    {
        yield return new WaitForSeconds(Seq2BeatTime);

        if (Seq2Step30)
        {
            Button2Effect();
        }
        
        // This step wraps back to step 1, which makes the loop 30 steps long. Unlike the other
        // steps, it updates the LED before starting the coroutine.
        SEQUENCERSeq2(Seq2Led1);
        StartCoroutine("Sequencer2Beat1");
    }
    
    /// <summary>
    /// Called once for each active step. On AudioSource2, Play restarts the clip from its
    /// beginning, so a long sample is cut off by the next active step rather than layered over it.
    /// The pad is switched to its pressed sprite, and Pad2 is then handed to the
    /// ButtonDefaultSprite coroutine.
    /// </summary>
    void Button2Effect()
    {
        AudioSource2.Play();
        Pad2.image.sprite = Pad2.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad2));
    }

    //SEQUENCER-2 FX RESET//---------------------------
    public void ResetSequencer2FX()
    {
        //AUDIO VOLUME//---------------------------
        Seq2AudioVolume.value = 100f;
        // The volume slider works on a 0–100 scale that the listener divides by 100, so slider 100
        // matches a volume of 1.
        AudioSource2.volume = 1f;
        Seq2AudioVolumeTv.text = "100";

        //AUDIO PITCH//---------------------------
        Seq2Pitch.value = 1f;
        AudioSource2.pitch = 1f;
        Seq2PitchTv.text = "1.0";

        //AUDIO STEREO-PAN//---------------------------
        Seq2StereoPan.value = 0f;
        AudioSource2.panStereo = 0f;
        Seq2StereoPanTv.text = "0.0";

        //LOW-PASS//-------------------------------
        Seq2LPCutOff.value = 500f;
        // The cutoff slider is in tenths of the real frequency, because the listener multiplies by
        // ten. Slider 500 therefore matches 5000 Hz, while the label shows the slider's value of
        // 500.
        AudioSource2LowPass.cutoffFrequency = 5000f;
        Seq2LPCutOffTv.text = "500";
        
        // Each group sets the slider first and then writes the audio property and label directly.
        // The end state therefore does not depend on whether the slider's change event fired.
        Seq2LPResonance.value = 1f;
        AudioSource2LowPass.lowpassResonanceQ = 1f;
        Seq2LPResonanceTv.text = "1.0";

        // The parameters are reset while the filter is left disabled, so turning it on later
        // starts from these defaults.
        Seq2LowPassOFF();
        
        //HIGH-PASS//-------------------------------
        Seq2HPCutOff.value = 500f;
        // The high-pass uses the same times-ten mapping as the low-pass: slider 500 gives 5000 Hz.
        AudioSource2HighPass.cutoffFrequency = 5000f;
        Seq2HPCutOffTv.text = "500";

        Seq2HPResonance.value = 1f;
        AudioSource2HighPass.highpassResonanceQ = 1f;
        Seq2HPResonanceTv.text = "1.0";

        Seq2HighPassOFF();
        
        //ECHO//-----------------------------------
        Seq2EchoDelay.value = 500f;
        // The echo delay slider value is used unscaled as the delay in milliseconds.
        AudioSource2Echo.delay = 500f;
        Seq2EchoDelayTv.text = "500";

        // A decay ratio of 0 with a wet mix of 0 and a dry mix of 1 leaves only the unprocessed
        // signal, even before the echo is switched off below.
        Seq2DecayRatio.value = 0f;
        AudioSource2Echo.decayRatio = 0f;
        Seq2DecayRatioTv.text = "0.0";

        Seq2WetMix.value = 0f;
        AudioSource2Echo.wetMix = 0f;
        Seq2WetMixTv.text = "0.0";

        Seq2DryMix.value = 1f;
        AudioSource2Echo.dryMix = 1f;
        Seq2DryMixTv.text = "1.0";

        Seq2EchoOFF();
        
        //DISTORTION//-----------------------------
        Seq2DistLevel.value = 0.5f;
        // Distortion is reset to a mid level of 0.5, then disabled on the next call.
        AudioSource2Distortion.distortionLevel = 0.5f;
        Seq2DistLevelTv.text = "0.5";

        Seq2DistortionOFF();
        
        //CHORUS//-----------------------------------
        Seq2ChorusDryMix.value = 0.5f;
        AudioSource2Chorus.dryMix = 0.5f;
        Seq2ChorusDryMixTv.text = "0.5";

        Seq2ChorusWetMix1.value = 0.5f;
        AudioSource2Chorus.wetMix1 = 0.5f;
        Seq2ChorusWetMix1Tv.text = "0.5";

        Seq2ChorusWetMix2.value = 0.5f;
        AudioSource2Chorus.wetMix2 = 0.5f;
        Seq2ChorusWetMix2Tv.text = "0.5";

        Seq2ChorusWetMix3.value = 0.5f;
        AudioSource2Chorus.wetMix3 = 0.5f;
        Seq2ChorusWetMix3Tv.text = "0.5";

        // The chorus delay, rate and depth are set to 40, 0.8 and 0.03 before the chorus is
        // disabled, so switching it back on restores these values.
        Seq2ChorusDelay.value = 40f;
        AudioSource2Chorus.delay = 40f;
        Seq2ChorusDelayTv.text = "40";

        Seq2ChorusRate.value = 0.8f;
        AudioSource2Chorus.rate = 0.8f;
        Seq2ChorusRateTv.text = "0.8";

        Seq2ChorusDepth.value = 0.03f;
        AudioSource2Chorus.depth = 0.03f;
        Seq2ChorusDepthTv.text = "0.03";

        Seq2ChorusOFF();
        
        //REVERB ZONE//-----------------------------
        Seq2ReverbZoneOFF();
    }

    /// <summary>
    /// The guard makes 10 the lowest reachable tempo. For example, 20 becomes 10, and the step time
    /// becomes 60 / 10 / 4 = 1.5 s. The division by 4 makes each step a quarter of a beat.
    /// </summary>
    public void BPMminesSeq2()
    {
        if (BPMSeq2 >= 20)
        {
            BPMSeq2 -= 10;
            Bpm2Tv.text = BPMSeq2.ToString();
            // A running step coroutine keeps its current wait, so the new step time applies from
            // the next step onward.
            Seq2BeatTime = 60 / BPMSeq2 / 4;
        }
    }

    /// <summary>
    /// The guard makes 240 the highest reachable tempo: 230 becomes 240, giving 60 / 240 / 4 =
    /// 0.0625 s per step.
    /// </summary>
    public void BPMplusSeq2()
    {
        if (BPMSeq2 < 240)
        {
            BPMSeq2 += 10;
            Bpm2Tv.text = BPMSeq2.ToString();
            Seq2BeatTime = 60 / BPMSeq2 / 4;
        }
    }

    /// <summary>
    /// Enables the component and marks the effect as active in two ways: the label takes the
    /// highlight colour and the toggle button is shown pressed. Each OFF method below reverses all
    /// three with a grey label.
    /// </summary>
    public void Seq2LowPassON()
    {
        AudioSource2LowPass.enabled = true;
        Seq2LPButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, LowPassSeq2On);
    }

    public void Seq2LowPassOFF()
    {
        AudioSource2LowPass.enabled = false;
        Seq2LPButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, LowPassSeq2On);
    }

    public void Seq2HighPassON()
    {
        AudioSource2HighPass.enabled = true;
        Seq2HPButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, HighPassSeq2On);
    }

    public void Seq2HighPassOFF()
    {
        AudioSource2HighPass.enabled = false;
        Seq2HPButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, HighPassSeq2On);
    }

    public void Seq2EchoON()
    {
        AudioSource2Echo.enabled = true;
        Seq2EchoButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, EchoSeq2On);
    }

    public void Seq2EchoOFF()
    {
        AudioSource2Echo.enabled = false;
        Seq2EchoButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, EchoSeq2On);
    }

    public void Seq2DistortionON()
    {
        AudioSource2Distortion.enabled = true;
        Seq2DistButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, DistortionSeq2On);
    }

    public void Seq2DistortionOFF()
    {
        AudioSource2Distortion.enabled = false;
        Seq2DistButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, DistortionSeq2On);
    }

    public void Seq2ChorusON()
    {
        AudioSource2Chorus.enabled = true;
        Seq2ChorusButtonOnTv.color = new Color(0, 1f, 0.87451f);
        ButtonPressed(true, ChorusSeq2On);
    }

    public void Seq2ChorusOFF()
    {
        AudioSource2Chorus.enabled = false;
        Seq2ChorusButtonOnTv.color = new Color(0.196f, 0.196f, 0.196f);
        ButtonPressed(false, ChorusSeq2On);
    }

    /// <summary>
    /// The two reverb presets exclude each other: selecting one presses its button and releases the
    /// other's, reusing the same AudioReverbZone component.
    /// </summary>
    public void Seq2ReverbZoneSET1()
    {
        AudioSource2ReverbZone.enabled = true;
        AudioSource2ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq2Set1);
        ButtonPressed(false, ReverbSeq2Set2);
    }

    /// <summary>
    /// Same as SET1, but with the Drugged preset and the button roles swapped.
    /// </summary>
    public void Seq2ReverbZoneSET2()
    {
        AudioSource2ReverbZone.enabled = true;
        AudioSource2ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq2Set2);
        ButtonPressed(false, ReverbSeq2Set1);
    }

    /// <summary>
    /// Releases both preset buttons before disabling the zone. The preset last chosen stays set on
    /// the component.
    /// </summary>
    public void Seq2ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq2Set1);
        ButtonPressed(false, ReverbSeq2Set2);
        AudioSource2ReverbZone.enabled = false;
    }

    //SEQUENCER-2 SLIDER LISTENERS
    void SliderListeners2()
    {
        // Adds one listener per slider. Each listener reads the slider's value back instead of
        // using the event argument, converts it to the audio property's units, and writes a
        // matching label. Calling this method again would register a second copy of every
        // listener.
        Seq2AudioVolume.onValueChanged.AddListener(delegate
        {
            float Value = Seq2AudioVolume.value;
            // Example: slider 75 gives a volume of 0.75. The label drops any fraction, so 75.6
            // shows as 75.
            AudioSource2.volume = Value / 100;
            int IntValue = (int)Value;
            Seq2AudioVolumeTv.text = IntValue.ToString();
        });
        Seq2Pitch.onValueChanged.AddListener(delegate
        {
            float Value = Seq2Pitch.value;
            AudioSource2.pitch = Value;
            Seq2PitchTv.text = Value.ToString("0.0");
        });
        Seq2StereoPan.onValueChanged.AddListener(delegate
        {
            float Value = Seq2StereoPan.value;
            AudioSource2.panStereo = Value;
            Seq2StereoPanTv.text = Value.ToString("0.0");
        });
        Seq2LPCutOff.onValueChanged.AddListener(delegate
        {
            // The cast happens before the times-ten, so fractions are dropped. For example, slider
            // 123.7 becomes 123 and then 1230 Hz.
            var Value = (int)Seq2LPCutOff.value * 10;
            AudioSource2LowPass.cutoffFrequency = Value;
            // Dividing by ten recovers the whole slider value (1230 gives 123), so the label stays
            // on the slider's scale, not in Hz.
            int IntValue = Value / 10;
            Seq2LPCutOffTv.text = IntValue.ToString();
        });
        Seq2LPResonance.onValueChanged.AddListener(delegate
        {
            float Value = Seq2LPResonance.value;
            AudioSource2LowPass.lowpassResonanceQ = Value;
            // The listener shows two decimals, while the reset writes one ("1.0"), so the label's
            // format changes after the first drag.
            Seq2LPResonanceTv.text = Value.ToString("0.00");

        });
        Seq2HPCutOff.onValueChanged.AddListener(delegate
        {
            // Same mapping as the low-pass cutoff: the slider value is truncated and multiplied by
            // ten to give Hz.
            var Value = (int)Seq2HPCutOff.value * 10;
            AudioSource2HighPass.cutoffFrequency = Value;
            int IntValue = Value / 10;
            Seq2HPCutOffTv.text = IntValue.ToString();
        });
        Seq2HPResonance.onValueChanged.AddListener(delegate
        {
            float Value = Seq2HPResonance.value;
            AudioSource2HighPass.highpassResonanceQ = Value;
            Seq2HPResonanceTv.text = Value.ToString("0.00");

        });
        Seq2EchoDelay.onValueChanged.AddListener(delegate
        {
            // The delay is truncated to whole milliseconds before use, so the sound and the label
            // always agree.
            var Value = (int)Seq2EchoDelay.value;
            AudioSource2Echo.delay = Value;
            Seq2EchoDelayTv.text = Value.ToString();
        });
        Seq2DecayRatio.onValueChanged.AddListener(delegate
        {
            float Value = Seq2DecayRatio.value;
            AudioSource2Echo.decayRatio = Value;
            Seq2DecayRatioTv.text = Value.ToString("0.00");
        });
        Seq2WetMix.onValueChanged.AddListener(delegate
        {
            // Echo wet and dry mix are set separately, so both at 0 silences the output while the
            // echo is enabled.
            float Value = Seq2WetMix.value;
            AudioSource2Echo.wetMix = Value;
            Seq2WetMixTv.text = Value.ToString("0.00");
        });
        Seq2DryMix.onValueChanged.AddListener(delegate
        {
            float Value = Seq2DryMix.value;
            AudioSource2Echo.dryMix = Value;
            Seq2DryMixTv.text = Value.ToString("0.00");
        });
        Seq2DistLevel.onValueChanged.AddListener(delegate
        {
            float Value = Seq2DistLevel.value;
            AudioSource2Distortion.distortionLevel = Value;
            Seq2DistLevelTv.text = Value.ToString("0.00");
        });
        Seq2ChorusDryMix.onValueChanged.AddListener(delegate
        {
            float Value = Seq2ChorusDryMix.value;
            AudioSource2Chorus.dryMix = Value;
            Seq2ChorusDryMixTv.text = Value.ToString("0.00");
        });
        Seq2ChorusWetMix1.onValueChanged.AddListener(delegate
        {
            float Value = Seq2ChorusWetMix1.value;
            AudioSource2Chorus.wetMix1 = Value;
            Seq2ChorusWetMix1Tv.text = Value.ToString("0.00");
        });
        Seq2ChorusWetMix2.onValueChanged.AddListener(delegate
        {
            float Value = Seq2ChorusWetMix2.value;
            AudioSource2Chorus.wetMix2 = Value;
            Seq2ChorusWetMix2Tv.text = Value.ToString("0.00");
        });
        Seq2ChorusWetMix3.onValueChanged.AddListener(delegate
        {
            float Value = Seq2ChorusWetMix3.value;
            AudioSource2Chorus.wetMix3 = Value;
            Seq2ChorusWetMix3Tv.text = Value.ToString("0.00");
        });
        Seq2ChorusDelay.onValueChanged.AddListener(delegate
        {
            float Value = Seq2ChorusDelay.value;
            AudioSource2Chorus.delay = Value;
            // Chorus delay and rate are shown to one decimal; the depth below needs two so that
            // small values such as 0.03 stay visible.
            Seq2ChorusDelayTv.text = Value.ToString("0.0");
        });
        Seq2ChorusRate.onValueChanged.AddListener(delegate
        {
            float Value = Seq2ChorusRate.value;
            AudioSource2Chorus.rate = Value;
            Seq2ChorusRateTv.text = Value.ToString("0.0");
        });
        Seq2ChorusDepth.onValueChanged.AddListener(delegate
        {
            float Value = Seq2ChorusDepth.value;
            AudioSource2Chorus.depth = Value;
            Seq2ChorusDepthTv.text = Value.ToString("0.00");
        });

    }

    //SEQUENCER-2 OPEN CLOSE//---------------------------
    public void Seq2Open()
    {
        // Opening only sets the animator flag; no sequencer state changes here.
        Sequencer2Animator.SetBool("Seq2Open", true);
    }

    public void Seq2Close()
    {
        // CheckSequencer2 runs before the panel's animator flag is cleared and before
        // MixerButtonFunction is called.
        CheckSequencer2();
        Sequencer2Animator.SetBool("Seq2Open", false);
        MixerButtonFunction();
    }

    //SEQUENCER-2 CLEAR//------------------------------
    public void Seq2Clear()
    {
        // Clearing also un-pauses the track and hides its pause icon at index 2, and resets the
        // track icon through Seq2iconEraser. No coroutine is stopped here, so the step chain keeps
        // advancing with every flag false.
        Pause2 = false;
        Pauseicons[2].enabled = false;
        Seq2icon = 0;
        Seq2iconEraser();
        // Each step flag is cleared together with its button, so the grid on screen and what plays
        // stay in step.
        Seq2Step1 = false;
        ButtonPressed(false, Seq2Button1);
        Seq2Step2 = false;
        ButtonPressed(false, Seq2Button2);
        Seq2Step3 = false;
        ButtonPressed(false, Seq2Button3);
        Seq2Step4 = false;
        ButtonPressed(false, Seq2Button4);
        Seq2Step5 = false;
        ButtonPressed(false, Seq2Button5);
        Seq2Step6 = false;
        ButtonPressed(false, Seq2Button6);
        Seq2Step7 = false;
        ButtonPressed(false, Seq2Button7);
        Seq2Step8 = false;
        ButtonPressed(false, Seq2Button8);
        Seq2Step9 = false;
        ButtonPressed(false, Seq2Button9);
        Seq2Step10 = false;
        ButtonPressed(false, Seq2Button10);
        Seq2Step11 = false;
        ButtonPressed(false, Seq2Button11);
        Seq2Step12 = false;
        ButtonPressed(false, Seq2Button12);
        Seq2Step13 = false;
        ButtonPressed(false, Seq2Button13);
        Seq2Step14 = false;
        ButtonPressed(false, Seq2Button14);
        Seq2Step15 = false;
        ButtonPressed(false, Seq2Button15);
        Seq2Step16 = false;
        ButtonPressed(false, Seq2Button16);
        Seq2Step17 = false;
        ButtonPressed(false, Seq2Button17);
        Seq2Step18 = false;
        ButtonPressed(false, Seq2Button18);
        Seq2Step19 = false;
        ButtonPressed(false, Seq2Button19);
        Seq2Step20 = false;
        ButtonPressed(false, Seq2Button20);
        Seq2Step21 = false;
        ButtonPressed(false, Seq2Button21);
        Seq2Step22 = false;
        ButtonPressed(false, Seq2Button22);
        Seq2Step23 = false;
        ButtonPressed(false, Seq2Button23);
        Seq2Step24 = false;
        ButtonPressed(false, Seq2Button24);
        Seq2Step25 = false;
        ButtonPressed(false, Seq2Button25);
        Seq2Step26 = false;
        ButtonPressed(false, Seq2Button26);
        Seq2Step27 = false;
        ButtonPressed(false, Seq2Button27);
        Seq2Step28 = false;
        ButtonPressed(false, Seq2Button28);
        Seq2Step29 = false;
        ButtonPressed(false, Seq2Button29);
        Seq2Step30 = false;
        ButtonPressed(false, Seq2Button30);
    }

    void BPMDegerleriniAyarla2()
    {
        // Sets the default tempo of 140 BPM. That gives 60 / 140 / 4 ≈ 0.107 s per step, about 3.2
        // s for the full 30-step loop.
        BPMSeq2 = 140f;
        Seq2BeatTime = 60 / BPMSeq2 / 4;
    }
}
