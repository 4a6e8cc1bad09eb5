/*
 * Runs the ninth track of a 30-step sequencer: it looks up the track's audio source, effect
 * filters and UI controls by scene object name, wires clicks to handlers, keeps one on/off flag
 * per step, and plays through a chain of coroutines that each wait one step length, play the
 * sample if their step is on, then start the next. installSequencer9 must run before anything else
 * here, because every other method reads the fields it fills. The step flags, the Seq9icon
 * counter, BPMSeq9 and Seq9BeatTime are shared between the click handlers and the running
 * coroutines, so edits made during playback are heard on the next pass. Slider listeners and the
 * reset push effect values into the filter components, while separate on and off buttons only
 * enable or disable each filter.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Fills every track-9 field by looking objects up by name, then wires the button listeners.
    /// GameObject.Find returns null for a name it cannot find (or for an inactive object), so the
    /// following GetComponent call throws and the rest of the install, including listener wiring,
    /// never runs. Every name used here must therefore exist and be active in the scene at install
    /// time.
    /// </summary>
    void installSequencer9()
    {
        AudioSource9 = GameObject.Find("AudioSource9").GetComponent<AudioSource>();
        // GetComponentInChildren also searches the source's own object, so each filter may sit
        // either on the AudioSource9 object or on one of its children; the first match found is
        // the one controlled.
        AudioSource9Echo = AudioSource9.GetComponentInChildren<AudioEchoFilter>();
        AudioSource9LowPass = AudioSource9.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource9HighPass = AudioSource9.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource9Distortion = AudioSource9.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource9Chorus = AudioSource9.GetComponentInChildren<AudioChorusFilter>();
        AudioSource9ReverbZone = AudioSource9.GetComponentInChildren<AudioReverbZone>();
        // Step buttons 1 to 30 are stored in order; the number in each name must match the step
        // flag its handler toggles and the LED read from it below.
        Seq9Button1 = GameObject.Find("Seq9Button1").GetComponent<Button>();
        Seq9Button2 = GameObject.Find("Seq9Button2").GetComponent<Button>();
        Seq9Button3 = GameObject.Find("Seq9Button3").GetComponent<Button>();
        Seq9Button4 = GameObject.Find("Seq9Button4").GetComponent<Button>();
        Seq9Button5 = GameObject.Find("Seq9Button5").GetComponent<Button>();
        Seq9Button6 = GameObject.Find("Seq9Button6").GetComponent<Button>();
        Seq9Button7 = GameObject.Find("Seq9Button7").GetComponent<Button>();
        Seq9Button8 = GameObject.Find("Seq9Button8").GetComponent<Button>();
        Seq9Button9 = GameObject.Find("Seq9Button9").GetComponent<Button>();
        Seq9Button10 = GameObject.Find("Seq9Button10").GetComponent<Button>();
        Seq9Button11 = GameObject.Find("Seq9Button11").GetComponent<Button>();
        Seq9Button12 = GameObject.Find("Seq9Button12").GetComponent<Button>();
        Seq9Button13 = GameObject.Find("Seq9Button13").GetComponent<Button>();
        Seq9Button14 = GameObject.Find("Seq9Button14").GetComponent<Button>();
        Seq9Button15 = GameObject.Find("Seq9Button15").GetComponent<Button>();
        Seq9Button16 = GameObject.Find("Seq9Button16").GetComponent<Button>();

        Seq9Button17 = GameObject.Find("Seq9Button17").GetComponent<Button>();
        Seq9Button18 = GameObject.Find("Seq9Button18").GetComponent<Button>();
        Seq9Button19 = GameObject.Find("Seq9Button19").GetComponent<Button>();
        Seq9Button20 = GameObject.Find("Seq9Button20").GetComponent<Button>();
        Seq9Button21 = GameObject.Find("Seq9Button21").GetComponent<Button>();
        Seq9Button22 = GameObject.Find("Seq9Button22").GetComponent<Button>();
        Seq9Button23 = GameObject.Find("Seq9Button23").GetComponent<Button>();
        Seq9Button24 = GameObject.Find("Seq9Button24").GetComponent<Button>();
        Seq9Button25 = GameObject.Find("Seq9Button25").GetComponent<Button>();
        Seq9Button26 = GameObject.Find("Seq9Button26").GetComponent<Button>();
        Seq9Button27 = GameObject.Find("Seq9Button27").GetComponent<Button>();
        Seq9Button28 = GameObject.Find("Seq9Button28").GetComponent<Button>();
        Seq9Button29 = GameObject.Find("Seq9Button29").GetComponent<Button>();
        Seq9Button30 = GameObject.Find("Seq9Button30").GetComponent<Button>();

        // Minus and plus buttons change the tempo in steps of 10 BPM through BPMminesSeq9 and
        // BPMplusSeq9.
        Seq9MinesButton = GameObject.Find("Seq9MinesButton").GetComponent<Button>();
        Seq9PlusButton = GameObject.Find("Seq9PlusButton").GetComponent<Button>();

        Seq9ClearButton = GameObject.Find("Seq9ClearButton").GetComponent<Button>();
        Seq9BackButton = GameObject.Find("Seq9BackButton").GetComponent<Button>();

        // Reset, the two reverb preset buttons and the off buttons for each effect; each effect's
        // on button is looked up further down next to its sliders.
        ResetSeq9 = GameObject.Find("ResetSeq9").GetComponent<Button>();
        Reverb1Seq9 = GameObject.Find("Reverb1Seq9").GetComponent<Button>();
        Reverb2Seq9 = GameObject.Find("Reverb2Seq9").GetComponent<Button>();
        ReverbSeq9Off = GameObject.Find("ReverbSeq9Off").GetComponent<Button>();
        LowPassSeq9Off = GameObject.Find("LowPassSeq9Off").GetComponent<Button>();
        HighPassSeq9Off = GameObject.Find("HighPassSeq9Off").GetComponent<Button>();
        EchoSeq9Off = GameObject.Find("EchoSeq9Off").GetComponent<Button>();
        DistortionSeq9Off = GameObject.Find("DistortionSeq9Off").GetComponent<Button>();
        ChorusSeq9Off = GameObject.Find("ChorusSeq9Off").GetComponent<Button>();

        // GetComponentsInChildren includes the button's own Image first, so index 1 is the next
        // Image found below it in depth-first order, which is used as the step LED. A step button
        // with fewer than two Images throws here.
        Seq9Led1 = Seq9Button1.GetComponentsInChildren<Image>()[1];
        Seq9Led2 = Seq9Button2.GetComponentsInChildren<Image>()[1];
        Seq9Led3 = Seq9Button3.GetComponentsInChildren<Image>()[1];
        Seq9Led4 = Seq9Button4.GetComponentsInChildren<Image>()[1];
        Seq9Led5 = Seq9Button5.GetComponentsInChildren<Image>()[1];
        Seq9Led6 = Seq9Button6.GetComponentsInChildren<Image>()[1];
        Seq9Led7 = Seq9Button7.GetComponentsInChildren<Image>()[1];
        Seq9Led8 = Seq9Button8.GetComponentsInChildren<Image>()[1];
        Seq9Led9 = Seq9Button9.GetComponentsInChildren<Image>()[1];
        Seq9Led10 = Seq9Button10.GetComponentsInChildren<Image>()[1];
        Seq9Led11 = Seq9Button11.GetComponentsInChildren<Image>()[1];
        Seq9Led12 = Seq9Button12.GetComponentsInChildren<Image>()[1];
        Seq9Led13 = Seq9Button13.GetComponentsInChildren<Image>()[1];
        Seq9Led14 = Seq9Button14.GetComponentsInChildren<Image>()[1];
        Seq9Led15 = Seq9Button15.GetComponentsInChildren<Image>()[1];
        Seq9Led16 = Seq9Button16.GetComponentsInChildren<Image>()[1];

        Seq9Led17 = Seq9Button17.GetComponentsInChildren<Image>()[1];
        Seq9Led18 = Seq9Button18.GetComponentsInChildren<Image>()[1];
        Seq9Led19 = Seq9Button19.GetComponentsInChildren<Image>()[1];
        Seq9Led20 = Seq9Button20.GetComponentsInChildren<Image>()[1];
        Seq9Led21 = Seq9Button21.GetComponentsInChildren<Image>()[1];
        Seq9Led22 = Seq9Button22.GetComponentsInChildren<Image>()[1];
        Seq9Led23 = Seq9Button23.GetComponentsInChildren<Image>()[1];
        Seq9Led24 = Seq9Button24.GetComponentsInChildren<Image>()[1];
        Seq9Led25 = Seq9Button25.GetComponentsInChildren<Image>()[1];
        Seq9Led26 = Seq9Button26.GetComponentsInChildren<Image>()[1];
        Seq9Led27 = Seq9Button27.GetComponentsInChildren<Image>()[1];
        Seq9Led28 = Seq9Button28.GetComponentsInChildren<Image>()[1];
        Seq9Led29 = Seq9Button29.GetComponentsInChildren<Image>()[1];
        Seq9Led30 = Seq9Button30.GetComponentsInChildren<Image>()[1];

        // Each slider has a matching Text label; the listeners and the reset keep the label in
        // step with the slider and the filter value.
        BpmSeq9Tv = GameObject.Find("BpmSeq9Tv").GetComponent<Text>();
        Seq9AudioVolume = GameObject.Find("Seq9AudioVolume").GetComponent<Slider>();
        Seq9AudioVolumeTv = GameObject.Find("Seq9AudioVolumeTv").GetComponent<Text>();
        Seq9Pitch = GameObject.Find("Seq9Pitch").GetComponent<Slider>();
        Seq9PitchTv = GameObject.Find("Seq9PitchTv").GetComponent<Text>();
        Seq9StereoPan = GameObject.Find("Seq9StereoPan").GetComponent<Slider>();
        Seq9StereoPanTv = GameObject.Find("Seq9StereoPanTv").GetComponent<Text>();

        // Low-pass controls: cutoff and resonance sliders, the label that is recoloured on and
        // off, and the on button.
        Seq9LPCutOff = GameObject.Find("Seq9LPCutOff").GetComponent<Slider>();
        Seq9LPCutOffTv = GameObject.Find("Seq9LPCutOffTv").GetComponent<Text>();
        Seq9LPResonance = GameObject.Find("Seq9LPResonance").GetComponent<Slider>();
        Seq9LPResonanceTv = GameObject.Find("Seq9LPResonanceTv").GetComponent<Text>();
        Seq9LPButtonOnTv = GameObject.Find("Seq9LPButtonOnTv").GetComponent<Text>();
        LowPassSeq9On = GameObject.Find("LowPassSeq9On").GetComponent<Button>();

        // High-pass controls, laid out like the low-pass group above.
        Seq9HPCutOff = GameObject.Find("Seq9HPCutOff").GetComponent<Slider>();
        Seq9HPCutOffTv = GameObject.Find("Seq9HPCutOffTv").GetComponent<Text>();
        Seq9HPResonance = GameObject.Find("Seq9HPResonance").GetComponent<Slider>();
        Seq9HPResonanceTv = GameObject.Find("Seq9HPResonanceTv").GetComponent<Text>();
        Seq9HPButtonOnTv = GameObject.Find("Seq9HPButtonOnTv").GetComponent<Text>();
        HighPassSeq9On = GameObject.Find("HighPassSeq9On").GetComponent<Button>();

        // Echo controls: delay, decay, wet and dry sliders, their labels, the on-state label and
        // the on button.
        Seq9EchoDelay = GameObject.Find("Seq9EchoDelay").GetComponent<Slider>();
        Seq9EchoDelayTv = GameObject.Find("Seq9EchoDelayTv").GetComponent<Text>();
        Seq9DecayRatio = GameObject.Find("Seq9DecayRatio").GetComponent<Slider>();
        Seq9DecayRatioTv = GameObject.Find("Seq9DecayRatioTv").GetComponent<Text>();
        Seq9WetMix = GameObject.Find("Seq9WetMix").GetComponent<Slider>();
        Seq9WetMixTv = GameObject.Find("Seq9WetMixTv").GetComponent<Text>();
        Seq9DryMix = GameObject.Find("Seq9DryMix").GetComponent<Slider>();
        Seq9DryMixTv = GameObject.Find("Seq9DryMixTv").GetComponent<Text>();
        Seq9EchoButtonOnTv = GameObject.Find("Seq9EchoButtonOnTv").GetComponent<Text>();
        EchoSeq9On = GameObject.Find("EchoSeq9On").GetComponent<Button>();

        // Distortion has one level slider; the chorus group that follows has seven sliders, each
        // with its own label.
        Seq9DistLevel = GameObject.Find("Seq9DistLevel").GetComponent<Slider>();
        Seq9DistLevelTv = GameObject.Find("Seq9DistLevelTv").GetComponent<Text>();
        Seq9DistButtonOnTv = GameObject.Find("Seq9DistButtonOnTv").GetComponent<Text>();
        DistortionSeq9On = GameObject.Find("DistortionSeq9On").GetComponent<Button>();
        Seq9ChorusDryMix = GameObject.Find("Seq9ChorusDryMix").GetComponent<Slider>();
        Seq9ChorusDryMixTv = GameObject.Find("Seq9ChorusDryMixTv").GetComponent<Text>();
        Seq9ChorusWetMix1 = GameObject.Find("Seq9ChorusWetMix1").GetComponent<Slider>();
        Seq9ChorusWetMix1Tv = GameObject.Find("Seq9ChorusWetMix1Tv").GetComponent<Text>();
        Seq9ChorusWetMix2 = GameObject.Find("Seq9ChorusWetMix2").GetComponent<Slider>();
        Seq9ChorusWetMix2Tv = GameObject.Find("Seq9ChorusWetMix2Tv").GetComponent<Text>();
        Seq9ChorusWetMix3 = GameObject.Find("Seq9ChorusWetMix3").GetComponent<Slider>();
        Seq9ChorusWetMix3Tv = GameObject.Find("Seq9ChorusWetMix3Tv").GetComponent<Text>();
        Seq9ChorusDelay = GameObject.Find("Seq9ChorusDelay").GetComponent<Slider>();
        Seq9ChorusDelayTv = GameObject.Find("Seq9ChorusDelayTv").GetComponent<Text>();
        Seq9ChorusRate = GameObject.Find("Seq9ChorusRate").GetComponent<Slider>();
        Seq9ChorusRateTv = GameObject.Find("Seq9ChorusRateTv").GetComponent<Text>();
        Seq9ChorusDepth = GameObject.Find("Seq9ChorusDepth").GetComponent<Slider>();
        Seq9ChorusDepthTv = GameObject.Find("Seq9ChorusDepthTv").GetComponent<Text>();
        ChorusSeq9On = GameObject.Find("ChorusSeq9On").GetComponent<Button>();
        Seq9ChorusButtonOnTv = GameObject.Find("Seq9ChorusButtonOnTv").GetComponent<Text>();

        // These look up the same scene objects as Reverb1Seq9 and Reverb2Seq9 above, so both field
        // pairs refer to the same Button components: clicks are wired through the first pair and
        // highlight state is set through this pair. Renaming either object means changing both
        // lookups.
        ReverbSeq9Set1 = GameObject.Find("Reverb1Seq9").GetComponent<Button>();
        ReverbSeq9Set2 = GameObject.Find("Reverb2Seq9").GetComponent<Button>();

        // The panel's Animator slides the track editor in and out through its "Seq9Open" bool.
        Sequencer9Animator = GameObject.Find("Sequencer9Panel").GetComponent<Animator>();

        // Listeners are wired last so every field their handlers touch is already assigned; slider
        // listeners are registered separately by SliderListenersSeq9.
        Seq9ButtonListeners();
    }

    /// <summary>
    /// AddListener appends a handler on every call, so this must run only once per install: if it
    /// ran twice, each step click would toggle its flag twice and leave it unchanged.
    /// </summary>
    void Seq9ButtonListeners()
    {
        // Each step button calls the handler with the same number, which flips that step's flag.
        Seq9Button1.onClick.AddListener(() => { ButtonSeq9Bool1(); });
        Seq9Button2.onClick.AddListener(() => { ButtonSeq9Bool2(); });
        Seq9Button3.onClick.AddListener(() => { ButtonSeq9Bool3(); });
        Seq9Button4.onClick.AddListener(() => { ButtonSeq9Bool4(); });
        Seq9Button5.onClick.AddListener(() => { ButtonSeq9Bool5(); });
        Seq9Button6.onClick.AddListener(() => { ButtonSeq9Bool6(); });
        Seq9Button7.onClick.AddListener(() => { ButtonSeq9Bool7(); });
        Seq9Button8.onClick.AddListener(() => { ButtonSeq9Bool8(); });
        Seq9Button9.onClick.AddListener(() => { ButtonSeq9Bool9(); });
        Seq9Button10.onClick.AddListener(() => { ButtonSeq9Bool10(); });
        Seq9Button11.onClick.AddListener(() => { ButtonSeq9Bool11(); });
        Seq9Button12.onClick.AddListener(() => { ButtonSeq9Bool12(); });
        Seq9Button13.onClick.AddListener(() => { ButtonSeq9Bool13(); });
        Seq9Button14.onClick.AddListener(() => { ButtonSeq9Bool14(); });
        Seq9Button15.onClick.AddListener(() => { ButtonSeq9Bool15(); });
        Seq9Button16.onClick.AddListener(() => { ButtonSeq9Bool16(); });

        Seq9Button17.onClick.AddListener(() => { ButtonSeq9Bool17(); });
        Seq9Button18.onClick.AddListener(() => { ButtonSeq9Bool18(); });
        Seq9Button19.onClick.AddListener(() => { ButtonSeq9Bool19(); });
        Seq9Button20.onClick.AddListener(() => { ButtonSeq9Bool20(); });
        Seq9Button21.onClick.AddListener(() => { ButtonSeq9Bool21(); });
        Seq9Button22.onClick.AddListener(() => { ButtonSeq9Bool22(); });
        Seq9Button23.onClick.AddListener(() => { ButtonSeq9Bool23(); });
        Seq9Button24.onClick.AddListener(() => { ButtonSeq9Bool24(); });
        Seq9Button25.onClick.AddListener(() => { ButtonSeq9Bool25(); });
        Seq9Button26.onClick.AddListener(() => { ButtonSeq9Bool26(); });
        Seq9Button27.onClick.AddListener(() => { ButtonSeq9Bool27(); });
        Seq9Button28.onClick.AddListener(() => { ButtonSeq9Bool28(); });
        Seq9Button29.onClick.AddListener(() => { ButtonSeq9Bool29(); });
        Seq9Button30.onClick.AddListener(() => { ButtonSeq9Bool30(); });

        // Tempo buttons; the limits 10 and 240 BPM are enforced inside the handlers, not here.
        Seq9MinesButton.onClick.AddListener(() => { BPMminesSeq9(); });
        Seq9PlusButton.onClick.AddListener(() => { BPMplusSeq9(); });

        // Clear wipes every step; Back closes the panel and returns to the mixer.
        Seq9ClearButton.onClick.AddListener(() => { Seq9Clear(); });
        Seq9BackButton.onClick.AddListener(() => { Seq9Close(); });

        // Reverb presets 1 and 2 are mutually exclusive; the handlers release the other preset
        // button each time.
        ResetSeq9.onClick.AddListener(() => { ResetSequencer9FX(); });
        Reverb1Seq9.onClick.AddListener(() => { Seq9ReverbZoneSET1(); });
        Reverb2Seq9.onClick.AddListener(() => { Seq9ReverbZoneSET2(); });
        ReverbSeq9Off.onClick.AddListener(() => { Seq9ReverbZoneOFF(); });

        // Each effect has separate on and off buttons rather than one toggle, so pressing On twice
        // simply leaves the filter enabled.
        LowPassSeq9On.onClick.AddListener(() => { Seq9LowPassON(); });
        LowPassSeq9Off.onClick.AddListener(() => { Seq9LowPassOFF(); });

        HighPassSeq9On.onClick.AddListener(() => { Seq9HighPassON(); });
        HighPassSeq9Off.onClick.AddListener(() => { Seq9HighPassOFF(); });

        EchoSeq9On.onClick.AddListener(() => { Seq9EchoON(); });
        EchoSeq9Off.onClick.AddListener(() => { Seq9EchoOFF(); });
        DistortionSeq9On.onClick.AddListener(() => { Seq9DistortionON(); });
        DistortionSeq9Off.onClick.AddListener(() => { Seq9DistortionOFF(); });
        ChorusSeq9On.onClick.AddListener(() => { Seq9ChorusON(); });
        ChorusSeq9Off.onClick.AddListener(() => { Seq9ChorusOFF(); });
    }

    /// <summary>
    /// Flips step 1, moves the active-step counter one place in the same direction, then shows the
    /// new state on the button. The counter equals the number of steps that are on only while every
    /// change goes through these handlers or Seq9Clear; setting a step flag anywhere else would let
    /// the icon show or hide at the wrong time.
    /// </summary>
    public void ButtonSeq9Bool1()
    {
        if (Seq9Step1)
        {
            Seq9Step1 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step1 = true;
            Seq9iconDrawer();
        }

        // Called after the flip so the highlight shows the new value, not the old one.
        ButtonPressed(Seq9Step1, Seq9Button1);
    }

    /// <summary>
    /// Same toggle as step 1, for step 2; the playing coroutine reads the flag at its next pass, so
    /// a change mid-loop is heard without restarting.
    /// </summary>
    public void ButtonSeq9Bool2()
    {
        if (Seq9Step2)
        {
            Seq9Step2 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step2 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step2, Seq9Button2);
    }

    /// <summary>
    /// Step 3 toggle; the icon counter goes up on switch-on and down on switch-off.
    /// </summary>
    public void ButtonSeq9Bool3()
    {
        if (Seq9Step3)
        {
            Seq9Step3 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step3 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step3, Seq9Button3);
    }

    /// <summary>
    /// Step 4 toggle.
    /// </summary>
    public void ButtonSeq9Bool4()
    {
        if (Seq9Step4)
        {
            Seq9Step4 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step4 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step4, Seq9Button4);
    }

    /// <summary>
    /// Step 5 toggle.
    /// </summary>
    public void ButtonSeq9Bool5()
    {
        if (Seq9Step5)
        {
            Seq9Step5 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step5 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step5, Seq9Button5);
    }

    /// <summary>
    /// Step 6 toggle.
    /// </summary>
    public void ButtonSeq9Bool6()
    {
        if (Seq9Step6)
        {
            Seq9Step6 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step6 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step6, Seq9Button6);
    }

    /// <summary>
    /// Step 7 toggle.
    /// </summary>
    public void ButtonSeq9Bool7()
    {
        if (Seq9Step7)
        {
            Seq9Step7 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step7 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step7, Seq9Button7);
    }

    /// <summary>
    /// Step 8 toggle.
    /// </summary>
    public void ButtonSeq9Bool8()
    {
        if (Seq9Step8)
        {
            Seq9Step8 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step8 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step8, Seq9Button8);
    }

    /// <summary>
    /// Step 9 toggle.
    /// </summary>
    public void ButtonSeq9Bool9()
    {
        if (Seq9Step9)
        {
            Seq9Step9 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step9 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step9, Seq9Button9);
    }

    /// <summary>
    /// Step 10 toggle.
    /// </summary>
    public void ButtonSeq9Bool10()
    {
        if (Seq9Step10)
        {
            Seq9Step10 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step10 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step10, Seq9Button10);
    }

    /// <summary>
    /// Step 11 toggle.
    /// </summary>
    public void ButtonSeq9Bool11()
    {
        if (Seq9Step11)
        {
            Seq9Step11 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step11 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step11, Seq9Button11);
    }

    /// <summary>
    /// Step 12 toggle.
    /// </summary>
    public void ButtonSeq9Bool12()
    {
        if (Seq9Step12)
        {
            Seq9Step12 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step12 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step12, Seq9Button12);
    }

    /// <summary>
    /// Step 13 toggle.
    /// </summary>
    public void ButtonSeq9Bool13()
    {
        if (Seq9Step13)
        {
            Seq9Step13 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step13 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step13, Seq9Button13);
    }

    /// <summary>
    /// Step 14 toggle.
    /// </summary>
    public void ButtonSeq9Bool14()
    {
        if (Seq9Step14)
        {
            Seq9Step14 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step14 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step14, Seq9Button14);
    }

    /// <summary>
    /// Step 15 toggle.
    /// </summary>
    public void ButtonSeq9Bool15()
    {
        if (Seq9Step15)
        {
            Seq9Step15 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step15 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step15, Seq9Button15);
    }

    /// <summary>
    /// Step 16 toggle.
    /// </summary>
    public void ButtonSeq9Bool16()
    {
        if (Seq9Step16)
        {
            Seq9Step16 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step16 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step16, Seq9Button16);
    }

    /// <summary>
    /// Step 17 toggle.
    /// </summary>
    public void ButtonSeq9Bool17()
    {
        if (Seq9Step17)
        {
            Seq9Step17 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step17 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step17, Seq9Button17);
    }

    /// <summary>
    /// Step 18 toggle.
    /// </summary>
    public void ButtonSeq9Bool18()
    {
        if (Seq9Step18)
        {
            Seq9Step18 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step18 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step18, Seq9Button18);
    }

    /// <summary>
    /// Step 19 toggle.
    /// </summary>
    public void ButtonSeq9Bool19()
    {
        if (Seq9Step19)
        {
            Seq9Step19 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step19 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step19, Seq9Button19);
    }

    /// <summary>
    /// Step 20 toggle.
    /// </summary>
    public void ButtonSeq9Bool20()
    {
        if (Seq9Step20)
        {
            Seq9Step20 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step20 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step20, Seq9Button20);
    }

    /// <summary>
    /// Step 21 toggle.
    /// </summary>
    public void ButtonSeq9Bool21()
    {
        if (Seq9Step21)
        {
            Seq9Step21 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step21 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step21, Seq9Button21);
    }

    /// <summary>
    /// Step 22 toggle.
    /// </summary>
    public void ButtonSeq9Bool22()
    {
        if (Seq9Step22)
        {
            Seq9Step22 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step22 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step22, Seq9Button22);
    }

    /// <summary>
    /// Step 23 toggle.
    /// </summary>
    public void ButtonSeq9Bool23()
    {
        if (Seq9Step23)
        {
            Seq9Step23 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step23 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step23, Seq9Button23);
    }

    /// <summary>
    /// Step 24 toggle.
    /// </summary>
    public void ButtonSeq9Bool24()
    {
        if (Seq9Step24)
        {
            Seq9Step24 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step24 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step24, Seq9Button24);
    }

    /// <summary>
    /// Step 25 toggle.
    /// </summary>
    public void ButtonSeq9Bool25()
    {
        if (Seq9Step25)
        {
            Seq9Step25 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step25 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step25, Seq9Button25);
    }

    /// <summary>
    /// Step 26 toggle.
    /// </summary>
    public void ButtonSeq9Bool26()
    {
        if (Seq9Step26)
        {
            Seq9Step26 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step26 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step26, Seq9Button26);
    }

    /// <summary>
    /// Step 27 toggle.
    /// </summary>
    public void ButtonSeq9Bool27()
    {
        if (Seq9Step27)
        {
            Seq9Step27 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step27 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step27, Seq9Button27);
    }

    /// <summary>
    /// Step 28 toggle.
    /// </summary>
    public void ButtonSeq9Bool28()
    {
        if (Seq9Step28)
        {
            Seq9Step28 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step28 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step28, Seq9Button28);
    }

    /// <summary>
    /// Step 29 toggle.
    /// </summary>
    public void ButtonSeq9Bool29()
    {
        if (Seq9Step29)
        {
            Seq9Step29 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step29 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step29, Seq9Button29);
    }

    /// <summary>
    /// Step 30 toggle, the last step before the loop wraps back to step 1.
    /// </summary>
    public void ButtonSeq9Bool30()
    {
        if (Seq9Step30)
        {
            Seq9Step30 = false;
            Seq9iconEraser();
        }
        else
        {
            Seq9Step30 = true;
            Seq9iconDrawer();
        }

        ButtonPressed(Seq9Step30, Seq9Button30);
    }

    /// <summary>
    /// Counts one more active step and shows the track icon once the count is above zero. Example:
    /// with steps 3 and 7 switched on the count is 2; switching 3 off leaves 1 and the icon stays;
    /// switching 7 off reaches 0 and Seq9iconEraser hides it.
    /// </summary>
    void Seq9iconDrawer()
    {
        Seq9icon = Seq9icon + 1;
        if (Seq9icon > 0)
        {
            Seq9iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Counts one fewer active step and hides the icon when none remain.
    /// </summary>
    void Seq9iconEraser()
    {
        Seq9icon = Seq9icon - 1;
        if (Seq9icon <= 0)
        {
            Seq9iconimage.enabled = false;
            // Clamping back to 0 keeps an extra erase from driving the count negative, which would
            // otherwise hide the icon after the next switch-on; Seq9Clear relies on this by
            // setting 0 and then erasing once more.
            Seq9icon = 0;
        }
    }

    /// <summary>
    /// Starts the step chain by coroutine name, which is what lets it be stopped later with
    /// StopCoroutine by the same name. LED 1 is lit here at once because no earlier beat exists to
    /// schedule it on the first pass.
    /// </summary>
    public void StartSequencer9()
    {
        StartCoroutine("Sequencer9Beat1");
        Seq9Led1.sprite = Green;
        // BlueLed is given LED 1 and the current step length, matching the green period the later
        // LEDs get from GreenLedSeq9 and BlueLedSeq9.
        StartCoroutine(BlueLed(Seq9Led1, Seq9BeatTime));
    }

    /// <summary>
    /// First link of a 30-link chain. With step length T, step k sounds k·T after StartSequencer9,
    /// and each beat starts the next beat and schedules the next LED at the same moment. Example at
    /// 140 BPM: T is about 0.107 s, so step 1 sounds at 0.107 s, step 2 at 0.214 s, and a full loop
    /// takes about 3.21 s.
    /// </summary>
    IEnumerator Sequencer9Beat1()
    {
        // Seq9BeatTime is read when each wait begins, so a tempo change takes effect from the next
        // step without restarting the chain.
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step1)
        {
            Button9Effect();
        }

        // The next beat is started by name, so stopping the coroutine by name only catches
        // whichever link is currently waiting.
        StartCoroutine("Sequencer9Beat2");
        // LED 2 turns green one step from now, the moment step 2 sounds, and back to blue one step
        // after that.
        SEQUENCERSeq9(Seq9Led2);
    }

    /// <summary>
    /// Plays step 2 if it is on, then starts beat 3 and lights LED 3 when it begins.
    /// </summary>
    IEnumerator Sequencer9Beat2()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step2)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat3");
        SEQUENCERSeq9(Seq9Led3);
    }

    /// <summary>
    /// Step 3 beat; each beat has the same shape and differs only in the flag it reads and the LED
    /// it schedules.
    /// </summary>
    IEnumerator Sequencer9Beat3()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step3)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat4");
        SEQUENCERSeq9(Seq9Led4);
    }

    /// <summary>
    /// Step 4 beat.
    /// </summary>
    IEnumerator Sequencer9Beat4()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step4)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat5");
        SEQUENCERSeq9(Seq9Led5);
    }

    /// <summary>
    /// Step 5 beat.
    /// </summary>
    IEnumerator Sequencer9Beat5()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step5)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat6");
        SEQUENCERSeq9(Seq9Led6);
    }

    /// <summary>
    /// Step 6 beat.
    /// </summary>
    IEnumerator Sequencer9Beat6()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step6)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat7");
        SEQUENCERSeq9(Seq9Led7);
    }

    /// <summary>
    /// Step 7 beat.
    /// </summary>
    IEnumerator Sequencer9Beat7()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step7)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat8");
        SEQUENCERSeq9(Seq9Led8);
    }

    /// <summary>
    /// Step 8 beat.
    /// </summary>
    IEnumerator Sequencer9Beat8()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step8)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat9");
        SEQUENCERSeq9(Seq9Led9);
    }

    /// <summary>
    /// Step 9 beat.
    /// </summary>
    IEnumerator Sequencer9Beat9()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step9)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat10");
        SEQUENCERSeq9(Seq9Led10);
    }

    /// <summary>
    /// Step 10 beat.
    /// </summary>
    IEnumerator Sequencer9Beat10()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step10)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat11");
        SEQUENCERSeq9(Seq9Led11);
    }

    /// <summary>
    /// Step 11 beat.
    /// </summary>
    IEnumerator Sequencer9Beat11()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step11)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat12");
        SEQUENCERSeq9(Seq9Led12);
    }

    /// <summary>
    /// Step 12 beat.
    /// </summary>
    IEnumerator Sequencer9Beat12()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step12)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat13");
        SEQUENCERSeq9(Seq9Led13);
    }

    /// <summary>
    /// Step 13 beat.
    /// </summary>
    IEnumerator Sequencer9Beat13()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step13)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat14");
        SEQUENCERSeq9(Seq9Led14);
    }

    /// <summary>
    /// Step 14 beat.
    /// </summary>
    IEnumerator Sequencer9Beat14()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step14)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat15");
        SEQUENCERSeq9(Seq9Led15);
    }

    /// <summary>
    /// Step 15 beat.
    /// </summary>
    IEnumerator Sequencer9Beat15()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step15)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat16");
        SEQUENCERSeq9(Seq9Led16);
    }

    /// <summary>
    /// Step 16 beat; the chain continues past 16 to the full 30 steps.
    /// </summary>
    IEnumerator Sequencer9Beat16()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step16)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat17");
        SEQUENCERSeq9(Seq9Led17);
    }

    /// <summary>
    /// Step 17 beat.
    /// </summary>
    IEnumerator Sequencer9Beat17()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step17)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat18");
        SEQUENCERSeq9(Seq9Led18);
    }

    /// <summary>
    /// Step 18 beat.
    /// </summary>
    IEnumerator Sequencer9Beat18()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step18)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat19");
        SEQUENCERSeq9(Seq9Led19);
    }

    /// <summary>
    /// Step 19 beat.
    /// </summary>
    IEnumerator Sequencer9Beat19()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step19)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat20");
        SEQUENCERSeq9(Seq9Led20);
    }

    /// <summary>
    /// Step 20 beat.
    /// </summary>
    IEnumerator Sequencer9Beat20()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step20)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat21");
        SEQUENCERSeq9(Seq9Led21);
    }

    /// <summary>
    /// Step 21 beat.
    /// </summary>
    IEnumerator Sequencer9Beat21()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step21)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat22");
        SEQUENCERSeq9(Seq9Led22);
    }

    /// <summary>
    /// Step 22 beat.
    /// </summary>
    IEnumerator Sequencer9Beat22()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step22)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat23");
        SEQUENCERSeq9(Seq9Led23);
    }

    /// <summary>
    /// Step 23 beat.
    /// </summary>
    IEnumerator Sequencer9Beat23()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step23)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat24");
        SEQUENCERSeq9(Seq9Led24);
    }

    /// <summary>
    /// Step 24 beat.
    /// </summary>
    IEnumerator Sequencer9Beat24()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step24)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat25");
        SEQUENCERSeq9(Seq9Led25);
    }

    /// <summary>
    /// Step 25 beat.
    /// </summary>
    IEnumerator Sequencer9Beat25()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step25)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat26");
        SEQUENCERSeq9(Seq9Led26);
    }

    /// <summary>
    /// Step 26 beat.
    /// </summary>
    IEnumerator Sequencer9Beat26()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step26)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat27");
        SEQUENCERSeq9(Seq9Led27);
    }

    /// <summary>
    /// Step 27 beat.
    /// </summary>
    IEnumerator Sequencer9Beat27()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step27)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat28");
        SEQUENCERSeq9(Seq9Led28);
    }

    /// <summary>
    /// Step 28 beat.
    /// </summary>
    IEnumerator Sequencer9Beat28()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step28)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat29");
        SEQUENCERSeq9(Seq9Led29);
    }

    /// <summary>
    /// Step 29 beat.
    /// </summary>
    IEnumerator Sequencer9Beat29()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step29)
        {
            Button9Effect();
        }

        StartCoroutine("Sequencer9Beat30");
        SEQUENCERSeq9(Seq9Led30);
    }

    /// <summary>
    /// Last link: plays step 30, then wraps to beat 1 so the loop runs until it is stopped. LED 1
    /// is scheduled here because on later passes nothing else lights it; it turns green at 31·T,
    /// when step 1 sounds again.
    /// </summary>
    IEnumerator Sequencer9Beat30()
    {
        yield return new WaitForSeconds(Seq9BeatTime);

        if (Seq9Step30)
        {
            Button9Effect();
        }

        SEQUENCERSeq9(Seq9Led1);
        StartCoroutine("Sequencer9Beat1");
    }

    /// <summary>
    /// Sounds the track once and flashes its mixer pad. AudioSource.Play restarts the clip from the
    /// start, so a clip longer than one step is cut off by the next active step.
    /// </summary>
    void Button9Effect()
    {
        AudioSource9.Play();
        // The pad shows its pressed sprite; ButtonDefaultSprite is handed Pad9 to put its default
        // sprite back.
        Pad9.image.sprite = Pad9.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad9));
    }

    /// <summary>
    /// Returns every control and effect on this track to its default and switches every effect off.
    /// Setting a Slider's value raises onValueChanged only when the value actually changes, so the
    /// component and label are also set directly after each slider to keep all three in step
    /// whether or not the listener fired.
    /// </summary>
    public void ResetSequencer9FX()
    {
        Seq9AudioVolume.value = 100;
        // Volume sliders run on a 0 to 100 scale, so 100 becomes a full volume of 1.0.
        AudioSource9.volume = (Seq9AudioVolume.value / 100);
        Seq9AudioVolumeTv.text = "100";

        Seq9Pitch.value = 1.0f;
        AudioSource9.pitch = (Seq9Pitch.value);
        Seq9PitchTv.text = "1.0";

        Seq9StereoPan.value = 0.0f;
        AudioSource9.panStereo = (Seq9StereoPan.value);
        Seq9StereoPanTv.text = "0.0";

        // The cutoff slider is on a scale one tenth of the filter's, so 500 on the slider matches
        // the 5000 written to the filter, the same times-ten scaling the slider listener uses.
        Seq9LPCutOff.value = 500f;
        AudioSource9LowPass.cutoffFrequency = 5000f;
        Seq9LPCutOffTv.text = "500";

        Seq9LPResonance.value = 1f;
        AudioSource9LowPass.lowpassResonanceQ = 1f;
        Seq9LPResonanceTv.text = "1.0";

        // Switched off after the values are set, so the filter keeps these defaults but is
        // bypassed until its on button is pressed.
        Seq9LowPassOFF();

        // High-pass defaults use the same 500 to 5000 scaling as the low-pass cutoff above.
        Seq9HPCutOff.value = 500f;
        AudioSource9HighPass.cutoffFrequency = 5000f;
        Seq9HPCutOffTv.text = "500";

        Seq9HPResonance.value = 1f;
        AudioSource9HighPass.highpassResonanceQ = 1f;
        Seq9HPResonanceTv.text = "1.0";

        Seq9HighPassOFF();

        // The echo delay slider is written to the filter unscaled, unlike the cutoff sliders.
        Seq9EchoDelay.value = 500f;
        AudioSource9Echo.delay = 500f;
        Seq9EchoDelayTv.text = "500";

        // Decay and wet mix at 0 with dry mix at 1 leave only the unprocessed signal, even if the
        // echo is enabled later.
        Seq9DecayRatio.value = 0f;
        AudioSource9Echo.decayRatio = 0f;
        Seq9DecayRatioTv.text = "0.0";

        Seq9WetMix.value = 0f;
        AudioSource9Echo.wetMix = 0f;
        Seq9WetMixTv.text = "0.0";

        Seq9DryMix.value = 1f;
        AudioSource9Echo.dryMix = 1f;
        Seq9DryMixTv.text = "1.0";

        Seq9EchoOFF();

        // Distortion level resets to the middle value 0.5 and is then switched off.
        Seq9DistLevel.value = 0.5f;
        AudioSource9Distortion.distortionLevel = 0.5f;
        Seq9DistLevelTv.text = "0.5";

        Seq9DistortionOFF();

        // Chorus defaults: dry and the three wet taps at 0.5, delay 40, rate 0.8, depth 0.03, each
        // copied from its slider into the filter.
        Seq9ChorusDryMix.value = 0.5f;
        AudioSource9Chorus.dryMix = (Seq9ChorusDryMix.value);
        Seq9ChorusDryMixTv.text = "0.5";

        Seq9ChorusWetMix1.value = 0.5f;
        AudioSource9Chorus.wetMix1 = (Seq9ChorusWetMix1.value);
        Seq9ChorusWetMix1Tv.text = "0.5";

        Seq9ChorusWetMix2.value = 0.5f;
        AudioSource9Chorus.wetMix2 = (Seq9ChorusWetMix2.value);
        Seq9ChorusWetMix2Tv.text = "0.5";

        Seq9ChorusWetMix3.value = 0.5f;
        AudioSource9Chorus.wetMix3 = (Seq9ChorusWetMix3.value);
        Seq9ChorusWetMix3Tv.text = "0.5";

        Seq9ChorusDelay.value = 40f;
        AudioSource9Chorus.delay = (Seq9ChorusDelay.value);
        Seq9ChorusDelayTv.text = "40";

        Seq9ChorusRate.value = 0.8f;
        AudioSource9Chorus.rate = (Seq9ChorusRate.value);
        Seq9ChorusRateTv.text = "0.8";

        Seq9ChorusDepth.value = 0.03f;
        AudioSource9Chorus.depth = (Seq9ChorusDepth.value);
        Seq9ChorusDepthTv.text = "0.03";

        Seq9ChorusOFF();

        // Reverb is turned off last, releasing both preset buttons.
        Seq9ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers the tempo by 10 BPM. The check is done before subtracting, so the lowest reachable
    /// value is 10: from 20 it drops to 10, and at 10 the test 10 &gt;= 20 fails and nothing
    /// changes. The new step length applies from the next wait in the beat chain.
    /// </summary>
    public void BPMminesSeq9()
    {
        if (BPMSeq9 >= 20)
        {
            BPMSeq9 = BPMSeq9 - 10;
            BpmSeq9Tv.text = BPMSeq9.ToString();
            // BPMSeq9 holds a floating-point value, so this divides in floating point: 60 / BPM
            // gives seconds per beat and dividing by 4 gives four steps per beat. Example: 130 BPM
            // gives 60 / 130 / 4 ≈ 0.115 s per step.
            Seq9BeatTime = 60 / BPMSeq9 / 4;
        }
    }

    /// <summary>
    /// Raises the tempo by 10 BPM up to 240: from 230 it rises to 240, and at 240 the test 240 &lt;
    /// 240 fails and nothing changes.
    /// </summary>
    public void BPMplusSeq9()
    {
        if (BPMSeq9 < 240)
        {
            BPMSeq9 = BPMSeq9 + 10;
            BpmSeq9Tv.text = BPMSeq9.ToString();
            // Example: 150 BPM gives 60 / 150 / 4 = 0.1 s per step, so a 30-step loop lasts 3
            // seconds.
            Seq9BeatTime = 60 / BPMSeq9 / 4;
        }
    }

    /// <summary>
    /// Enables the low-pass filter, colours its label teal and shows the on button as pressed; the
    /// filter keeps whatever cutoff and resonance were last set.
    /// </summary>
    public void Seq9LowPassON()
    {
        AudioSource9LowPass.enabled = true;
        Seq9LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq9On);
    }

    /// <summary>
    /// Disabling the component bypasses the filter but keeps its values; the label goes back to
    /// dark grey.
    /// </summary>
    public void Seq9LowPassOFF()
    {
        AudioSource9LowPass.enabled = false;
        Seq9LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq9On);
    }

    /// <summary>
    /// High-pass on, following the same pattern as the low-pass pair.
    /// </summary>
    public void Seq9HighPassON()
    {
        AudioSource9HighPass.enabled = true;
        Seq9HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq9On);
    }

    /// <summary>
    /// High-pass off.
    /// </summary>
    public void Seq9HighPassOFF()
    {
        AudioSource9HighPass.enabled = false;
        Seq9HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq9On);
    }

    /// <summary>
    /// Echo on; with the reset defaults (wet 0, dry 1) it makes no audible change until the mix
    /// sliders are moved.
    /// </summary>
    public void Seq9EchoON()
    {
        AudioSource9Echo.enabled = true;
        Seq9EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq9On);
    }

    /// <summary>
    /// Echo off.
    /// </summary>
    public void Seq9EchoOFF()
    {
        AudioSource9Echo.enabled = false;
        Seq9EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq9On);
    }

    /// <summary>
    /// Distortion on.
    /// </summary>
    public void Seq9DistortionON()
    {
        AudioSource9Distortion.enabled = true;
        Seq9DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq9On);
    }

    /// <summary>
    /// Distortion off.
    /// </summary>
    public void Seq9DistortionOFF()
    {
        AudioSource9Distortion.enabled = false;
        Seq9DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq9On);
    }

    /// <summary>
    /// Chorus on.
    /// </summary>
    public void Seq9ChorusON()
    {
        AudioSource9Chorus.enabled = true;
        Seq9ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq9On);
    }

    /// <summary>
    /// Chorus off.
    /// </summary>
    public void Seq9ChorusOFF()
    {
        AudioSource9Chorus.enabled = false;
        Seq9ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq9On);
    }

    /// <summary>
    /// Enables the reverb zone with the Dizzy preset and shows button 1 pressed and button 2
    /// released, so at most one preset appears active.
    /// </summary>
    public void Seq9ReverbZoneSET1()
    {
        AudioSource9ReverbZone.enabled = true;
        AudioSource9ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq9Set1);
        ButtonPressed(false, ReverbSeq9Set2);
    }

    /// <summary>
    /// Same as preset 1 but with the Drugged preset and the button states swapped.
    /// </summary>
    public void Seq9ReverbZoneSET2()
    {
        AudioSource9ReverbZone.enabled = true;
        AudioSource9ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq9Set2);
        ButtonPressed(false, ReverbSeq9Set1);
    }

    /// <summary>
    /// Releases both preset buttons and disables the zone; the preset last chosen stays stored on
    /// the component.
    /// </summary>
    public void Seq9ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq9Set1);
        ButtonPressed(false, ReverbSeq9Set2);
        AudioSource9ReverbZone.enabled = false;
    }

    /// <summary>
    /// Connects each effect slider to its filter property and label. Each listener ignores the
    /// value passed in and reads the slider directly, which holds the same number. AddListener
    /// appends, so this must run once; a second call would run every update twice, with the same
    /// result but double the work.
    /// </summary>
    private void SliderListenersSeq9()
    {
        Seq9AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq9AudioVolume.value;
            // The volume slider runs from 0 to 100 and AudioSource volume from 0 to 1. Example: 75
            // gives 0.75, and the label shows the whole number 75.
            AudioSource9.volume = volumeValue / 100;
            Seq9AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq9Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq9Pitch.value;
            AudioSource9.pitch = pitchValue;
            // Pitch goes to the source unchanged; the label rounds to one decimal, so 1.25 shows
            // as "1.3" or "1.2" depending on the midpoint rounding of ToString.
            Seq9PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq9StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq9StereoPan.value;
            AudioSource9.panStereo = stereoPanValue;
            Seq9StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq9LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The cast applies to the slider value before the multiplication, so the fraction is
            // dropped first. Example: 523.7 becomes 523, the filter gets 5230, and the label shows
            // 5230 / 10 = 523.
            var lpcutoffValue = (int) Seq9LPCutOff.value * 10;
            AudioSource9LowPass.cutoffFrequency = lpcutoffValue;
            Seq9LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq9LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq9LPResonance.value;
            AudioSource9LowPass.lowpassResonanceQ = lpresValue;
            Seq9LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq9HPCutOff.onValueChanged.AddListener((value) =>
        {
            // Same truncate-then-times-ten scaling as the low-pass cutoff.
            var hpcutoffValue = (int) Seq9HPCutOff.value * 10;
            AudioSource9HighPass.cutoffFrequency = hpcutoffValue;
            Seq9HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq9HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq9HPResonance.value;
            AudioSource9HighPass.highpassResonanceQ = hpresValue;
            Seq9HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq9EchoDelay.onValueChanged.AddListener((value) =>
        {
            // The delay is truncated to a whole number before it reaches the filter and the label.
            // Example: 312.9 becomes 312.
            var echoDelayValue = (int) Seq9EchoDelay.value;
            AudioSource9Echo.delay = echoDelayValue;
            Seq9EchoDelayTv.text = echoDelayValue.ToString();
        });
        Seq9DecayRatio.onValueChanged.AddListener((value) =>
        {
            // Decay, wet and dry mix are passed through unchanged and shown with two decimals.
            var decayValue = Seq9DecayRatio.value;
            AudioSource9Echo.decayRatio = decayValue;
            Seq9DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq9WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq9WetMix.value;
            AudioSource9Echo.wetMix = wetMixValue;
            Seq9WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq9DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq9DryMix.value;
            AudioSource9Echo.dryMix = dryMixValue;
            Seq9DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq9DistLevel.onValueChanged.AddListener((value) =>
        {
            // Distortion level is passed through unchanged.
            var distLevelValue = Seq9DistLevel.value;
            AudioSource9Distortion.distortionLevel = distLevelValue;
            Seq9DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq9ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            // The chorus dry mix and its three wet taps are each written to their own chorus
            // property.
            var cdrymixValue = Seq9ChorusDryMix.value;
            AudioSource9Chorus.dryMix = cdrymixValue;
            Seq9ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq9ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq9ChorusWetMix1.value;
            AudioSource9Chorus.wetMix1 = cwet1Value;
            Seq9ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq9ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq9ChorusWetMix2.value;
            AudioSource9Chorus.wetMix2 = cwet2Value;
            Seq9ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq9ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq9ChorusWetMix3.value;
            AudioSource9Chorus.wetMix3 = cwet3Value;
            Seq9ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq9ChorusDelay.onValueChanged.AddListener((value) =>
        {
            // Chorus delay, rate and depth are passed through unchanged; delay and rate show one
            // decimal and depth shows two, since its default is 0.03.
            var cDelayValue = Seq9ChorusDelay.value;
            AudioSource9Chorus.delay = cDelayValue;
            Seq9ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq9ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq9ChorusRate.value;
            AudioSource9Chorus.rate = cRateValue;
            Seq9ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq9ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq9ChorusDepth.value;
            AudioSource9Chorus.depth = cDepthValue;
            Seq9ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    /// <summary>
    /// Sets the animator bool that opens the panel; the transition itself is defined in the
    /// Animator.
    /// </summary>
    public void Seq9Open()
    {
        Sequencer9Animator.SetBool("Seq9Open", true);
    }

    /// <summary>
    /// Runs CheckSequencer9 before the close animation starts, then hands control back to the mixer
    /// view through MixerButtonFunction.
    /// </summary>
    public void Seq9Close()
    {
        CheckSequencer9();
        Sequencer9Animator.SetBool("Seq9Open", false);
        MixerButtonFunction();
    }

    /// <summary>
    /// Switches every step off and clears this track's pause state, but leaves the beat coroutines
    /// running, so the loop keeps its timing with nothing audible until a step is switched on
    /// again. Effect settings and tempo are not touched.
    /// </summary>
    public void Seq9Clear()
    {
        Pause9 = false;
        // Index 9 ties this track to the tenth entry of the shared Pauseicons array, which must
        // therefore hold at least ten images.
        Pauseicons[9].enabled = false;
        // Setting the counter to 0 and then erasing drives it to -1, which trips the clamp in
        // Seq9iconEraser: the icon is hidden and the counter goes back to 0 whatever its previous
        // value.
        Seq9icon = 0;
        Seq9iconEraser();
        // Each flag is cleared before its button is refreshed so ButtonPressed receives false for
        // all 30 steps.
        Seq9Step1 = false;
        ButtonPressed(Seq9Step1, Seq9Button1);
        Seq9Step2 = false;
        ButtonPressed(Seq9Step2, Seq9Button2);
        Seq9Step3 = false;
        ButtonPressed(Seq9Step3, Seq9Button3);
        Seq9Step4 = false;
        ButtonPressed(Seq9Step4, Seq9Button4);
        Seq9Step5 = false;
        ButtonPressed(Seq9Step5, Seq9Button5);
        Seq9Step6 = false;
        ButtonPressed(Seq9Step6, Seq9Button6);
        Seq9Step7 = false;
        ButtonPressed(Seq9Step7, Seq9Button7);
        Seq9Step8 = false;
        ButtonPressed(Seq9Step8, Seq9Button8);
        Seq9Step9 = false;
        ButtonPressed(Seq9Step9, Seq9Button9);
        Seq9Step10 = false;
        ButtonPressed(Seq9Step10, Seq9Button10);
        Seq9Step11 = false;
        ButtonPressed(Seq9Step11, Seq9Button11);
        Seq9Step12 = false;
        ButtonPressed(Seq9Step12, Seq9Button12);
        Seq9Step13 = false;
        ButtonPressed(Seq9Step13, Seq9Button13);
        Seq9Step14 = false;
        ButtonPressed(Seq9Step14, Seq9Button14);
        Seq9Step15 = false;
        ButtonPressed(Seq9Step15, Seq9Button15);
        Seq9Step16 = false;
        ButtonPressed(Seq9Step16, Seq9Button16);
        Seq9Step17 = false;
        ButtonPressed(Seq9Step17, Seq9Button17);
        Seq9Step18 = false;
        ButtonPressed(Seq9Step18, Seq9Button18);
        Seq9Step19 = false;
        ButtonPressed(Seq9Step19, Seq9Button19);
        Seq9Step20 = false;
        ButtonPressed(Seq9Step20, Seq9Button20);
        Seq9Step21 = false;
        ButtonPressed(Seq9Step21, Seq9Button21);
        Seq9Step22 = false;
        ButtonPressed(Seq9Step22, Seq9Button22);
        Seq9Step23 = false;
        ButtonPressed(Seq9Step23, Seq9Button23);
        Seq9Step24 = false;
        ButtonPressed(Seq9Step24, Seq9Button24);
        Seq9Step25 = false;
        ButtonPressed(Seq9Step25, Seq9Button25);
        Seq9Step26 = false;
        ButtonPressed(Seq9Step26, Seq9Button26);
        Seq9Step27 = false;
        ButtonPressed(Seq9Step27, Seq9Button27);
        Seq9Step28 = false;
        ButtonPressed(Seq9Step28, Seq9Button28);
        Seq9Step29 = false;
        ButtonPressed(Seq9Step29, Seq9Button29);
        Seq9Step30 = false;
        ButtonPressed(Seq9Step30, Seq9Button30);
    }

    /// <summary>
    /// Sets the starting tempo of 140 BPM and its step length: 60 / 140 / 4 ≈ 0.107 s. BPMminesSeq9
    /// and BPMplusSeq9 then move it in steps of 10 from here.
    /// </summary>
    private void BPMDegerleriniAyarla9()
    {
        BPMSeq9 = 140F;
        Seq9BeatTime = (60 / BPMSeq9) / 4;
    }

    /// <summary>
    /// Schedules an LED to turn green one step from now and blue one step after that; each beat
    /// coroutine calls this for the step that follows it.
    /// </summary>
    private void SEQUENCERSeq9(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq9(CurrentImage, Seq9BeatTime));
    }

    /// <summary>
    /// Waits the step length given at scheduling time, then lights the LED green and starts the
    /// timer that turns it blue again.
    /// </summary>
    IEnumerator GreenLedSeq9(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        // The blue timer reads the current Seq9BeatTime rather than the value passed in, so a
        // tempo change made during the wait also changes how long the LED stays green.
        StartCoroutine(BlueLedSeq9(CurrentImage1, Seq9BeatTime));
    }

    /// <summary>
    /// Ends the LED's lit period by restoring the blue sprite once the wait is over.
    /// </summary>
    IEnumerator BlueLedSeq9(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
}
