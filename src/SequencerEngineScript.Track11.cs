/*
 * Runs the eleventh track of the step sequencer held in the partial SequencerEngineScript.
 * installSequencer11 finds this track's AudioSource, its effect filters and every UI control by
 * scene object name, then registers the click handlers. The thirty step buttons flip the
 * Seq11StepN flags and keep a count of set steps that shows or hides Seq11iconimage. Playback is a
 * ring of thirty coroutines, Sequencer11Beat1 to Sequencer11Beat30. Each one waits Seq11BeatTime,
 * plays AudioSource11 if its step is set and starts the next beat, and Beat30 starts Beat1 again,
 * while LED coroutines light each step green and then blue on the same timing. The other methods
 * set the tempo, switch each filter on or off, reset all effect parameters and map slider values
 * onto the filters.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Fills every field that the rest of this file dereferences, so it must run before any other
    /// method here. GameObject.Find returns only active objects and gives null for a missing name.
    /// GetComponent on that null throws a NullReferenceException, and the rest of the installation
    /// is skipped.
    /// </summary>
    void installSequencer11()
    {
        AudioSource11 = GameObject.Find("AudioSource11").GetComponent<AudioSource>();
        // GetComponentInChildren checks the AudioSource's own GameObject first and then its
        // children, so each filter can sit on the same object or on one below it.
        AudioSource11Echo = AudioSource11.GetComponentInChildren<AudioEchoFilter>();
        AudioSource11LowPass = AudioSource11.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource11HighPass = AudioSource11.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource11Distortion = AudioSource11.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource11Chorus = AudioSource11.GetComponentInChildren<AudioChorusFilter>();
        AudioSource11ReverbZone = AudioSource11.GetComponentInChildren<AudioReverbZone>();
        // The step buttons are found by their exact scene names, Seq11Button1 to Seq11Button30.
        // Renaming a scene object breaks its lookup.
        Seq11Button1 = GameObject.Find("Seq11Button1").GetComponent<Button>();
        Seq11Button2 = GameObject.Find("Seq11Button2").GetComponent<Button>();
        Seq11Button3 = GameObject.Find("Seq11Button3").GetComponent<Button>();
        Seq11Button4 = GameObject.Find("Seq11Button4").GetComponent<Button>();
        Seq11Button5 = GameObject.Find("Seq11Button5").GetComponent<Button>();
        Seq11Button6 = GameObject.Find("Seq11Button6").GetComponent<Button>();
        Seq11Button7 = GameObject.Find("Seq11Button7").GetComponent<Button>();
        Seq11Button8 = GameObject.Find("Seq11Button8").GetComponent<Button>();
        Seq11Button9 = GameObject.Find("Seq11Button9").GetComponent<Button>();
        Seq11Button10 = GameObject.Find("Seq11Button10").GetComponent<Button>();
        Seq11Button11 = GameObject.Find("Seq11Button11").GetComponent<Button>();
        Seq11Button12 = GameObject.Find("Seq11Button12").GetComponent<Button>();
        Seq11Button13 = GameObject.Find("Seq11Button13").GetComponent<Button>();
        Seq11Button14 = GameObject.Find("Seq11Button14").GetComponent<Button>();
        Seq11Button15 = GameObject.Find("Seq11Button15").GetComponent<Button>();
        Seq11Button16 = GameObject.Find("Seq11Button16").GetComponent<Button>();

        Seq11Button17 = GameObject.Find("Seq11Button17").GetComponent<Button>();
        Seq11Button18 = GameObject.Find("Seq11Button18").GetComponent<Button>();
        Seq11Button19 = GameObject.Find("Seq11Button19").GetComponent<Button>();
        Seq11Button20 = GameObject.Find("Seq11Button20").GetComponent<Button>();
        Seq11Button21 = GameObject.Find("Seq11Button21").GetComponent<Button>();
        Seq11Button22 = GameObject.Find("Seq11Button22").GetComponent<Button>();
        Seq11Button23 = GameObject.Find("Seq11Button23").GetComponent<Button>();
        Seq11Button24 = GameObject.Find("Seq11Button24").GetComponent<Button>();
        Seq11Button25 = GameObject.Find("Seq11Button25").GetComponent<Button>();
        Seq11Button26 = GameObject.Find("Seq11Button26").GetComponent<Button>();
        Seq11Button27 = GameObject.Find("Seq11Button27").GetComponent<Button>();
        Seq11Button28 = GameObject.Find("Seq11Button28").GetComponent<Button>();
        Seq11Button29 = GameObject.Find("Seq11Button29").GetComponent<Button>();
        Seq11Button30 = GameObject.Find("Seq11Button30").GetComponent<Button>();

        // These two buttons are wired to BPMminesSeq11 and BPMplusSeq11 in Seq11ButtonListeners,
        // so they lower and raise this track's tempo.
        Seq11MinesButton = GameObject.Find("Seq11MinesButton").GetComponent<Button>();
        Seq11PlusButton = GameObject.Find("Seq11PlusButton").GetComponent<Button>();

        Seq11ClearButton = GameObject.Find("Seq11ClearButton").GetComponent<Button>();
        Seq11BackButton = GameObject.Find("Seq11BackButton").GetComponent<Button>();

        // The reset button, the two reverb preset buttons and the Off button of each effect. Each
        // effect's On button is found further down, next to that effect's sliders and label.
        ResetSeq11 = GameObject.Find("ResetSeq11").GetComponent<Button>();
        Reverb1Seq11 = GameObject.Find("Reverb1Seq11").GetComponent<Button>();
        Reverb2Seq11 = GameObject.Find("Reverb2Seq11").GetComponent<Button>();
        ReverbSeq11Off = GameObject.Find("ReverbSeq11Off").GetComponent<Button>();
        LowPassSeq11Off = GameObject.Find("LowPassSeq11Off").GetComponent<Button>();
        HighPassSeq11Off = GameObject.Find("HighPassSeq11Off").GetComponent<Button>();
        EchoSeq11Off = GameObject.Find("EchoSeq11Off").GetComponent<Button>();
        DistortionSeq11Off = GameObject.Find("DistortionSeq11Off").GetComponent<Button>();
        ChorusSeq11Off = GameObject.Find("ChorusSeq11Off").GetComponent<Button>();

        // Must come after the button lookups, because each LED is read from its button.
        // GetComponentsInChildren includes the button's own Image at index 0, so [1] is the first
        // Image found below it in hierarchy order. Reordering the children changes which image
        // becomes the LED, and a button with no child Image throws here.
        Seq11Led1 = Seq11Button1.GetComponentsInChildren<Image>()[1];
        Seq11Led2 = Seq11Button2.GetComponentsInChildren<Image>()[1];
        Seq11Led3 = Seq11Button3.GetComponentsInChildren<Image>()[1];
        Seq11Led4 = Seq11Button4.GetComponentsInChildren<Image>()[1];
        Seq11Led5 = Seq11Button5.GetComponentsInChildren<Image>()[1];
        Seq11Led6 = Seq11Button6.GetComponentsInChildren<Image>()[1];
        Seq11Led7 = Seq11Button7.GetComponentsInChildren<Image>()[1];
        Seq11Led8 = Seq11Button8.GetComponentsInChildren<Image>()[1];
        Seq11Led9 = Seq11Button9.GetComponentsInChildren<Image>()[1];
        Seq11Led10 = Seq11Button10.GetComponentsInChildren<Image>()[1];
        Seq11Led11 = Seq11Button11.GetComponentsInChildren<Image>()[1];
        Seq11Led12 = Seq11Button12.GetComponentsInChildren<Image>()[1];
        Seq11Led13 = Seq11Button13.GetComponentsInChildren<Image>()[1];
        Seq11Led14 = Seq11Button14.GetComponentsInChildren<Image>()[1];
        Seq11Led15 = Seq11Button15.GetComponentsInChildren<Image>()[1];
        Seq11Led16 = Seq11Button16.GetComponentsInChildren<Image>()[1];

        Seq11Led17 = Seq11Button17.GetComponentsInChildren<Image>()[1];
        Seq11Led18 = Seq11Button18.GetComponentsInChildren<Image>()[1];
        Seq11Led19 = Seq11Button19.GetComponentsInChildren<Image>()[1];
        Seq11Led20 = Seq11Button20.GetComponentsInChildren<Image>()[1];
        Seq11Led21 = Seq11Button21.GetComponentsInChildren<Image>()[1];
        Seq11Led22 = Seq11Button22.GetComponentsInChildren<Image>()[1];
        Seq11Led23 = Seq11Button23.GetComponentsInChildren<Image>()[1];
        Seq11Led24 = Seq11Button24.GetComponentsInChildren<Image>()[1];
        Seq11Led25 = Seq11Button25.GetComponentsInChildren<Image>()[1];
        Seq11Led26 = Seq11Button26.GetComponentsInChildren<Image>()[1];
        Seq11Led27 = Seq11Button27.GetComponentsInChildren<Image>()[1];
        Seq11Led28 = Seq11Button28.GetComponentsInChildren<Image>()[1];
        Seq11Led29 = Seq11Button29.GetComponentsInChildren<Image>()[1];
        Seq11Led30 = Seq11Button30.GetComponentsInChildren<Image>()[1];

        // The slider ranges are set in the scene. SliderListenersSeq11 defines how each slider
        // value is mapped onto the audio source or filter and its Tv label.
        BpmSeq11Tv = GameObject.Find("BpmSeq11Tv").GetComponent<Text>();
        Seq11AudioVolume = GameObject.Find("Seq11AudioVolume").GetComponent<Slider>();
        Seq11AudioVolumeTv = GameObject.Find("Seq11AudioVolumeTv").GetComponent<Text>();
        Seq11Pitch = GameObject.Find("Seq11Pitch").GetComponent<Slider>();
        Seq11PitchTv = GameObject.Find("Seq11PitchTv").GetComponent<Text>();
        Seq11StereoPan = GameObject.Find("Seq11StereoPan").GetComponent<Slider>();
        Seq11StereoPanTv = GameObject.Find("Seq11StereoPanTv").GetComponent<Text>();

        // The low-pass cutoff slider holds one tenth of the frequency in hertz. Its listener
        // multiplies by 10.
        Seq11LPCutOff = GameObject.Find("Seq11LPCutOff").GetComponent<Slider>();
        Seq11LPCutOffTv = GameObject.Find("Seq11LPCutOffTv").GetComponent<Text>();
        Seq11LPResonance = GameObject.Find("Seq11LPResonance").GetComponent<Slider>();
        Seq11LPResonanceTv = GameObject.Find("Seq11LPResonanceTv").GetComponent<Text>();
        Seq11LPButtonOnTv = GameObject.Find("Seq11LPButtonOnTv").GetComponent<Text>();
        LowPassSeq11On = GameObject.Find("LowPassSeq11On").GetComponent<Button>();

        Seq11HPCutOff = GameObject.Find("Seq11HPCutOff").GetComponent<Slider>();
        Seq11HPCutOffTv = GameObject.Find("Seq11HPCutOffTv").GetComponent<Text>();
        Seq11HPResonance = GameObject.Find("Seq11HPResonance").GetComponent<Slider>();
        Seq11HPResonanceTv = GameObject.Find("Seq11HPResonanceTv").GetComponent<Text>();
        Seq11HPButtonOnTv = GameObject.Find("Seq11HPButtonOnTv").GetComponent<Text>();
        HighPassSeq11On = GameObject.Find("HighPassSeq11On").GetComponent<Button>();

        Seq11EchoDelay = GameObject.Find("Seq11EchoDelay").GetComponent<Slider>();
        Seq11EchoDelayTv = GameObject.Find("Seq11EchoDelayTv").GetComponent<Text>();
        Seq11DecayRatio = GameObject.Find("Seq11DecayRatio").GetComponent<Slider>();
        Seq11DecayRatioTv = GameObject.Find("Seq11DecayRatioTv").GetComponent<Text>();
        Seq11WetMix = GameObject.Find("Seq11WetMix").GetComponent<Slider>();
        Seq11WetMixTv = GameObject.Find("Seq11WetMixTv").GetComponent<Text>();
        Seq11DryMix = GameObject.Find("Seq11DryMix").GetComponent<Slider>();
        Seq11DryMixTv = GameObject.Find("Seq11DryMixTv").GetComponent<Text>();
        Seq11EchoButtonOnTv = GameObject.Find("Seq11EchoButtonOnTv").GetComponent<Text>();
        EchoSeq11On = GameObject.Find("EchoSeq11On").GetComponent<Button>();

        Seq11DistLevel = GameObject.Find("Seq11DistLevel").GetComponent<Slider>();
        Seq11DistLevelTv = GameObject.Find("Seq11DistLevelTv").GetComponent<Text>();
        Seq11DistButtonOnTv = GameObject.Find("Seq11DistButtonOnTv").GetComponent<Text>();
        DistortionSeq11On = GameObject.Find("DistortionSeq11On").GetComponent<Button>();
        Seq11ChorusDryMix = GameObject.Find("Seq11ChorusDryMix").GetComponent<Slider>();
        Seq11ChorusDryMixTv = GameObject.Find("Seq11ChorusDryMixTv").GetComponent<Text>();
        Seq11ChorusWetMix1 = GameObject.Find("Seq11ChorusWetMix1").GetComponent<Slider>();
        Seq11ChorusWetMix1Tv = GameObject.Find("Seq11ChorusWetMix1Tv").GetComponent<Text>();
        Seq11ChorusWetMix2 = GameObject.Find("Seq11ChorusWetMix2").GetComponent<Slider>();
        Seq11ChorusWetMix2Tv = GameObject.Find("Seq11ChorusWetMix2Tv").GetComponent<Text>();
        Seq11ChorusWetMix3 = GameObject.Find("Seq11ChorusWetMix3").GetComponent<Slider>();
        Seq11ChorusWetMix3Tv = GameObject.Find("Seq11ChorusWetMix3Tv").GetComponent<Text>();
        Seq11ChorusDelay = GameObject.Find("Seq11ChorusDelay").GetComponent<Slider>();
        Seq11ChorusDelayTv = GameObject.Find("Seq11ChorusDelayTv").GetComponent<Text>();
        Seq11ChorusRate = GameObject.Find("Seq11ChorusRate").GetComponent<Slider>();
        Seq11ChorusRateTv = GameObject.Find("Seq11ChorusRateTv").GetComponent<Text>();
        Seq11ChorusDepth = GameObject.Find("Seq11ChorusDepth").GetComponent<Slider>();
        Seq11ChorusDepthTv = GameObject.Find("Seq11ChorusDepthTv").GetComponent<Text>();
        ChorusSeq11On = GameObject.Find("ChorusSeq11On").GetComponent<Button>();
        Seq11ChorusButtonOnTv = GameObject.Find("Seq11ChorusButtonOnTv").GetComponent<Text>();

        // These use the same names as Reverb1Seq11 and Reverb2Seq11, so they hold the same Button
        // components. The reverb methods show pressed state through these fields, while the click
        // listeners are registered on the other pair.
        ReverbSeq11Set1 = GameObject.Find("Reverb1Seq11").GetComponent<Button>();
        ReverbSeq11Set2 = GameObject.Find("Reverb2Seq11").GetComponent<Button>();

        // Seq11Open and Seq11Close switch the "Seq11Open" bool on this Animator.
        Sequencer11Animator = GameObject.Find("Sequencer11Panel").GetComponent<Animator>();

        // Runs last because it dereferences the buttons found above. If installSequencer11 runs
        // twice, UnityEvent keeps both sets of listeners. A step click would then toggle twice and
        // leave the step unchanged.
        Seq11ButtonListeners();
    }

    /// <summary>
    /// Each lambda only forwards to a public method, so the same actions can be called from code
    /// without a click.
    /// </summary>
    void Seq11ButtonListeners()
    {
        Seq11Button1.onClick.AddListener(() => { ButtonSeq11Bool1(); });
        Seq11Button2.onClick.AddListener(() => { ButtonSeq11Bool2(); });
        Seq11Button3.onClick.AddListener(() => { ButtonSeq11Bool3(); });
        Seq11Button4.onClick.AddListener(() => { ButtonSeq11Bool4(); });
        Seq11Button5.onClick.AddListener(() => { ButtonSeq11Bool5(); });
        Seq11Button6.onClick.AddListener(() => { ButtonSeq11Bool6(); });
        Seq11Button7.onClick.AddListener(() => { ButtonSeq11Bool7(); });
        Seq11Button8.onClick.AddListener(() => { ButtonSeq11Bool8(); });
        Seq11Button9.onClick.AddListener(() => { ButtonSeq11Bool9(); });
        Seq11Button10.onClick.AddListener(() => { ButtonSeq11Bool10(); });
        Seq11Button11.onClick.AddListener(() => { ButtonSeq11Bool11(); });
        Seq11Button12.onClick.AddListener(() => { ButtonSeq11Bool12(); });
        Seq11Button13.onClick.AddListener(() => { ButtonSeq11Bool13(); });
        Seq11Button14.onClick.AddListener(() => { ButtonSeq11Bool14(); });
        Seq11Button15.onClick.AddListener(() => { ButtonSeq11Bool15(); });
        Seq11Button16.onClick.AddListener(() => { ButtonSeq11Bool16(); });

        Seq11Button17.onClick.AddListener(() => { ButtonSeq11Bool17(); });
        Seq11Button18.onClick.AddListener(() => { ButtonSeq11Bool18(); });
        Seq11Button19.onClick.AddListener(() => { ButtonSeq11Bool19(); });
        Seq11Button20.onClick.AddListener(() => { ButtonSeq11Bool20(); });
        Seq11Button21.onClick.AddListener(() => { ButtonSeq11Bool21(); });
        Seq11Button22.onClick.AddListener(() => { ButtonSeq11Bool22(); });
        Seq11Button23.onClick.AddListener(() => { ButtonSeq11Bool23(); });
        Seq11Button24.onClick.AddListener(() => { ButtonSeq11Bool24(); });
        Seq11Button25.onClick.AddListener(() => { ButtonSeq11Bool25(); });
        Seq11Button26.onClick.AddListener(() => { ButtonSeq11Bool26(); });
        Seq11Button27.onClick.AddListener(() => { ButtonSeq11Bool27(); });
        Seq11Button28.onClick.AddListener(() => { ButtonSeq11Bool28(); });
        Seq11Button29.onClick.AddListener(() => { ButtonSeq11Bool29(); });
        Seq11Button30.onClick.AddListener(() => { ButtonSeq11Bool30(); });

        // Tempo buttons. The limits are enforced inside the BPM methods, not here.
        Seq11MinesButton.onClick.AddListener(() => { BPMminesSeq11(); });
        Seq11PlusButton.onClick.AddListener(() => { BPMplusSeq11(); });

        // Clear wipes the pattern. Back hides the panel through Seq11Close.
        Seq11ClearButton.onClick.AddListener(() => { Seq11Clear(); });
        Seq11BackButton.onClick.AddListener(() => { Seq11Close(); });

        // The reset and reverb buttons. Only one reverb preset button appears pressed at a time,
        // because each preset method releases the other.
        ResetSeq11.onClick.AddListener(() => { ResetSequencer11FX(); });
        Reverb1Seq11.onClick.AddListener(() => { Seq11ReverbZoneSET1(); });
        Reverb2Seq11.onClick.AddListener(() => { Seq11ReverbZoneSET2(); });
        ReverbSeq11Off.onClick.AddListener(() => { Seq11ReverbZoneOFF(); });

        // Each effect has separate On and Off buttons. Their handlers set the filter's enabled
        // flag directly instead of toggling it.
        LowPassSeq11On.onClick.AddListener(() => { Seq11LowPassON(); });
        LowPassSeq11Off.onClick.AddListener(() => { Seq11LowPassOFF(); });

        HighPassSeq11On.onClick.AddListener(() => { Seq11HighPassON(); });
        HighPassSeq11Off.onClick.AddListener(() => { Seq11HighPassOFF(); });

        EchoSeq11On.onClick.AddListener(() => { Seq11EchoON(); });
        EchoSeq11Off.onClick.AddListener(() => { Seq11EchoOFF(); });
        DistortionSeq11On.onClick.AddListener(() => { Seq11DistortionON(); });
        DistortionSeq11Off.onClick.AddListener(() => { Seq11DistortionOFF(); });
        ChorusSeq11On.onClick.AddListener(() => { Seq11ChorusON(); });
        ChorusSeq11Off.onClick.AddListener(() => { Seq11ChorusOFF(); });
    }

    /// <summary>
    /// Toggles step 1. Turning a step on raises the set-step count through Seq11iconDrawer, and
    /// turning it off lowers it through Seq11iconEraser. The count matches the number of set steps
    /// only while every change goes through these toggles or Seq11Clear.
    /// </summary>
    public void ButtonSeq11Bool1()
    {
        if (Seq11Step1)
        {
            Seq11Step1 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step1 = true;
            Seq11iconDrawer();
        }

        // Receives the flag after the flip, so the button shows the new state.
        ButtonPressed(Seq11Step1, Seq11Button1);
    }

    /// <summary>
    /// Steps 2 to 30 repeat the step 1 toggle. Only the flag and the button differ.
    /// </summary>
    public void ButtonSeq11Bool2()
    {
        if (Seq11Step2)
        {
            Seq11Step2 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step2 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step2, Seq11Button2);
    }

    public void ButtonSeq11Bool3()
    {
        if (Seq11Step3)
        {
            Seq11Step3 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step3 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step3, Seq11Button3);
    }

    public void ButtonSeq11Bool4()
    {
        if (Seq11Step4)
        {
            Seq11Step4 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step4 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step4, Seq11Button4);
    }

    public void ButtonSeq11Bool5()
    {
        if (Seq11Step5)
        {
            Seq11Step5 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step5 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step5, Seq11Button5);
    }

    public void ButtonSeq11Bool6()
    {
        if (Seq11Step6)
        {
            Seq11Step6 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step6 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step6, Seq11Button6);
    }

    public void ButtonSeq11Bool7()
    {
        if (Seq11Step7)
        {
            Seq11Step7 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step7 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step7, Seq11Button7);
    }

    public void ButtonSeq11Bool8()
    {
        if (Seq11Step8)
        {
            Seq11Step8 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step8 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step8, Seq11Button8);
    }

    public void ButtonSeq11Bool9()
    {
        if (Seq11Step9)
        {
            Seq11Step9 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step9 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step9, Seq11Button9);
    }

    public void ButtonSeq11Bool10()
    {
        if (Seq11Step10)
        {
            Seq11Step10 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step10 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step10, Seq11Button10);
    }

    public void ButtonSeq11Bool11()
    {
        if (Seq11Step11)
        {
            Seq11Step11 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step11 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step11, Seq11Button11);
    }

    public void ButtonSeq11Bool12()
    {
        if (Seq11Step12)
        {
            Seq11Step12 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step12 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step12, Seq11Button12);
    }

    public void ButtonSeq11Bool13()
    {
        if (Seq11Step13)
        {
            Seq11Step13 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step13 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step13, Seq11Button13);
    }

    public void ButtonSeq11Bool14()
    {
        if (Seq11Step14)
        {
            Seq11Step14 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step14 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step14, Seq11Button14);
    }

    public void ButtonSeq11Bool15()
    {
        if (Seq11Step15)
        {
            Seq11Step15 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step15 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step15, Seq11Button15);
    }

    public void ButtonSeq11Bool16()
    {
        if (Seq11Step16)
        {
            Seq11Step16 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step16 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step16, Seq11Button16);
    }

    public void ButtonSeq11Bool17()
    {
        if (Seq11Step17)
        {
            Seq11Step17 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step17 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step17, Seq11Button17);
    }

    public void ButtonSeq11Bool18()
    {
        if (Seq11Step18)
        {
            Seq11Step18 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step18 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step18, Seq11Button18);
    }

    public void ButtonSeq11Bool19()
    {
        if (Seq11Step19)
        {
            Seq11Step19 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step19 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step19, Seq11Button19);
    }

    public void ButtonSeq11Bool20()
    {
        if (Seq11Step20)
        {
            Seq11Step20 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step20 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step20, Seq11Button20);
    }

    public void ButtonSeq11Bool21()
    {
        if (Seq11Step21)
        {
            Seq11Step21 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step21 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step21, Seq11Button21);
    }

    public void ButtonSeq11Bool22()
    {
        if (Seq11Step22)
        {
            Seq11Step22 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step22 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step22, Seq11Button22);
    }

    public void ButtonSeq11Bool23()
    {
        if (Seq11Step23)
        {
            Seq11Step23 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step23 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step23, Seq11Button23);
    }

    public void ButtonSeq11Bool24()
    {
        if (Seq11Step24)
        {
            Seq11Step24 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step24 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step24, Seq11Button24);
    }

    public void ButtonSeq11Bool25()
    {
        if (Seq11Step25)
        {
            Seq11Step25 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step25 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step25, Seq11Button25);
    }

    public void ButtonSeq11Bool26()
    {
        if (Seq11Step26)
        {
            Seq11Step26 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step26 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step26, Seq11Button26);
    }

    public void ButtonSeq11Bool27()
    {
        if (Seq11Step27)
        {
            Seq11Step27 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step27 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step27, Seq11Button27);
    }

    public void ButtonSeq11Bool28()
    {
        if (Seq11Step28)
        {
            Seq11Step28 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step28 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step28, Seq11Button28);
    }

    public void ButtonSeq11Bool29()
    {
        if (Seq11Step29)
        {
            Seq11Step29 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step29 = true;
            Seq11iconDrawer();
        }

        ButtonPressed(Seq11Step29, Seq11Button29);
    }

    public void ButtonSeq11Bool30()
    {
        if (Seq11Step30)
        {
            Seq11Step30 = false;
            Seq11iconEraser();
        }
        else
        {
            Seq11Step30 = true;
            Seq11iconDrawer();
        }

        // Sequencer11Beat30 reads this flag on the last step, before playback wraps to step 1.
        ButtonPressed(Seq11Step30, Seq11Button30);
    }

    /// <summary>
    /// Counts set steps. Example: with steps 3 and 7 on, the count is 2 and the icon is shown.
    /// Turning 3 off leaves 1 and the icon stays. Turning 7 off reaches 0 and Seq11iconEraser hides
    /// it.
    /// </summary>
    void Seq11iconDrawer()
    {
        Seq11icon = Seq11icon + 1;
        // Starting from 0 or more, the count is at least 1 after the increment, so this branch
        // runs on every call.
        if (Seq11icon > 0)
        {
            Seq11iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Lowers the count and clamps it at 0, so an extra call cannot leave it negative. Seq11Clear
    /// relies on this: it sets 0 and then calls here to hide the icon.
    /// </summary>
    void Seq11iconEraser()
    {
        Seq11icon = Seq11icon - 1;
        if (Seq11icon <= 0)
        {
            Seq11iconimage.enabled = false;
            // Without the clamp, a later Seq11iconDrawer call would reach 0 instead of 1 and leave
            // the icon hidden while a step is set.
            Seq11icon = 0;
        }
    }

    /// <summary>
    /// Starts the step ring. The beat coroutine is started by its string name, and Unity can stop a
    /// coroutine started that way only through StopCoroutine with the same name. Calling this while
    /// the ring is running starts a second, independent ring, so each set step would then play
    /// twice per cycle.
    /// </summary>
    public void StartSequencer11()
    {
        StartCoroutine("Sequencer11Beat1");
        // LED1 goes green at once, one step before step 1 sounds. In later cycles
        // Sequencer11Beat30 schedules LED1, and it turns green when step 1 plays.
        Seq11Led1.sprite = Green;
        // BlueLed is passed LED1 and the current step time, and it runs alongside the first beat's
        // wait.
        StartCoroutine(BlueLed(Seq11Led1, Seq11BeatTime));
    }

    /// <summary>
    /// Template for every beat. The flag is read only after the wait ends, so a step toggled during
    /// the wait counts for this pass. Seq11BeatTime is read again on each wait, so a tempo change
    /// applies from the next step.
    /// </summary>
    IEnumerator Sequencer11Beat1()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step1)
        {
            // Fires only for a set step. An unset step still keeps the ring going.
            Button11Effect();
        }

        // Starts the next beat whether or not this step played, which keeps the ring unbroken.
        StartCoroutine("Sequencer11Beat2");
        // LED2's green timer starts now. It waits one step time and turns green when
        // Sequencer11Beat2 fires, and a step later it turns blue. Trace with T as the step time:
        // step 2 sounds at 2T, LED2 is green from 2T and blue from 3T.
        SEQUENCERSeq11(Seq11Led2);
    }

    /// <summary>
    /// Beats 2 to 29 repeat Beat1 with their own step flag, the next beat's name and the next LED.
    /// </summary>
    IEnumerator Sequencer11Beat2()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step2)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat3");
        SEQUENCERSeq11(Seq11Led3);
    }

    IEnumerator Sequencer11Beat3()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step3)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat4");
        SEQUENCERSeq11(Seq11Led4);
    }

    IEnumerator Sequencer11Beat4()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step4)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat5");
        SEQUENCERSeq11(Seq11Led5);
    }

    IEnumerator Sequencer11Beat5()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step5)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat6");
        SEQUENCERSeq11(Seq11Led6);
    }

    IEnumerator Sequencer11Beat6()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step6)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat7");
        SEQUENCERSeq11(Seq11Led7);
    }

    IEnumerator Sequencer11Beat7()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step7)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat8");
        SEQUENCERSeq11(Seq11Led8);
    }

    IEnumerator Sequencer11Beat8()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step8)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat9");
        SEQUENCERSeq11(Seq11Led9);
    }

    IEnumerator Sequencer11Beat9()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step9)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat10");
        SEQUENCERSeq11(Seq11Led10);
    }

    IEnumerator Sequencer11Beat10()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step10)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat11");
        SEQUENCERSeq11(Seq11Led11);
    }

    IEnumerator Sequencer11Beat11()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step11)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat12");
        SEQUENCERSeq11(Seq11Led12);
    }

    IEnumerator Sequencer11Beat12()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step12)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat13");
        SEQUENCERSeq11(Seq11Led13);
    }

    IEnumerator Sequencer11Beat13()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step13)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat14");
        SEQUENCERSeq11(Seq11Led14);
    }

    IEnumerator Sequencer11Beat14()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step14)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat15");
        SEQUENCERSeq11(Seq11Led15);
    }

    IEnumerator Sequencer11Beat15()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step15)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat16");
        SEQUENCERSeq11(Seq11Led16);
    }

    IEnumerator Sequencer11Beat16()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step16)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat17");
        SEQUENCERSeq11(Seq11Led17);
    }

    IEnumerator Sequencer11Beat17()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step17)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat18");
        SEQUENCERSeq11(Seq11Led18);
    }

    IEnumerator Sequencer11Beat18()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step18)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat19");
        SEQUENCERSeq11(Seq11Led19);
    }

    IEnumerator Sequencer11Beat19()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step19)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat20");
        SEQUENCERSeq11(Seq11Led20);
    }

    IEnumerator Sequencer11Beat20()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step20)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat21");
        SEQUENCERSeq11(Seq11Led21);
    }

    IEnumerator Sequencer11Beat21()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step21)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat22");
        SEQUENCERSeq11(Seq11Led22);
    }

    IEnumerator Sequencer11Beat22()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step22)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat23");
        SEQUENCERSeq11(Seq11Led23);
    }

    IEnumerator Sequencer11Beat23()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step23)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat24");
        SEQUENCERSeq11(Seq11Led24);
    }

    IEnumerator Sequencer11Beat24()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step24)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat25");
        SEQUENCERSeq11(Seq11Led25);
    }

    IEnumerator Sequencer11Beat25()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step25)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat26");
        SEQUENCERSeq11(Seq11Led26);
    }

    IEnumerator Sequencer11Beat26()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step26)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat27");
        SEQUENCERSeq11(Seq11Led27);
    }

    IEnumerator Sequencer11Beat27()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step27)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat28");
        SEQUENCERSeq11(Seq11Led28);
    }

    IEnumerator Sequencer11Beat28()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step28)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat29");
        SEQUENCERSeq11(Seq11Led29);
    }

    IEnumerator Sequencer11Beat29()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step29)
        {
            Button11Effect();
        }

        StartCoroutine("Sequencer11Beat30");
        SEQUENCERSeq11(Seq11Led30);
    }

    /// <summary>
    /// Last step of the ring. It hands control back to Sequencer11Beat1, so playback loops every 30
    /// steps.
    /// </summary>
    IEnumerator Sequencer11Beat30()
    {
        yield return new WaitForSeconds(Seq11BeatTime);

        if (Seq11Step30)
        {
            Button11Effect();
        }

        // Both lines only start coroutines in the same frame, so swapping them does not change the
        // timing.
        SEQUENCERSeq11(Seq11Led1);
        StartCoroutine("Sequencer11Beat1");
    }

    /// <summary>
    /// Called for each set step. AudioSource.Play restarts the clip from its start if it is still
    /// sounding, so a clip longer than one step is cut off at the next set step.
    /// </summary>
    void Button11Effect()
    {
        AudioSource11.Play();
        // Pad11 shows its pressed sprite. Pad11 is then passed to the ButtonDefaultSprite
        // coroutine.
        Pad11.image.sprite = Pad11.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad11));
    }

    /// <summary>
    /// Resets every parameter of this track to fixed values and then switches every effect off. A
    /// Slider raises onValueChanged only when its value actually changes and listeners are
    /// registered. The direct writes to the source and filters keep the audio in step even when the
    /// slider already held the reset value.
    /// </summary>
    public void ResetSequencer11FX()
    {
        Seq11AudioVolume.value = 100;
        // The volume slider runs in percent, so 100 becomes a volume of 1.0.
        AudioSource11.volume = (Seq11AudioVolume.value / 100);
        Seq11AudioVolumeTv.text = "100";

        Seq11Pitch.value = 1.0f;
        AudioSource11.pitch = (Seq11Pitch.value);
        Seq11PitchTv.text = "1.0";

        Seq11StereoPan.value = 0.0f;
        AudioSource11.panStereo = (Seq11StereoPan.value);
        Seq11StereoPanTv.text = "0.0";

        Seq11LPCutOff.value = 500f;
        // 5000 Hz matches the slider's 500 under the ×10 mapping used by the cutoff listener.
        AudioSource11LowPass.cutoffFrequency = 5000f;
        Seq11LPCutOffTv.text = "500";

        Seq11LPResonance.value = 1f;
        AudioSource11LowPass.lowpassResonanceQ = 1f;
        Seq11LPResonanceTv.text = "1.0";

        // The filter is switched off after its parameters are written. The values are kept and
        // apply again if the filter is turned back on.
        Seq11LowPassOFF();

        Seq11HPCutOff.value = 500f;
        // Same ×10 relation as the low-pass cutoff: slider 500, filter 5000 Hz.
        AudioSource11HighPass.cutoffFrequency = 5000f;
        Seq11HPCutOffTv.text = "500";

        Seq11HPResonance.value = 1f;
        AudioSource11HighPass.highpassResonanceQ = 1f;
        Seq11HPResonanceTv.text = "1.0";

        Seq11HighPassOFF();

        Seq11EchoDelay.value = 500f;
        // The echo delay slider and the filter share units, so 500 maps to 500 directly.
        AudioSource11Echo.delay = 500f;
        Seq11EchoDelayTv.text = "500";

        Seq11DecayRatio.value = 0f;
        AudioSource11Echo.decayRatio = 0f;
        Seq11DecayRatioTv.text = "0.0";

        // With wet mix 0 and dry mix 1, the echo adds nothing audible even when re-enabled, until
        // these sliders are moved.
        Seq11WetMix.value = 0f;
        AudioSource11Echo.wetMix = 0f;
        Seq11WetMixTv.text = "0.0";

        Seq11DryMix.value = 1f;
        AudioSource11Echo.dryMix = 1f;
        Seq11DryMixTv.text = "1.0";

        Seq11EchoOFF();

        // The distortion level is reset to the middle value, 0.5, before the filter is switched
        // off.
        Seq11DistLevel.value = 0.5f;
        AudioSource11Distortion.distortionLevel = 0.5f;
        Seq11DistLevelTv.text = "0.5";

        Seq11DistortionOFF();

        // All chorus mixes go to 0.5, with delay 40, rate 0.8 and depth 0.03. Each one is written
        // through the slider and then copied to the filter.
        Seq11ChorusDryMix.value = 0.5f;
        AudioSource11Chorus.dryMix = (Seq11ChorusDryMix.value);
        Seq11ChorusDryMixTv.text = "0.5";

        Seq11ChorusWetMix1.value = 0.5f;
        AudioSource11Chorus.wetMix1 = (Seq11ChorusWetMix1.value);
        Seq11ChorusWetMix1Tv.text = "0.5";

        Seq11ChorusWetMix2.value = 0.5f;
        AudioSource11Chorus.wetMix2 = (Seq11ChorusWetMix2.value);
        Seq11ChorusWetMix2Tv.text = "0.5";

        Seq11ChorusWetMix3.value = 0.5f;
        AudioSource11Chorus.wetMix3 = (Seq11ChorusWetMix3.value);
        Seq11ChorusWetMix3Tv.text = "0.5";

        Seq11ChorusDelay.value = 40f;
        AudioSource11Chorus.delay = (Seq11ChorusDelay.value);
        Seq11ChorusDelayTv.text = "40";

        Seq11ChorusRate.value = 0.8f;
        AudioSource11Chorus.rate = (Seq11ChorusRate.value);
        Seq11ChorusRateTv.text = "0.8";

        Seq11ChorusDepth.value = 0.03f;
        AudioSource11Chorus.depth = (Seq11ChorusDepth.value);
        Seq11ChorusDepthTv.text = "0.03";

        Seq11ChorusOFF();

        // Releases both preset buttons and disables the reverb zone. The preset stays as it was,
        // and both SET methods assign it again.
        Seq11ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers the tempo by 10, but only when it is at least 20, so the floor is 10. Example: 20
    /// becomes 10, and the step time is 60/10/4 = 1.5 s. At 10 nothing changes.
    /// </summary>
    public void BPMminesSeq11()
    {
        if (BPMSeq11 >= 20)
        {
            BPMSeq11 = BPMSeq11 - 10;
            BpmSeq11Tv.text = BPMSeq11.ToString();
            // Quarter of a beat, which gives four steps per beat. BPMSeq11 takes a float value
            // (140F) elsewhere, so the division is not integer division.
            Seq11BeatTime = 60 / BPMSeq11 / 4;
        }
    }

    /// <summary>
    /// Raises the tempo by 10 while it is below 240. Moving from 140 in steps of 10, this caps at
    /// 240, where the step time is 60/240/4 = 0.0625 s.
    /// </summary>
    public void BPMplusSeq11()
    {
        if (BPMSeq11 < 240)
        {
            BPMSeq11 = BPMSeq11 + 10;
            BpmSeq11Tv.text = BPMSeq11.ToString();
            Seq11BeatTime = 60 / BPMSeq11 / 4;
        }
    }

    /// <summary>
    /// Enables the low-pass filter and colours its label (0, 1, 223/255), about 0.875 blue. The On
    /// button is shown as pressed. The high-pass, echo, distortion and chorus pairs follow the same
    /// pattern.
    /// </summary>
    public void Seq11LowPassON()
    {
        AudioSource11LowPass.enabled = true;
        Seq11LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq11On);
    }

    /// <summary>
    /// Disables the filter and greys the label to 50/255 (about 0.196) per channel. Only the On
    /// button's pressed state is changed; the Off button is not passed to ButtonPressed.
    /// </summary>
    public void Seq11LowPassOFF()
    {
        AudioSource11LowPass.enabled = false;
        Seq11LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq11On);
    }

    public void Seq11HighPassON()
    {
        AudioSource11HighPass.enabled = true;
        Seq11HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq11On);
    }

    public void Seq11HighPassOFF()
    {
        AudioSource11HighPass.enabled = false;
        Seq11HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq11On);
    }

    public void Seq11EchoON()
    {
        AudioSource11Echo.enabled = true;
        Seq11EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq11On);
    }

    public void Seq11EchoOFF()
    {
        AudioSource11Echo.enabled = false;
        Seq11EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq11On);
    }

    public void Seq11DistortionON()
    {
        AudioSource11Distortion.enabled = true;
        Seq11DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq11On);
    }

    public void Seq11DistortionOFF()
    {
        AudioSource11Distortion.enabled = false;
        Seq11DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq11On);
    }

    public void Seq11ChorusON()
    {
        AudioSource11Chorus.enabled = true;
        Seq11ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq11On);
    }

    public void Seq11ChorusOFF()
    {
        AudioSource11Chorus.enabled = false;
        Seq11ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq11On);
    }

    /// <summary>
    /// Enables the reverb zone with the Dizzy preset. The second preset button is released so that
    /// at most one appears pressed.
    /// </summary>
    public void Seq11ReverbZoneSET1()
    {
        AudioSource11ReverbZone.enabled = true;
        AudioSource11ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq11Set1);
        ButtonPressed(false, ReverbSeq11Set2);
    }

    /// <summary>
    /// Enables the reverb zone with the Drugged preset and releases the first preset button.
    /// </summary>
    public void Seq11ReverbZoneSET2()
    {
        AudioSource11ReverbZone.enabled = true;
        AudioSource11ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq11Set2);
        ButtonPressed(false, ReverbSeq11Set1);
    }

    public void Seq11ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq11Set1);
        ButtonPressed(false, ReverbSeq11Set2);
        AudioSource11ReverbZone.enabled = false;
    }

    /// <summary>
    /// Links each slider to its audio parameter and label. Each handler reads the slider's current
    /// value rather than the event argument, and the two hold the same number. Each handler must be
    /// registered once; registering again runs it twice per change with the same result.
    /// </summary>
    private void SliderListenersSeq11()
    {
        Seq11AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq11AudioVolume.value;
            // Percent to gain: 75 becomes 0.75. The label truncates, so 75.6 shows "75".
            AudioSource11.volume = volumeValue / 100;
            Seq11AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq11Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq11Pitch.value;
            AudioSource11.pitch = pitchValue;
            // The label rounds to one decimal place, so 1.34 shows "1.3", while the pitch receives
            // the full value.
            Seq11PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq11StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq11StereoPan.value;
            AudioSource11.panStereo = stereoPanValue;
            Seq11StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq11LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The int cast applies to the slider value before the multiply. Example: 437.8 becomes
            // 437, then 4370 Hz, and the label shows 4370/10 = 437. The cutoff therefore moves in
            // 10 Hz steps.
            var lpcutoffValue = (int) Seq11LPCutOff.value * 10;
            AudioSource11LowPass.cutoffFrequency = lpcutoffValue;
            Seq11LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq11LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq11LPResonance.value;
            AudioSource11LowPass.lowpassResonanceQ = lpresValue;
            Seq11LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq11HPCutOff.onValueChanged.AddListener((value) =>
        {
            // Same ×10 mapping and truncation as the low-pass cutoff.
            var hpcutoffValue = (int) Seq11HPCutOff.value * 10;
            AudioSource11HighPass.cutoffFrequency = hpcutoffValue;
            Seq11HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq11HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq11HPResonance.value;
            AudioSource11HighPass.highpassResonanceQ = hpresValue;
            Seq11HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq11EchoDelay.onValueChanged.AddListener((value) =>
        {
            // The delay is truncated to a whole number, so 250.9 is applied and shown as 250.
            var echoDelayValue = (int) Seq11EchoDelay.value;
            AudioSource11Echo.delay = echoDelayValue;
            Seq11EchoDelayTv.text = echoDelayValue.ToString();
        });
        Seq11DecayRatio.onValueChanged.AddListener((value) =>
        {
            var decayValue = Seq11DecayRatio.value;
            AudioSource11Echo.decayRatio = decayValue;
            // The decay ratio, wet mix and dry mix pass the raw slider value to the echo filter.
            // The labels use two decimals.
            Seq11DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq11WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq11WetMix.value;
            AudioSource11Echo.wetMix = wetMixValue;
            Seq11WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq11DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq11DryMix.value;
            AudioSource11Echo.dryMix = dryMixValue;
            Seq11DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq11DistLevel.onValueChanged.AddListener((value) =>
        {
            var distLevelValue = Seq11DistLevel.value;
            AudioSource11Distortion.distortionLevel = distLevelValue;
            // The distortion level is passed through unchanged; the label shows two decimals.
            Seq11DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq11ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            var cdrymixValue = Seq11ChorusDryMix.value;
            AudioSource11Chorus.dryMix = cdrymixValue;
            // The chorus handlers copy each value straight to the matching filter field. The delay
            // and rate labels use one decimal, and the mix and depth labels use two.
            Seq11ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq11ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq11ChorusWetMix1.value;
            AudioSource11Chorus.wetMix1 = cwet1Value;
            Seq11ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq11ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq11ChorusWetMix2.value;
            AudioSource11Chorus.wetMix2 = cwet2Value;
            Seq11ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq11ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq11ChorusWetMix3.value;
            AudioSource11Chorus.wetMix3 = cwet3Value;
            Seq11ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq11ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq11ChorusDelay.value;
            AudioSource11Chorus.delay = cDelayValue;
            Seq11ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq11ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq11ChorusRate.value;
            AudioSource11Chorus.rate = cRateValue;
            Seq11ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq11ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq11ChorusDepth.value;
            AudioSource11Chorus.depth = cDepthValue;
            Seq11ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    public void Seq11Open()
    {
        // Sets the Animator bool that Seq11Close clears.
        Sequencer11Animator.SetBool("Seq11Open", true);
    }

    public void Seq11Close()
    {
        // CheckSequencer11 runs before the panel's close animation starts, and MixerButtonFunction
        // runs after the bool is cleared.
        CheckSequencer11();
        Sequencer11Animator.SetBool("Seq11Open", false);
        MixerButtonFunction();
    }

    public void Seq11Clear()
    {
        // Clears this track's pause flag and hides its entry at index 11 of Pauseicons.
        Pause11 = false;
        Pauseicons[11].enabled = false;
        // The count is set to 0 and then Seq11iconEraser takes it to -1. The clamp brings it back
        // to 0 and the icon is disabled.
        Seq11icon = 0;
        Seq11iconEraser();
        // Each step flag is cleared and its button is drawn unpressed. The beat coroutines are not
        // stopped, so the ring keeps running silently until a step is set again.
        Seq11Step1 = false;
        ButtonPressed(Seq11Step1, Seq11Button1);
        Seq11Step2 = false;
        ButtonPressed(Seq11Step2, Seq11Button2);
        Seq11Step3 = false;
        ButtonPressed(Seq11Step3, Seq11Button3);
        Seq11Step4 = false;
        ButtonPressed(Seq11Step4, Seq11Button4);
        Seq11Step5 = false;
        ButtonPressed(Seq11Step5, Seq11Button5);
        Seq11Step6 = false;
        ButtonPressed(Seq11Step6, Seq11Button6);
        Seq11Step7 = false;
        ButtonPressed(Seq11Step7, Seq11Button7);
        Seq11Step8 = false;
        ButtonPressed(Seq11Step8, Seq11Button8);
        Seq11Step9 = false;
        ButtonPressed(Seq11Step9, Seq11Button9);
        Seq11Step10 = false;
        ButtonPressed(Seq11Step10, Seq11Button10);
        Seq11Step11 = false;
        ButtonPressed(Seq11Step11, Seq11Button11);
        Seq11Step12 = false;
        ButtonPressed(Seq11Step12, Seq11Button12);
        Seq11Step13 = false;
        ButtonPressed(Seq11Step13, Seq11Button13);
        Seq11Step14 = false;
        ButtonPressed(Seq11Step14, Seq11Button14);
        Seq11Step15 = false;
        ButtonPressed(Seq11Step15, Seq11Button15);
        Seq11Step16 = false;
        ButtonPressed(Seq11Step16, Seq11Button16);
        Seq11Step17 = false;
        ButtonPressed(Seq11Step17, Seq11Button17);
        Seq11Step18 = false;
        ButtonPressed(Seq11Step18, Seq11Button18);
        Seq11Step19 = false;
        ButtonPressed(Seq11Step19, Seq11Button19);
        Seq11Step20 = false;
        ButtonPressed(Seq11Step20, Seq11Button20);
        Seq11Step21 = false;
        ButtonPressed(Seq11Step21, Seq11Button21);
        Seq11Step22 = false;
        ButtonPressed(Seq11Step22, Seq11Button22);
        Seq11Step23 = false;
        ButtonPressed(Seq11Step23, Seq11Button23);
        Seq11Step24 = false;
        ButtonPressed(Seq11Step24, Seq11Button24);
        Seq11Step25 = false;
        ButtonPressed(Seq11Step25, Seq11Button25);
        Seq11Step26 = false;
        ButtonPressed(Seq11Step26, Seq11Button26);
        Seq11Step27 = false;
        ButtonPressed(Seq11Step27, Seq11Button27);
        Seq11Step28 = false;
        ButtonPressed(Seq11Step28, Seq11Button28);
        Seq11Step29 = false;
        ButtonPressed(Seq11Step29, Seq11Button29);
        Seq11Step30 = false;
        ButtonPressed(Seq11Step30, Seq11Button30);
    }

    /// <summary>
    /// Sets this track's tempo to 140 and derives the step time. The BpmSeq11Tv label is not
    /// updated here.
    /// </summary>
    private void BPMDegerleriniAyarla11()
    {
        BPMSeq11 = 140F;
        // 60/140 = 0.4286 s per beat, divided by 4 gives about 0.1071 s per step.
        Seq11BeatTime = (60 / BPMSeq11) / 4;
    }

    /// <summary>
    /// The step time is read at this call, so the wait before green uses the tempo current when the
    /// previous beat fired.
    /// </summary>
    private void SEQUENCERSeq11(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq11(CurrentImage, Seq11BeatTime));
    }

    /// <summary>
    /// After the wait the LED turns green, and a blue timer starts with Seq11BeatTime read at that
    /// moment. After a tempo change this can differ from the time argument.
    /// </summary>
    IEnumerator GreenLedSeq11(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq11(CurrentImage1, Seq11BeatTime));
    }

    /// <summary>
    /// Turns the LED blue one step after it went green, so each LED stays green for one step.
    /// </summary>
    IEnumerator BlueLedSeq11(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
}
