/*
 * Sets up and runs the fifth sequencer track. installSequencer5 looks up the track's audio source,
 * its effect components and every panel control by scene object name, stores them in fields shared
 * with the rest of the partial class, and then registers the click handlers. Each of the 30 step
 * buttons flips a per-step flag and updates a count of enabled steps, which shows or hides an
 * icon. Playback is a chain of 30 coroutines: each waits one step time, plays the sample if its
 * step is on and starts the next, and step 30 hands back to step 1. The other methods set the
 * tempo, switch and reset the filter, echo, distortion, chorus and reverb components, map slider
 * values onto them, and open or close the panel.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Fills every Seq5 field this track uses, and must run before any other method here that reads
    /// them. GameObject.Find returns only active objects, and a missing or inactive name makes the
    /// chained GetComponent call throw, so the panel and all named controls must be active when
    /// this runs.
    /// </summary>
    void installSequencer5()
    {
        // AudioSource5 is found first because the six effect lookups below search its object and
        // its children.
        AudioSource5 = GameObject.Find("AudioSource5").GetComponent<AudioSource>();
        // GetComponentInChildren returns the first matching component on the source's own object
        // or an active child, so each effect component must sit there for the effect methods below
        // to work.
        AudioSource5Echo = AudioSource5.GetComponentInChildren<AudioEchoFilter>();
        AudioSource5LowPass = AudioSource5.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource5HighPass = AudioSource5.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource5Distortion = AudioSource5.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource5Chorus = AudioSource5.GetComponentInChildren<AudioChorusFilter>();
        AudioSource5ReverbZone = AudioSource5.GetComponentInChildren<AudioReverbZone>();
        // Steps 1 to 30 map one-to-one onto these buttons, and the toggle, LED and beat methods
        // use the same numbers.
        Seq5Button1 = GameObject.Find("Seq5Button1").GetComponent<Button>();
        Seq5Button2 = GameObject.Find("Seq5Button2").GetComponent<Button>();
        Seq5Button3 = GameObject.Find("Seq5Button3").GetComponent<Button>();
        Seq5Button4 = GameObject.Find("Seq5Button4").GetComponent<Button>();
        Seq5Button5 = GameObject.Find("Seq5Button5").GetComponent<Button>();
        Seq5Button6 = GameObject.Find("Seq5Button6").GetComponent<Button>();
        Seq5Button7 = GameObject.Find("Seq5Button7").GetComponent<Button>();
        Seq5Button8 = GameObject.Find("Seq5Button8").GetComponent<Button>();
        Seq5Button9 = GameObject.Find("Seq5Button9").GetComponent<Button>();
        Seq5Button10 = GameObject.Find("Seq5Button10").GetComponent<Button>();
        Seq5Button11 = GameObject.Find("Seq5Button11").GetComponent<Button>();
        Seq5Button12 = GameObject.Find("Seq5Button12").GetComponent<Button>();
        Seq5Button13 = GameObject.Find("Seq5Button13").GetComponent<Button>();
        Seq5Button14 = GameObject.Find("Seq5Button14").GetComponent<Button>();
        Seq5Button15 = GameObject.Find("Seq5Button15").GetComponent<Button>();
        Seq5Button16 = GameObject.Find("Seq5Button16").GetComponent<Button>();

        // Steps 17 to 30 use the same naming, and the playback chain passes through all 30 before
        // wrapping, so each one must be found.
        Seq5Button17 = GameObject.Find("Seq5Button17").GetComponent<Button>();
        Seq5Button18 = GameObject.Find("Seq5Button18").GetComponent<Button>();
        Seq5Button19 = GameObject.Find("Seq5Button19").GetComponent<Button>();
        Seq5Button20 = GameObject.Find("Seq5Button20").GetComponent<Button>();
        Seq5Button21 = GameObject.Find("Seq5Button21").GetComponent<Button>();
        Seq5Button22 = GameObject.Find("Seq5Button22").GetComponent<Button>();
        Seq5Button23 = GameObject.Find("Seq5Button23").GetComponent<Button>();
        Seq5Button24 = GameObject.Find("Seq5Button24").GetComponent<Button>();
        Seq5Button25 = GameObject.Find("Seq5Button25").GetComponent<Button>();
        Seq5Button26 = GameObject.Find("Seq5Button26").GetComponent<Button>();
        Seq5Button27 = GameObject.Find("Seq5Button27").GetComponent<Button>();
        Seq5Button28 = GameObject.Find("Seq5Button28").GetComponent<Button>();
        Seq5Button29 = GameObject.Find("Seq5Button29").GetComponent<Button>();
        Seq5Button30 = GameObject.Find("Seq5Button30").GetComponent<Button>();

        // Tempo down and up buttons, whose handlers change BPMSeq5 in steps of 10.
        Seq5MinesButton = GameObject.Find("Seq5MinesButton").GetComponent<Button>();
        Seq5PlusButton = GameObject.Find("Seq5PlusButton").GetComponent<Button>();

        // Clear and back buttons. Back closes the panel through Seq5Close.
        Seq5ClearButton = GameObject.Find("Seq5ClearButton").GetComponent<Button>();
        Seq5BackButton = GameObject.Find("Seq5BackButton").GetComponent<Button>();

        // Reset, reverb preset and effect Off buttons. The matching On buttons are found further
        // down next to their sliders.
        ResetSeq5 = GameObject.Find("ResetSeq5").GetComponent<Button>();
        Reverb1Seq5 = GameObject.Find("Reverb1Seq5").GetComponent<Button>();
        Reverb2Seq5 = GameObject.Find("Reverb2Seq5").GetComponent<Button>();
        ReverbSeq5Off = GameObject.Find("ReverbSeq5Off").GetComponent<Button>();
        LowPassSeq5Off = GameObject.Find("LowPassSeq5Off").GetComponent<Button>();
        HighPassSeq5Off = GameObject.Find("HighPassSeq5Off").GetComponent<Button>();
        EchoSeq5Off = GameObject.Find("EchoSeq5Off").GetComponent<Button>();
        DistortionSeq5Off = GameObject.Find("DistortionSeq5Off").GetComponent<Button>();
        ChorusSeq5Off = GameObject.Find("ChorusSeq5Off").GetComponent<Button>();

        // GetComponentsInChildren includes the button's own Image at index 0, so index 1 is the
        // first Image below it, which is used as the step LED. Each button needs at least two
        // Images or this indexing throws.
        Seq5Led1 = Seq5Button1.GetComponentsInChildren<Image>()[1];
        Seq5Led2 = Seq5Button2.GetComponentsInChildren<Image>()[1];
        Seq5Led3 = Seq5Button3.GetComponentsInChildren<Image>()[1];
        Seq5Led4 = Seq5Button4.GetComponentsInChildren<Image>()[1];
        Seq5Led5 = Seq5Button5.GetComponentsInChildren<Image>()[1];
        Seq5Led6 = Seq5Button6.GetComponentsInChildren<Image>()[1];
        Seq5Led7 = Seq5Button7.GetComponentsInChildren<Image>()[1];
        Seq5Led8 = Seq5Button8.GetComponentsInChildren<Image>()[1];
        Seq5Led9 = Seq5Button9.GetComponentsInChildren<Image>()[1];
        Seq5Led10 = Seq5Button10.GetComponentsInChildren<Image>()[1];
        Seq5Led11 = Seq5Button11.GetComponentsInChildren<Image>()[1];
        Seq5Led12 = Seq5Button12.GetComponentsInChildren<Image>()[1];
        Seq5Led13 = Seq5Button13.GetComponentsInChildren<Image>()[1];
        Seq5Led14 = Seq5Button14.GetComponentsInChildren<Image>()[1];
        Seq5Led15 = Seq5Button15.GetComponentsInChildren<Image>()[1];
        Seq5Led16 = Seq5Button16.GetComponentsInChildren<Image>()[1];

        // The same LED lookup for steps 17 to 30.
        Seq5Led17 = Seq5Button17.GetComponentsInChildren<Image>()[1];
        Seq5Led18 = Seq5Button18.GetComponentsInChildren<Image>()[1];
        Seq5Led19 = Seq5Button19.GetComponentsInChildren<Image>()[1];
        Seq5Led20 = Seq5Button20.GetComponentsInChildren<Image>()[1];
        Seq5Led21 = Seq5Button21.GetComponentsInChildren<Image>()[1];
        Seq5Led22 = Seq5Button22.GetComponentsInChildren<Image>()[1];
        Seq5Led23 = Seq5Button23.GetComponentsInChildren<Image>()[1];
        Seq5Led24 = Seq5Button24.GetComponentsInChildren<Image>()[1];
        Seq5Led25 = Seq5Button25.GetComponentsInChildren<Image>()[1];
        Seq5Led26 = Seq5Button26.GetComponentsInChildren<Image>()[1];
        Seq5Led27 = Seq5Button27.GetComponentsInChildren<Image>()[1];
        Seq5Led28 = Seq5Button28.GetComponentsInChildren<Image>()[1];
        Seq5Led29 = Seq5Button29.GetComponentsInChildren<Image>()[1];
        Seq5Led30 = Seq5Button30.GetComponentsInChildren<Image>()[1];

        // The BPM label, then the volume, pitch and pan sliders, each paired with a text label
        // that the handlers keep matched to the value.
        BpmSeq5Tv = GameObject.Find("BpmSeq5Tv").GetComponent<Text>();
        Seq5AudioVolume = GameObject.Find("Seq5AudioVolume").GetComponent<Slider>();
        Seq5AudioVolumeTv = GameObject.Find("Seq5AudioVolumeTv").GetComponent<Text>();
        Seq5Pitch = GameObject.Find("Seq5Pitch").GetComponent<Slider>();
        Seq5PitchTv = GameObject.Find("Seq5PitchTv").GetComponent<Text>();
        Seq5StereoPan = GameObject.Find("Seq5StereoPan").GetComponent<Slider>();
        Seq5StereoPanTv = GameObject.Find("Seq5StereoPanTv").GetComponent<Text>();

        // Low-pass cutoff and resonance sliders, plus the On label whose colour shows the filter
        // state, and the On button itself.
        Seq5LPCutOff = GameObject.Find("Seq5LPCutOff").GetComponent<Slider>();
        Seq5LPCutOffTv = GameObject.Find("Seq5LPCutOffTv").GetComponent<Text>();
        Seq5LPResonance = GameObject.Find("Seq5LPResonance").GetComponent<Slider>();
        Seq5LPResonanceTv = GameObject.Find("Seq5LPResonanceTv").GetComponent<Text>();
        Seq5LPButtonOnTv = GameObject.Find("Seq5LPButtonOnTv").GetComponent<Text>();
        LowPassSeq5On = GameObject.Find("LowPassSeq5On").GetComponent<Button>();

        // High-pass controls, laid out like the low-pass group.
        Seq5HPCutOff = GameObject.Find("Seq5HPCutOff").GetComponent<Slider>();
        Seq5HPCutOffTv = GameObject.Find("Seq5HPCutOffTv").GetComponent<Text>();
        Seq5HPResonance = GameObject.Find("Seq5HPResonance").GetComponent<Slider>();
        Seq5HPResonanceTv = GameObject.Find("Seq5HPResonanceTv").GetComponent<Text>();
        Seq5HPButtonOnTv = GameObject.Find("Seq5HPButtonOnTv").GetComponent<Text>();
        HighPassSeq5On = GameObject.Find("HighPassSeq5On").GetComponent<Button>();

        // Echo delay, decay, wet and dry sliders with their labels, then the echo On label and
        // button.
        Seq5EchoDelay = GameObject.Find("Seq5EchoDelay").GetComponent<Slider>();
        Seq5EchoDelayTv = GameObject.Find("Seq5EchoDelayTv").GetComponent<Text>();
        Seq5DecayRatio = GameObject.Find("Seq5DecayRatio").GetComponent<Slider>();
        Seq5DecayRatioTv = GameObject.Find("Seq5DecayRatioTv").GetComponent<Text>();
        Seq5WetMix = GameObject.Find("Seq5WetMix").GetComponent<Slider>();
        Seq5WetMixTv = GameObject.Find("Seq5WetMixTv").GetComponent<Text>();
        Seq5DryMix = GameObject.Find("Seq5DryMix").GetComponent<Slider>();
        Seq5DryMixTv = GameObject.Find("Seq5DryMixTv").GetComponent<Text>();
        Seq5EchoButtonOnTv = GameObject.Find("Seq5EchoButtonOnTv").GetComponent<Text>();
        EchoSeq5On = GameObject.Find("EchoSeq5On").GetComponent<Button>();

        // Distortion level and its On controls, then the seven chorus sliders with their labels.
        Seq5DistLevel = GameObject.Find("Seq5DistLevel").GetComponent<Slider>();
        Seq5DistLevelTv = GameObject.Find("Seq5DistLevelTv").GetComponent<Text>();
        Seq5DistButtonOnTv = GameObject.Find("Seq5DistButtonOnTv").GetComponent<Text>();
        DistortionSeq5On = GameObject.Find("DistortionSeq5On").GetComponent<Button>();
        Seq5ChorusDryMix = GameObject.Find("Seq5ChorusDryMix").GetComponent<Slider>();
        Seq5ChorusDryMixTv = GameObject.Find("Seq5ChorusDryMixTv").GetComponent<Text>();
        Seq5ChorusWetMix1 = GameObject.Find("Seq5ChorusWetMix1").GetComponent<Slider>();
        Seq5ChorusWetMix1Tv = GameObject.Find("Seq5ChorusWetMix1Tv").GetComponent<Text>();
        Seq5ChorusWetMix2 = GameObject.Find("Seq5ChorusWetMix2").GetComponent<Slider>();
        Seq5ChorusWetMix2Tv = GameObject.Find("Seq5ChorusWetMix2Tv").GetComponent<Text>();
        Seq5ChorusWetMix3 = GameObject.Find("Seq5ChorusWetMix3").GetComponent<Slider>();
        Seq5ChorusWetMix3Tv = GameObject.Find("Seq5ChorusWetMix3Tv").GetComponent<Text>();
        Seq5ChorusDelay = GameObject.Find("Seq5ChorusDelay").GetComponent<Slider>();
        Seq5ChorusDelayTv = GameObject.Find("Seq5ChorusDelayTv").GetComponent<Text>();
        Seq5ChorusRate = GameObject.Find("Seq5ChorusRate").GetComponent<Slider>();
        Seq5ChorusRateTv = GameObject.Find("Seq5ChorusRateTv").GetComponent<Text>();
        Seq5ChorusDepth = GameObject.Find("Seq5ChorusDepth").GetComponent<Slider>();
        Seq5ChorusDepthTv = GameObject.Find("Seq5ChorusDepthTv").GetComponent<Text>();
        ChorusSeq5On = GameObject.Find("ChorusSeq5On").GetComponent<Button>();
        Seq5ChorusButtonOnTv = GameObject.Find("Seq5ChorusButtonOnTv").GetComponent<Text>();

        // These find the same objects as Reverb1Seq5 and Reverb2Seq5 above, so each reverb preset
        // button is held in two fields. One field gets the click handler and the other is
        // highlighted by the reverb methods.
        ReverbSeq5Set1 = GameObject.Find("Reverb1Seq5").GetComponent<Button>();
        ReverbSeq5Set2 = GameObject.Find("Reverb2Seq5").GetComponent<Button>();

        // The panel's Animator holds the Seq5Open bool that Seq5Open and Seq5Close set.
        Sequencer5Animator = GameObject.Find("Sequencer5Panel").GetComponent<Animator>();

        // Handlers are attached last, once every button field has been assigned.
        Seq5ButtonListeners();
    }

    /// <summary>
    /// Attaches one handler per button, each a lambda that calls the matching method. AddListener
    /// appends, so calling this twice would run every handler twice per click.
    /// </summary>
    void Seq5ButtonListeners()
    {
        // Step button N is bound to ButtonSeq5BoolN, which flips Seq5StepN, the flag read by
        // Sequencer5BeatN.
        Seq5Button1.onClick.AddListener(() => { ButtonSeq5Bool1(); });
        Seq5Button2.onClick.AddListener(() => { ButtonSeq5Bool2(); });
        Seq5Button3.onClick.AddListener(() => { ButtonSeq5Bool3(); });
        Seq5Button4.onClick.AddListener(() => { ButtonSeq5Bool4(); });
        Seq5Button5.onClick.AddListener(() => { ButtonSeq5Bool5(); });
        Seq5Button6.onClick.AddListener(() => { ButtonSeq5Bool6(); });
        Seq5Button7.onClick.AddListener(() => { ButtonSeq5Bool7(); });
        Seq5Button8.onClick.AddListener(() => { ButtonSeq5Bool8(); });
        Seq5Button9.onClick.AddListener(() => { ButtonSeq5Bool9(); });
        Seq5Button10.onClick.AddListener(() => { ButtonSeq5Bool10(); });
        Seq5Button11.onClick.AddListener(() => { ButtonSeq5Bool11(); });
        Seq5Button12.onClick.AddListener(() => { ButtonSeq5Bool12(); });
        Seq5Button13.onClick.AddListener(() => { ButtonSeq5Bool13(); });
        Seq5Button14.onClick.AddListener(() => { ButtonSeq5Bool14(); });
        Seq5Button15.onClick.AddListener(() => { ButtonSeq5Bool15(); });
        Seq5Button16.onClick.AddListener(() => { ButtonSeq5Bool16(); });

        // Steps 17 to 30 are bound the same way.
        Seq5Button17.onClick.AddListener(() => { ButtonSeq5Bool17(); });
        Seq5Button18.onClick.AddListener(() => { ButtonSeq5Bool18(); });
        Seq5Button19.onClick.AddListener(() => { ButtonSeq5Bool19(); });
        Seq5Button20.onClick.AddListener(() => { ButtonSeq5Bool20(); });
        Seq5Button21.onClick.AddListener(() => { ButtonSeq5Bool21(); });
        Seq5Button22.onClick.AddListener(() => { ButtonSeq5Bool22(); });
        Seq5Button23.onClick.AddListener(() => { ButtonSeq5Bool23(); });
        Seq5Button24.onClick.AddListener(() => { ButtonSeq5Bool24(); });
        Seq5Button25.onClick.AddListener(() => { ButtonSeq5Bool25(); });
        Seq5Button26.onClick.AddListener(() => { ButtonSeq5Bool26(); });
        Seq5Button27.onClick.AddListener(() => { ButtonSeq5Bool27(); });
        Seq5Button28.onClick.AddListener(() => { ButtonSeq5Bool28(); });
        Seq5Button29.onClick.AddListener(() => { ButtonSeq5Bool29(); });
        Seq5Button30.onClick.AddListener(() => { ButtonSeq5Bool30(); });

        // A tempo change takes effect at the next step, because each beat coroutine reads
        // Seq5BeatTime when its wait begins.
        Seq5MinesButton.onClick.AddListener(() => { BPMminesSeq5(); });
        Seq5PlusButton.onClick.AddListener(() => { BPMplusSeq5(); });

        Seq5ClearButton.onClick.AddListener(() => { Seq5Clear(); });
        Seq5BackButton.onClick.AddListener(() => { Seq5Close(); });

        // The two reverb presets and Off all act on the same reverb zone, and the preset methods
        // light at most one preset button at a time.
        ResetSeq5.onClick.AddListener(() => { ResetSequencer5FX(); });
        Reverb1Seq5.onClick.AddListener(() => { Seq5ReverbZoneSET1(); });
        Reverb2Seq5.onClick.AddListener(() => { Seq5ReverbZoneSET2(); });
        ReverbSeq5Off.onClick.AddListener(() => { Seq5ReverbZoneOFF(); });

        // Each effect has separate On and Off buttons rather than a toggle, so pressing On twice
        // leaves the effect on.
        LowPassSeq5On.onClick.AddListener(() => { Seq5LowPassON(); });
        LowPassSeq5Off.onClick.AddListener(() => { Seq5LowPassOFF(); });

        HighPassSeq5On.onClick.AddListener(() => { Seq5HighPassON(); });
        HighPassSeq5Off.onClick.AddListener(() => { Seq5HighPassOFF(); });

        EchoSeq5On.onClick.AddListener(() => { Seq5EchoON(); });
        EchoSeq5Off.onClick.AddListener(() => { Seq5EchoOFF(); });
        DistortionSeq5On.onClick.AddListener(() => { Seq5DistortionON(); });
        DistortionSeq5Off.onClick.AddListener(() => { Seq5DistortionOFF(); });
        ChorusSeq5On.onClick.AddListener(() => { Seq5ChorusON(); });
        ChorusSeq5Off.onClick.AddListener(() => { Seq5ChorusOFF(); });
    }

    /// <summary>
    /// Flips step 1, adds it to or removes it from the enabled-step count, and passes the new state
    /// to ButtonPressed. Sequencer5Beat1 reads the flag on its next pass, so the change applies in
    /// the running loop without restarting playback.
    /// </summary>
    public void ButtonSeq5Bool1()
    {
        if (Seq5Step1)
        {
            // Erasing on every switch-off keeps Seq5icon equal to the number of steps that are on.
            // For example, with steps 1 and 5 on, turning step 1 off drops the count from 2 to 1
            // and the icon stays visible.
            Seq5Step1 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step1 = true;
            Seq5iconDrawer();
        }

        // Called after the flag changes, so the button reflects the new state rather than the old
        // one.
        ButtonPressed(Seq5Step1, Seq5Button1);
    }

    /// <summary>
    /// Toggles step 2 the same way as step 1. Sequencer5Beat2 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool2()
    {
        if (Seq5Step2)
        {
            Seq5Step2 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step2 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step2, Seq5Button2);
    }

    /// <summary>
    /// Toggles step 3. Sequencer5Beat3 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool3()
    {
        if (Seq5Step3)
        {
            Seq5Step3 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step3 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step3, Seq5Button3);
    }

    /// <summary>
    /// Toggles step 4. Sequencer5Beat4 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool4()
    {
        if (Seq5Step4)
        {
            Seq5Step4 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step4 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step4, Seq5Button4);
    }

    /// <summary>
    /// Toggles step 5. Sequencer5Beat5 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool5()
    {
        if (Seq5Step5)
        {
            Seq5Step5 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step5 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step5, Seq5Button5);
    }

    /// <summary>
    /// Toggles step 6. Sequencer5Beat6 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool6()
    {
        if (Seq5Step6)
        {
            Seq5Step6 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step6 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step6, Seq5Button6);
    }

    /// <summary>
    /// Toggles step 7. Sequencer5Beat7 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool7()
    {
        if (Seq5Step7)
        {
            Seq5Step7 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step7 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step7, Seq5Button7);
    }

    /// <summary>
    /// Toggles step 8. Sequencer5Beat8 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool8()
    {
        if (Seq5Step8)
        {
            Seq5Step8 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step8 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step8, Seq5Button8);
    }

    /// <summary>
    /// Toggles step 9. Sequencer5Beat9 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool9()
    {
        if (Seq5Step9)
        {
            Seq5Step9 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step9 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step9, Seq5Button9);
    }

    /// <summary>
    /// Toggles step 10. Sequencer5Beat10 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool10()
    {
        if (Seq5Step10)
        {
            Seq5Step10 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step10 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step10, Seq5Button10);
    }

    /// <summary>
    /// Toggles step 11. Sequencer5Beat11 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool11()
    {
        if (Seq5Step11)
        {
            Seq5Step11 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step11 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step11, Seq5Button11);
    }

    /// <summary>
    /// Toggles step 12. Sequencer5Beat12 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool12()
    {
        if (Seq5Step12)
        {
            Seq5Step12 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step12 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step12, Seq5Button12);
    }

    /// <summary>
    /// Toggles step 13. Sequencer5Beat13 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool13()
    {
        if (Seq5Step13)
        {
            Seq5Step13 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step13 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step13, Seq5Button13);
    }

    /// <summary>
    /// Toggles step 14. Sequencer5Beat14 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool14()
    {
        if (Seq5Step14)
        {
            Seq5Step14 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step14 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step14, Seq5Button14);
    }

    /// <summary>
    /// Toggles step 15. Sequencer5Beat15 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool15()
    {
        if (Seq5Step15)
        {
            Seq5Step15 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step15 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step15, Seq5Button15);
    }

    /// <summary>
    /// Toggles step 16. Sequencer5Beat16 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool16()
    {
        if (Seq5Step16)
        {
            Seq5Step16 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step16 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step16, Seq5Button16);
    }

    /// <summary>
    /// Toggles step 17. Sequencer5Beat17 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool17()
    {
        if (Seq5Step17)
        {
            Seq5Step17 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step17 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step17, Seq5Button17);
    }

    /// <summary>
    /// Toggles step 18. Sequencer5Beat18 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool18()
    {
        if (Seq5Step18)
        {
            Seq5Step18 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step18 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step18, Seq5Button18);
    }

    /// <summary>
    /// Toggles step 19. Sequencer5Beat19 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool19()
    {
        if (Seq5Step19)
        {
            Seq5Step19 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step19 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step19, Seq5Button19);
    }

    /// <summary>
    /// Toggles step 20. Sequencer5Beat20 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool20()
    {
        if (Seq5Step20)
        {
            Seq5Step20 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step20 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step20, Seq5Button20);
    }

    /// <summary>
    /// Toggles step 21. Sequencer5Beat21 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool21()
    {
        if (Seq5Step21)
        {
            Seq5Step21 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step21 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step21, Seq5Button21);
    }

    /// <summary>
    /// Toggles step 22. Sequencer5Beat22 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool22()
    {
        if (Seq5Step22)
        {
            Seq5Step22 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step22 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step22, Seq5Button22);
    }

    /// <summary>
    /// Toggles step 23. Sequencer5Beat23 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool23()
    {
        if (Seq5Step23)
        {
            Seq5Step23 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step23 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step23, Seq5Button23);
    }

    /// <summary>
    /// Toggles step 24. Sequencer5Beat24 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool24()
    {
        if (Seq5Step24)
        {
            Seq5Step24 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step24 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step24, Seq5Button24);
    }

    /// <summary>
    /// Toggles step 25. Sequencer5Beat25 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool25()
    {
        if (Seq5Step25)
        {
            Seq5Step25 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step25 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step25, Seq5Button25);
    }

    /// <summary>
    /// Toggles step 26. Sequencer5Beat26 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool26()
    {
        if (Seq5Step26)
        {
            Seq5Step26 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step26 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step26, Seq5Button26);
    }

    /// <summary>
    /// Toggles step 27. Sequencer5Beat27 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool27()
    {
        if (Seq5Step27)
        {
            Seq5Step27 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step27 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step27, Seq5Button27);
    }

    /// <summary>
    /// Toggles step 28. Sequencer5Beat28 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool28()
    {
        if (Seq5Step28)
        {
            Seq5Step28 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step28 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step28, Seq5Button28);
    }

    /// <summary>
    /// Toggles step 29. Sequencer5Beat29 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool29()
    {
        if (Seq5Step29)
        {
            Seq5Step29 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step29 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step29, Seq5Button29);
    }

    /// <summary>
    /// Toggles step 30. Sequencer5Beat30 reads the flag.
    /// </summary>
    public void ButtonSeq5Bool30()
    {
        if (Seq5Step30)
        {
            Seq5Step30 = false;
            Seq5iconEraser();
        }
        else
        {
            Seq5Step30 = true;
            Seq5iconDrawer();
        }

        ButtonPressed(Seq5Step30, Seq5Button30);
    }

    /// <summary>
    /// Counts one more enabled step. Any count above zero shows the icon, so the first step
    /// switched on makes it appear and later ones leave it shown.
    /// </summary>
    void Seq5iconDrawer()
    {
        Seq5icon = Seq5icon + 1;
        if (Seq5icon > 0)
        {
            Seq5iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Counts one step off. At zero or below, the icon is hidden and the count is pinned at 0, so
    /// it never goes negative even if more steps are erased than were drawn.
    /// </summary>
    void Seq5iconEraser()
    {
        Seq5icon = Seq5icon - 1;
        if (Seq5icon <= 0)
        {
            Seq5iconimage.enabled = false;
            Seq5icon = 0;
        }
    }

    /// <summary>
    /// Starts playback at step 1. The first coroutine begins waiting at once, while LED 1 is set to
    /// the Green sprite and BlueLed gets that LED and the step time. Starting by string name lets
    /// StopCoroutine halt the chain with the same names.
    /// </summary>
    public void StartSequencer5()
    {
        StartCoroutine("Sequencer5Beat1");
        Seq5Led1.sprite = Green;
        StartCoroutine(BlueLed(Seq5Led1, Seq5BeatTime));
    }

    /// <summary>
    /// Waits one step time, plays the sample if step 1 is on, then starts step 2 and passes LED 2
    /// to SEQUENCERSeq5. Seq5BeatTime is read when the wait is created, so a tempo change made
    /// during the wait applies from the following step.
    /// </summary>
    IEnumerator Sequencer5Beat1()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step1)
        {
            Button5Effect();
        }

        // The next coroutine starts its wait in the same frame this step sounds, which keeps the
        // steps one step time apart.
        StartCoroutine("Sequencer5Beat2");
        SEQUENCERSeq5(Seq5Led2);
    }

    /// <summary>
    /// Step 2 sounds if Seq5Step2 is on, then hands over to step 3 and LED 3.
    /// </summary>
    IEnumerator Sequencer5Beat2()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step2)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat3");
        SEQUENCERSeq5(Seq5Led3);
    }

    /// <summary>
    /// Step 3 sounds if its flag is on, then hands over to step 4 and LED 4.
    /// </summary>
    IEnumerator Sequencer5Beat3()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step3)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat4");
        SEQUENCERSeq5(Seq5Led4);
    }

    /// <summary>
    /// Step 4, then step 5 and LED 5.
    /// </summary>
    IEnumerator Sequencer5Beat4()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step4)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat5");
        SEQUENCERSeq5(Seq5Led5);
    }

    /// <summary>
    /// Step 5, then step 6 and LED 6.
    /// </summary>
    IEnumerator Sequencer5Beat5()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step5)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat6");
        SEQUENCERSeq5(Seq5Led6);
    }

    /// <summary>
    /// Step 6, then step 7 and LED 7.
    /// </summary>
    IEnumerator Sequencer5Beat6()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step6)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat7");
        SEQUENCERSeq5(Seq5Led7);
    }

    /// <summary>
    /// Step 7, then step 8 and LED 8.
    /// </summary>
    IEnumerator Sequencer5Beat7()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step7)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat8");
        SEQUENCERSeq5(Seq5Led8);
    }

    /// <summary>
    /// Step 8, then step 9 and LED 9.
    /// </summary>
    IEnumerator Sequencer5Beat8()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step8)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat9");
        SEQUENCERSeq5(Seq5Led9);
    }

    /// <summary>
    /// Step 9, then step 10 and LED 10.
    /// </summary>
    IEnumerator Sequencer5Beat9()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step9)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat10");
        SEQUENCERSeq5(Seq5Led10);
    }

    /// <summary>
    /// Step 10, then step 11 and LED 11.
    /// </summary>
    IEnumerator Sequencer5Beat10()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step10)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat11");
        SEQUENCERSeq5(Seq5Led11);
    }

    /// <summary>
    /// Step 11, then step 12 and LED 12.
    /// </summary>
    IEnumerator Sequencer5Beat11()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step11)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat12");
        SEQUENCERSeq5(Seq5Led12);
    }

    /// <summary>
    /// Step 12, then step 13 and LED 13.
    /// </summary>
    IEnumerator Sequencer5Beat12()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step12)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat13");
        SEQUENCERSeq5(Seq5Led13);
    }

    /// <summary>
    /// Step 13, then step 14 and LED 14.
    /// </summary>
    IEnumerator Sequencer5Beat13()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step13)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat14");
        SEQUENCERSeq5(Seq5Led14);
    }

    /// <summary>
    /// Step 14, then step 15 and LED 15.
    /// </summary>
    IEnumerator Sequencer5Beat14()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step14)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat15");
        SEQUENCERSeq5(Seq5Led15);
    }

    /// <summary>
    /// Step 15, then step 16 and LED 16.
    /// </summary>
    IEnumerator Sequencer5Beat15()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step15)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat16");
        SEQUENCERSeq5(Seq5Led16);
    }

    /// <summary>
    /// Step 16, then step 17 and LED 17. The chain continues past 16 because the track has 30
    /// steps.
    /// </summary>
    IEnumerator Sequencer5Beat16()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step16)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat17");
        SEQUENCERSeq5(Seq5Led17);
    }

    /// <summary>
    /// Step 17, then step 18 and LED 18.
    /// </summary>
    IEnumerator Sequencer5Beat17()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step17)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat18");
        SEQUENCERSeq5(Seq5Led18);
    }

    /// <summary>
    /// Step 18, then step 19 and LED 19.
    /// </summary>
    IEnumerator Sequencer5Beat18()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step18)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat19");
        SEQUENCERSeq5(Seq5Led19);
    }

    /// <summary>
    /// Step 19, then step 20 and LED 20.
    /// </summary>
    IEnumerator Sequencer5Beat19()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step19)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat20");
        SEQUENCERSeq5(Seq5Led20);
    }

    /// <summary>
    /// Step 20, then step 21 and LED 21.
    /// </summary>
    IEnumerator Sequencer5Beat20()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step20)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat21");
        SEQUENCERSeq5(Seq5Led21);
    }

    /// <summary>
    /// Step 21, then step 22 and LED 22.
    /// </summary>
    IEnumerator Sequencer5Beat21()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step21)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat22");
        SEQUENCERSeq5(Seq5Led22);
    }

    /// <summary>
    /// Step 22, then step 23 and LED 23.
    /// </summary>
    IEnumerator Sequencer5Beat22()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step22)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat23");
        SEQUENCERSeq5(Seq5Led23);
    }

    /// <summary>
    /// Step 23, then step 24 and LED 24.
    /// </summary>
    IEnumerator Sequencer5Beat23()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step23)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat24");
        SEQUENCERSeq5(Seq5Led24);
    }

    /// <summary>
    /// Step 24, then step 25 and LED 25.
    /// </summary>
    IEnumerator Sequencer5Beat24()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step24)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat25");
        SEQUENCERSeq5(Seq5Led25);
    }

    /// <summary>
    /// Step 25, then step 26 and LED 26.
    /// </summary>
    IEnumerator Sequencer5Beat25()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step25)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat26");
        SEQUENCERSeq5(Seq5Led26);
    }

    /// <summary>
    /// Step 26, then step 27 and LED 27.
    /// </summary>
    IEnumerator Sequencer5Beat26()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step26)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat27");
        SEQUENCERSeq5(Seq5Led27);
    }

    /// <summary>
    /// Step 27, then step 28 and LED 28.
    /// </summary>
    IEnumerator Sequencer5Beat27()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step27)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat28");
        SEQUENCERSeq5(Seq5Led28);
    }

    /// <summary>
    /// Step 28, then step 29 and LED 29.
    /// </summary>
    IEnumerator Sequencer5Beat28()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step28)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat29");
        SEQUENCERSeq5(Seq5Led29);
    }

    /// <summary>
    /// Step 29, then step 30 and LED 30.
    /// </summary>
    IEnumerator Sequencer5Beat29()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step29)
        {
            Button5Effect();
        }

        StartCoroutine("Sequencer5Beat30");
        SEQUENCERSeq5(Seq5Led30);
    }

    /// <summary>
    /// The last step plays if step 30 is on, then passes LED 1 to SEQUENCERSeq5 and restarts
    /// Sequencer5Beat1. The 30 steps therefore loop with no end condition in this chain.
    /// </summary>
    IEnumerator Sequencer5Beat30()
    {
        yield return new WaitForSeconds(Seq5BeatTime);

        if (Seq5Step30)
        {
            Button5Effect();
        }

        // Here the LED call comes before the coroutine start, the reverse of the order in the
        // other steps.
        SEQUENCERSeq5(Seq5Led1);
        StartCoroutine("Sequencer5Beat1");
    }

    /// <summary>
    /// Sounds the track once. Play restarts the source's clip from the beginning, so a hit that
    /// fires while the previous one still rings cuts it off. The pad then shows its pressed sprite
    /// and is passed to ButtonDefaultSprite.
    /// </summary>
    void Button5Effect()
    {
        AudioSource5.Play();
        Pad5.image.sprite = Pad5.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad5));
    }

    /// <summary>
    /// Puts every slider, audio property and label for this track back to its default, then
    /// switches each effect off. Each group writes the slider, the audio component and the label
    /// directly, so the audio and labels match the defaults whether or not slider listeners are
    /// attached.
    /// </summary>
    public void ResetSequencer5FX()
    {
        Seq5AudioVolume.value = 100;
        // 100 / 100 gives full volume 1.0, the same divide-by-100 scale the volume listener uses.
        AudioSource5.volume = (Seq5AudioVolume.value / 100);
        Seq5AudioVolumeTv.text = "100";

        Seq5Pitch.value = 1.0f;
        AudioSource5.pitch = (Seq5Pitch.value);
        Seq5PitchTv.text = "1.0";

        Seq5StereoPan.value = 0.0f;
        AudioSource5.panStereo = (Seq5StereoPan.value);
        Seq5StereoPanTv.text = "0.0";

        Seq5LPCutOff.value = 500f;
        // The cutoff is written as ten times the slider value, so 500 gives 5000 Hz, matching the
        // low-pass listener's scale. The label shows the slider value, not the frequency.
        AudioSource5LowPass.cutoffFrequency = 5000f;
        Seq5LPCutOffTv.text = "500";

        Seq5LPResonance.value = 1f;
        AudioSource5LowPass.lowpassResonanceQ = 1f;
        Seq5LPResonanceTv.text = "1.0";

        // The filter is switched off after its values are set, so it keeps them for the next
        // Seq5LowPassON.
        Seq5LowPassOFF();

        Seq5HPCutOff.value = 500f;
        // The same times-ten scale as the low-pass filter: slider 500 gives 5000 Hz.
        AudioSource5HighPass.cutoffFrequency = 5000f;
        Seq5HPCutOffTv.text = "500";

        Seq5HPResonance.value = 1f;
        AudioSource5HighPass.highpassResonanceQ = 1f;
        Seq5HPResonanceTv.text = "1.0";

        Seq5HighPassOFF();

        Seq5EchoDelay.value = 500f;
        // The echo delay is written unscaled, so the slider and the filter both read 500.
        AudioSource5Echo.delay = 500f;
        Seq5EchoDelayTv.text = "500";

        // A decay of 0 and wet mix of 0 with a dry mix of 1 means the echo adds nothing even while
        // enabled.
        Seq5DecayRatio.value = 0f;
        AudioSource5Echo.decayRatio = 0f;
        Seq5DecayRatioTv.text = "0.0";

        Seq5WetMix.value = 0f;
        AudioSource5Echo.wetMix = 0f;
        Seq5WetMixTv.text = "0.0";

        Seq5DryMix.value = 1f;
        AudioSource5Echo.dryMix = 1f;
        Seq5DryMixTv.text = "1.0";

        Seq5EchoOFF();

        // The distortion level defaults to 0.5, the middle of AudioDistortionFilter's 0 to 1
        // range.
        Seq5DistLevel.value = 0.5f;
        AudioSource5Distortion.distortionLevel = 0.5f;
        Seq5DistLevelTv.text = "0.5";

        Seq5DistortionOFF();

        // Chorus defaults are half dry, half on each of the three wet taps, a delay of 40, a rate
        // of 0.8 and a depth of 0.03.
        Seq5ChorusDryMix.value = 0.5f;
        AudioSource5Chorus.dryMix = (Seq5ChorusDryMix.value);
        Seq5ChorusDryMixTv.text = "0.5";

        Seq5ChorusWetMix1.value = 0.5f;
        AudioSource5Chorus.wetMix1 = (Seq5ChorusWetMix1.value);
        Seq5ChorusWetMix1Tv.text = "0.5";

        Seq5ChorusWetMix2.value = 0.5f;
        AudioSource5Chorus.wetMix2 = (Seq5ChorusWetMix2.value);
        Seq5ChorusWetMix2Tv.text = "0.5";

        Seq5ChorusWetMix3.value = 0.5f;
        AudioSource5Chorus.wetMix3 = (Seq5ChorusWetMix3.value);
        Seq5ChorusWetMix3Tv.text = "0.5";

        Seq5ChorusDelay.value = 40f;
        AudioSource5Chorus.delay = (Seq5ChorusDelay.value);
        Seq5ChorusDelayTv.text = "40";

        Seq5ChorusRate.value = 0.8f;
        AudioSource5Chorus.rate = (Seq5ChorusRate.value);
        Seq5ChorusRateTv.text = "0.8";

        Seq5ChorusDepth.value = 0.03f;
        AudioSource5Chorus.depth = (Seq5ChorusDepth.value);
        Seq5ChorusDepthTv.text = "0.03";

        Seq5ChorusOFF();

        // Switching reverb off last releases both preset buttons as well as disabling the zone.
        Seq5ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers the tempo by 10 only while BPMSeq5 is at least 20. For example, 20 becomes 10, and at
    /// 10 further presses change nothing. The label and step time update only when the value
    /// changes.
    /// </summary>
    public void BPMminesSeq5()
    {
        if (BPMSeq5 >= 20)
        {
            BPMSeq5 = BPMSeq5 - 10;
            BpmSeq5Tv.text = BPMSeq5.ToString();
            // Both tempo methods derive the step time with the same expression, splitting one beat
            // of 60 / BPMSeq5 into four steps.
            Seq5BeatTime = 60 / BPMSeq5 / 4;
        }
    }

    /// <summary>
    /// Raises the tempo by 10 only while it is below 240. For example, 230 becomes 240, and then
    /// presses stop changing it.
    /// </summary>
    public void BPMplusSeq5()
    {
        if (BPMSeq5 < 240)
        {
            BPMSeq5 = BPMSeq5 + 10;
            BpmSeq5Tv.text = BPMSeq5.ToString();
            Seq5BeatTime = 60 / BPMSeq5 / 4;
        }
    }

    /// <summary>
    /// Enables the low-pass filter, tints its label cyan-green and shows the On button pressed.
    /// Values set on the sliders while the filter was off stay on the component and apply at once.
    /// </summary>
    public void Seq5LowPassON()
    {
        AudioSource5LowPass.enabled = true;
        Seq5LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq5On);
    }

    /// <summary>
    /// Disables the filter and turns the label grey. The component keeps its cutoff and resonance.
    /// </summary>
    public void Seq5LowPassOFF()
    {
        AudioSource5LowPass.enabled = false;
        // Casting 50 to float before dividing gives a grey of 50/255. Integer division would give
        // 0, which is black.
        Seq5LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq5On);
    }

    /// <summary>
    /// Same pattern as the low-pass On method, applied to the high-pass filter.
    /// </summary>
    public void Seq5HighPassON()
    {
        AudioSource5HighPass.enabled = true;
        Seq5HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq5On);
    }

    /// <summary>
    /// Disables the high-pass filter and turns its label grey.
    /// </summary>
    public void Seq5HighPassOFF()
    {
        AudioSource5HighPass.enabled = false;
        Seq5HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq5On);
    }

    /// <summary>
    /// Enables the echo filter with whatever delay, decay and mix values it currently holds.
    /// </summary>
    public void Seq5EchoON()
    {
        AudioSource5Echo.enabled = true;
        Seq5EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq5On);
    }

    /// <summary>
    /// Disables the echo filter and turns its label grey.
    /// </summary>
    public void Seq5EchoOFF()
    {
        AudioSource5Echo.enabled = false;
        Seq5EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq5On);
    }

    /// <summary>
    /// Enables distortion at the level last set by the slider or by reset.
    /// </summary>
    public void Seq5DistortionON()
    {
        AudioSource5Distortion.enabled = true;
        Seq5DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq5On);
    }

    /// <summary>
    /// Disables distortion and turns its label grey.
    /// </summary>
    public void Seq5DistortionOFF()
    {
        AudioSource5Distortion.enabled = false;
        Seq5DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq5On);
    }

    /// <summary>
    /// Enables the chorus with its current mix, delay, rate and depth.
    /// </summary>
    public void Seq5ChorusON()
    {
        AudioSource5Chorus.enabled = true;
        Seq5ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq5On);
    }

    /// <summary>
    /// Disables the chorus and turns its label grey.
    /// </summary>
    public void Seq5ChorusOFF()
    {
        AudioSource5Chorus.enabled = false;
        Seq5ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq5On);
    }

    /// <summary>
    /// Enables the reverb zone with the Dizzy preset, shows preset 1 pressed and preset 2 released,
    /// so at most one preset button is lit.
    /// </summary>
    public void Seq5ReverbZoneSET1()
    {
        AudioSource5ReverbZone.enabled = true;
        AudioSource5ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq5Set1);
        ButtonPressed(false, ReverbSeq5Set2);
    }

    /// <summary>
    /// Enables the reverb zone with the Drugged preset, the mirror of the preset 1 method.
    /// </summary>
    public void Seq5ReverbZoneSET2()
    {
        AudioSource5ReverbZone.enabled = true;
        AudioSource5ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq5Set2);
        ButtonPressed(false, ReverbSeq5Set1);
    }

    /// <summary>
    /// Releases both preset buttons, then disables the zone. The last preset stays on the
    /// component, and either SET method overwrites it.
    /// </summary>
    public void Seq5ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq5Set1);
        ButtonPressed(false, ReverbSeq5Set2);
        AudioSource5ReverbZone.enabled = false;
    }

    /// <summary>
    /// Binds each slider to its audio property and label. Each handler reads the slider's current
    /// value, which equals the value passed to it, and writes the audio component before the label.
    /// </summary>
    private void SliderListenersSeq5()
    {
        Seq5AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq5AudioVolume.value;
            // Volume is the slider value divided by 100, so 75 gives 0.75. The label truncates any
            // fraction.
            AudioSource5.volume = volumeValue / 100;
            Seq5AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq5Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq5Pitch.value;
            AudioSource5.pitch = pitchValue;
            Seq5PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq5StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq5StereoPan.value;
            AudioSource5.panStereo = stereoPanValue;
            Seq5StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq5LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The cast applies to the slider value before the multiply, so the fraction is dropped
            // first. For example, 123.7 becomes 123 and then 1230 Hz, and the label divides back
            // to show 123.
            var lpcutoffValue = (int) Seq5LPCutOff.value * 10;
            AudioSource5LowPass.cutoffFrequency = lpcutoffValue;
            Seq5LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq5LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq5LPResonance.value;
            AudioSource5LowPass.lowpassResonanceQ = lpresValue;
            Seq5LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq5HPCutOff.onValueChanged.AddListener((value) =>
        {
            // The same truncate-then-times-ten scale as the low-pass listener: 88.4 gives 880 Hz
            // and the label 88.
            var hpcutoffValue = (int) Seq5HPCutOff.value * 10;
            AudioSource5HighPass.cutoffFrequency = hpcutoffValue;
            Seq5HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq5HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq5HPResonance.value;
            AudioSource5HighPass.highpassResonanceQ = hpresValue;
            Seq5HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq5EchoDelay.onValueChanged.AddListener((value) =>
        {
            // The delay is truncated to a whole number, so 250.9 becomes 250 on both the filter
            // and the label.
            var echoDelayValue = (int) Seq5EchoDelay.value;
            AudioSource5Echo.delay = echoDelayValue;
            Seq5EchoDelayTv.text = echoDelayValue.ToString();
        });
        Seq5DecayRatio.onValueChanged.AddListener((value) =>
        {
            var decayValue = Seq5DecayRatio.value;
            AudioSource5Echo.decayRatio = decayValue;
            // Decay, mix and level labels show two decimals, while pitch and pan show one.
            Seq5DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq5WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq5WetMix.value;
            AudioSource5Echo.wetMix = wetMixValue;
            Seq5WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq5DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq5DryMix.value;
            AudioSource5Echo.dryMix = dryMixValue;
            Seq5DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq5DistLevel.onValueChanged.AddListener((value) =>
        {
            var distLevelValue = Seq5DistLevel.value;
            AudioSource5Distortion.distortionLevel = distLevelValue;
            Seq5DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq5ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            var cdrymixValue = Seq5ChorusDryMix.value;
            AudioSource5Chorus.dryMix = cdrymixValue;
            Seq5ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq5ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq5ChorusWetMix1.value;
            AudioSource5Chorus.wetMix1 = cwet1Value;
            Seq5ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq5ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq5ChorusWetMix2.value;
            AudioSource5Chorus.wetMix2 = cwet2Value;
            Seq5ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq5ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq5ChorusWetMix3.value;
            AudioSource5Chorus.wetMix3 = cwet3Value;
            Seq5ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq5ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq5ChorusDelay.value;
            AudioSource5Chorus.delay = cDelayValue;
            // Chorus delay and rate labels use one decimal, and depth uses two, so the 0.03
            // default displays in full.
            Seq5ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq5ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq5ChorusRate.value;
            AudioSource5Chorus.rate = cRateValue;
            Seq5ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq5ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq5ChorusDepth.value;
            AudioSource5Chorus.depth = cDepthValue;
            Seq5ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    /// <summary>
    /// Sets the Animator bool that opens the panel. The parameter must exist on the panel's
    /// controller.
    /// </summary>
    public void Seq5Open()
    {
        Sequencer5Animator.SetBool("Seq5Open", true);
    }

    /// <summary>
    /// Calls CheckSequencer5 first, while the panel is still marked open, then clears the Animator
    /// bool and calls MixerButtonFunction.
    /// </summary>
    public void Seq5Close()
    {
        CheckSequencer5();
        Sequencer5Animator.SetBool("Seq5Open", false);
        MixerButtonFunction();
    }
}
