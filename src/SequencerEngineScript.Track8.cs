/*
 * Builds and runs the eighth track of a 30-step sequencer. installSequencer8 finds each named
 * scene control and audio filter, stores them in fields, and then calls Seq8ButtonListeners to
 * attach click handlers. Clicking a step button flips one of the Seq8StepN flags and moves the
 * Seq8icon counter, which shows or hides an indicator image. StartSequencer8 starts a chain of
 * coroutines that runs from Sequencer8Beat1 to Sequencer8Beat30 and then loops back to the first.
 * Each beat waits Seq8BeatTime, plays AudioSource8 if its step is set, starts the next beat and
 * schedules the next LED. The tempo buttons recompute Seq8BeatTime from BPMSeq8, and the effect
 * buttons and slider handlers write their values into the track's filter components.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// This must run before any other method here, because every other method uses the fields it
    /// fills. GameObject.Find returns only active objects. Each name looked up below must therefore
    /// belong to an active object at this moment, or the chained GetComponent call throws a
    /// NullReferenceException.
    /// </summary>
    void installSequencer8()
    {
        AudioSource8 = GameObject.Find("AudioSource8").GetComponent<AudioSource>();
        // GetComponentInChildren checks the AudioSource's own GameObject first and then its
        // children. Each filter may therefore sit on the source itself or below it, and the first
        // match of each type is used.
        AudioSource8Echo = AudioSource8.GetComponentInChildren<AudioEchoFilter>();
        AudioSource8LowPass = AudioSource8.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource8HighPass = AudioSource8.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource8Distortion = AudioSource8.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource8Chorus = AudioSource8.GetComponentInChildren<AudioChorusFilter>();
        AudioSource8ReverbZone = AudioSource8.GetComponentInChildren<AudioReverbZone>();
        // The step buttons are numbered 1 to 30, and each number matches one Seq8StepN flag, one
        // ButtonSeq8BoolN handler, one Seq8LedN image and one Sequencer8BeatN coroutine.
        Seq8Button1 = GameObject.Find("Seq8Button1").GetComponent<Button>();
        Seq8Button2 = GameObject.Find("Seq8Button2").GetComponent<Button>();
        Seq8Button3 = GameObject.Find("Seq8Button3").GetComponent<Button>();
        Seq8Button4 = GameObject.Find("Seq8Button4").GetComponent<Button>();
        Seq8Button5 = GameObject.Find("Seq8Button5").GetComponent<Button>();
        Seq8Button6 = GameObject.Find("Seq8Button6").GetComponent<Button>();
        Seq8Button7 = GameObject.Find("Seq8Button7").GetComponent<Button>();
        Seq8Button8 = GameObject.Find("Seq8Button8").GetComponent<Button>();
        Seq8Button9 = GameObject.Find("Seq8Button9").GetComponent<Button>();
        Seq8Button10 = GameObject.Find("Seq8Button10").GetComponent<Button>();
        Seq8Button11 = GameObject.Find("Seq8Button11").GetComponent<Button>();
        Seq8Button12 = GameObject.Find("Seq8Button12").GetComponent<Button>();
        Seq8Button13 = GameObject.Find("Seq8Button13").GetComponent<Button>();
        Seq8Button14 = GameObject.Find("Seq8Button14").GetComponent<Button>();
        Seq8Button15 = GameObject.Find("Seq8Button15").GetComponent<Button>();
        Seq8Button16 = GameObject.Find("Seq8Button16").GetComponent<Button>();

        // Buttons 17 to 30 continue the same numbering, which gives the track 30 steps per loop.
        Seq8Button17 = GameObject.Find("Seq8Button17").GetComponent<Button>();
        Seq8Button18 = GameObject.Find("Seq8Button18").GetComponent<Button>();
        Seq8Button19 = GameObject.Find("Seq8Button19").GetComponent<Button>();
        Seq8Button20 = GameObject.Find("Seq8Button20").GetComponent<Button>();
        Seq8Button21 = GameObject.Find("Seq8Button21").GetComponent<Button>();
        Seq8Button22 = GameObject.Find("Seq8Button22").GetComponent<Button>();
        Seq8Button23 = GameObject.Find("Seq8Button23").GetComponent<Button>();
        Seq8Button24 = GameObject.Find("Seq8Button24").GetComponent<Button>();
        Seq8Button25 = GameObject.Find("Seq8Button25").GetComponent<Button>();
        Seq8Button26 = GameObject.Find("Seq8Button26").GetComponent<Button>();
        Seq8Button27 = GameObject.Find("Seq8Button27").GetComponent<Button>();
        Seq8Button28 = GameObject.Find("Seq8Button28").GetComponent<Button>();
        Seq8Button29 = GameObject.Find("Seq8Button29").GetComponent<Button>();
        Seq8Button30 = GameObject.Find("Seq8Button30").GetComponent<Button>();

        // These two buttons change the tempo: the minus handler lowers BPMSeq8 by 10 and the plus
        // handler raises it by 10, each within its own limit.
        Seq8MinesButton = GameObject.Find("Seq8MinesButton").GetComponent<Button>();
        Seq8PlusButton = GameObject.Find("Seq8PlusButton").GetComponent<Button>();

        Seq8ClearButton = GameObject.Find("Seq8ClearButton").GetComponent<Button>();
        Seq8BackButton = GameObject.Find("Seq8BackButton").GetComponent<Button>();

        // Reverb has three buttons (preset one, preset two, off), while each other effect has a
        // pair of separate on and off buttons.
        ResetSeq8 = GameObject.Find("ResetSeq8").GetComponent<Button>();
        Reverb1Seq8 = GameObject.Find("Reverb1Seq8").GetComponent<Button>();
        Reverb2Seq8 = GameObject.Find("Reverb2Seq8").GetComponent<Button>();
        ReverbSeq8Off = GameObject.Find("ReverbSeq8Off").GetComponent<Button>();
        LowPassSeq8Off = GameObject.Find("LowPassSeq8Off").GetComponent<Button>();
        HighPassSeq8Off = GameObject.Find("HighPassSeq8Off").GetComponent<Button>();
        EchoSeq8Off = GameObject.Find("EchoSeq8Off").GetComponent<Button>();
        DistortionSeq8Off = GameObject.Find("DistortionSeq8Off").GetComponent<Button>();
        ChorusSeq8Off = GameObject.Find("ChorusSeq8Off").GetComponent<Button>();

        // GetComponentsInChildren includes the button's own GameObject. When the button carries
        // its own Image, that Image comes first at index 0, so index 1 is the first Image below
        // it, which serves as the step's LED. Each button's hierarchy needs at least two Images,
        // or the indexer throws.
        Seq8Led1 = Seq8Button1.GetComponentsInChildren<Image>()[1];
        Seq8Led2 = Seq8Button2.GetComponentsInChildren<Image>()[1];
        Seq8Led3 = Seq8Button3.GetComponentsInChildren<Image>()[1];
        Seq8Led4 = Seq8Button4.GetComponentsInChildren<Image>()[1];
        Seq8Led5 = Seq8Button5.GetComponentsInChildren<Image>()[1];
        Seq8Led6 = Seq8Button6.GetComponentsInChildren<Image>()[1];
        Seq8Led7 = Seq8Button7.GetComponentsInChildren<Image>()[1];
        Seq8Led8 = Seq8Button8.GetComponentsInChildren<Image>()[1];
        Seq8Led9 = Seq8Button9.GetComponentsInChildren<Image>()[1];
        Seq8Led10 = Seq8Button10.GetComponentsInChildren<Image>()[1];
        Seq8Led11 = Seq8Button11.GetComponentsInChildren<Image>()[1];
        Seq8Led12 = Seq8Button12.GetComponentsInChildren<Image>()[1];
        Seq8Led13 = Seq8Button13.GetComponentsInChildren<Image>()[1];
        Seq8Led14 = Seq8Button14.GetComponentsInChildren<Image>()[1];
        Seq8Led15 = Seq8Button15.GetComponentsInChildren<Image>()[1];
        Seq8Led16 = Seq8Button16.GetComponentsInChildren<Image>()[1];

        Seq8Led17 = Seq8Button17.GetComponentsInChildren<Image>()[1];
        Seq8Led18 = Seq8Button18.GetComponentsInChildren<Image>()[1];
        Seq8Led19 = Seq8Button19.GetComponentsInChildren<Image>()[1];
        Seq8Led20 = Seq8Button20.GetComponentsInChildren<Image>()[1];
        Seq8Led21 = Seq8Button21.GetComponentsInChildren<Image>()[1];
        Seq8Led22 = Seq8Button22.GetComponentsInChildren<Image>()[1];
        Seq8Led23 = Seq8Button23.GetComponentsInChildren<Image>()[1];
        Seq8Led24 = Seq8Button24.GetComponentsInChildren<Image>()[1];
        Seq8Led25 = Seq8Button25.GetComponentsInChildren<Image>()[1];
        Seq8Led26 = Seq8Button26.GetComponentsInChildren<Image>()[1];
        Seq8Led27 = Seq8Button27.GetComponentsInChildren<Image>()[1];
        Seq8Led28 = Seq8Button28.GetComponentsInChildren<Image>()[1];
        Seq8Led29 = Seq8Button29.GetComponentsInChildren<Image>()[1];
        Seq8Led30 = Seq8Button30.GetComponentsInChildren<Image>()[1];

        // Each slider has a Text label that shows its value. ResetSequencer8FX and the handlers in
        // SliderListenersSeq8 both write the slider, the audio property and the label together.
        BpmSeq8Tv = GameObject.Find("BpmSeq8Tv").GetComponent<Text>();
        Seq8AudioVolume = GameObject.Find("Seq8AudioVolume").GetComponent<Slider>();
        Seq8AudioVolumeTv = GameObject.Find("Seq8AudioVolumeTv").GetComponent<Text>();
        Seq8Pitch = GameObject.Find("Seq8Pitch").GetComponent<Slider>();
        Seq8PitchTv = GameObject.Find("Seq8PitchTv").GetComponent<Text>();
        Seq8StereoPan = GameObject.Find("Seq8StereoPan").GetComponent<Slider>();
        Seq8StereoPanTv = GameObject.Find("Seq8StereoPanTv").GetComponent<Text>();

        Seq8LPCutOff = GameObject.Find("Seq8LPCutOff").GetComponent<Slider>();
        Seq8LPCutOffTv = GameObject.Find("Seq8LPCutOffTv").GetComponent<Text>();
        Seq8LPResonance = GameObject.Find("Seq8LPResonance").GetComponent<Slider>();
        Seq8LPResonanceTv = GameObject.Find("Seq8LPResonanceTv").GetComponent<Text>();
        Seq8LPButtonOnTv = GameObject.Find("Seq8LPButtonOnTv").GetComponent<Text>();
        LowPassSeq8On = GameObject.Find("LowPassSeq8On").GetComponent<Button>();

        Seq8HPCutOff = GameObject.Find("Seq8HPCutOff").GetComponent<Slider>();
        Seq8HPCutOffTv = GameObject.Find("Seq8HPCutOffTv").GetComponent<Text>();
        Seq8HPResonance = GameObject.Find("Seq8HPResonance").GetComponent<Slider>();
        Seq8HPResonanceTv = GameObject.Find("Seq8HPResonanceTv").GetComponent<Text>();
        Seq8HPButtonOnTv = GameObject.Find("Seq8HPButtonOnTv").GetComponent<Text>();
        HighPassSeq8On = GameObject.Find("HighPassSeq8On").GetComponent<Button>();

        Seq8EchoDelay = GameObject.Find("Seq8EchoDelay").GetComponent<Slider>();
        Seq8EchoDelayTv = GameObject.Find("Seq8EchoDelayTv").GetComponent<Text>();
        Seq8DecayRatio = GameObject.Find("Seq8DecayRatio").GetComponent<Slider>();
        Seq8DecayRatioTv = GameObject.Find("Seq8DecayRatioTv").GetComponent<Text>();
        Seq8WetMix = GameObject.Find("Seq8WetMix").GetComponent<Slider>();
        Seq8WetMixTv = GameObject.Find("Seq8WetMixTv").GetComponent<Text>();
        Seq8DryMix = GameObject.Find("Seq8DryMix").GetComponent<Slider>();
        Seq8DryMixTv = GameObject.Find("Seq8DryMixTv").GetComponent<Text>();
        Seq8EchoButtonOnTv = GameObject.Find("Seq8EchoButtonOnTv").GetComponent<Text>();
        EchoSeq8On = GameObject.Find("EchoSeq8On").GetComponent<Button>();

        Seq8DistLevel = GameObject.Find("Seq8DistLevel").GetComponent<Slider>();
        Seq8DistLevelTv = GameObject.Find("Seq8DistLevelTv").GetComponent<Text>();
        Seq8DistButtonOnTv = GameObject.Find("Seq8DistButtonOnTv").GetComponent<Text>();
        DistortionSeq8On = GameObject.Find("DistortionSeq8On").GetComponent<Button>();
        Seq8ChorusDryMix = GameObject.Find("Seq8ChorusDryMix").GetComponent<Slider>();
        Seq8ChorusDryMixTv = GameObject.Find("Seq8ChorusDryMixTv").GetComponent<Text>();
        Seq8ChorusWetMix1 = GameObject.Find("Seq8ChorusWetMix1").GetComponent<Slider>();
        Seq8ChorusWetMix1Tv = GameObject.Find("Seq8ChorusWetMix1Tv").GetComponent<Text>();
        Seq8ChorusWetMix2 = GameObject.Find("Seq8ChorusWetMix2").GetComponent<Slider>();
        Seq8ChorusWetMix2Tv = GameObject.Find("Seq8ChorusWetMix2Tv").GetComponent<Text>();
        Seq8ChorusWetMix3 = GameObject.Find("Seq8ChorusWetMix3").GetComponent<Slider>();
        Seq8ChorusWetMix3Tv = GameObject.Find("Seq8ChorusWetMix3Tv").GetComponent<Text>();
        Seq8ChorusDelay = GameObject.Find("Seq8ChorusDelay").GetComponent<Slider>();
        Seq8ChorusDelayTv = GameObject.Find("Seq8ChorusDelayTv").GetComponent<Text>();
        Seq8ChorusRate = GameObject.Find("Seq8ChorusRate").GetComponent<Slider>();
        Seq8ChorusRateTv = GameObject.Find("Seq8ChorusRateTv").GetComponent<Text>();
        Seq8ChorusDepth = GameObject.Find("Seq8ChorusDepth").GetComponent<Slider>();
        Seq8ChorusDepthTv = GameObject.Find("Seq8ChorusDepthTv").GetComponent<Text>();
        ChorusSeq8On = GameObject.Find("ChorusSeq8On").GetComponent<Button>();
        Seq8ChorusButtonOnTv = GameObject.Find("Seq8ChorusButtonOnTv").GetComponent<Text>();

        // These look up the same objects as Reverb1Seq8 and Reverb2Seq8 above, so both field pairs
        // point to the same two buttons. Click handlers are attached through the first pair, and
        // the reverb methods pass the second pair to ButtonPressed.
        ReverbSeq8Set1 = GameObject.Find("Reverb1Seq8").GetComponent<Button>();
        ReverbSeq8Set2 = GameObject.Find("Reverb2Seq8").GetComponent<Button>();

        // This animator's Seq8Open bool is set to true by Seq8Open and to false by Seq8Close.
        Sequencer8Animator = GameObject.Find("Sequencer8Panel").GetComponent<Animator>();

        // Listeners are attached last because every handler uses fields that are assigned above.
        // AddListener does not remove earlier entries, so running this method twice would make one
        // click run each handler twice.
        Seq8ButtonListeners();
    }

    /// <summary>
    /// Each lambda only forwards to a named public method, so the same actions can also be started
    /// from code. No slider is hooked up here; slider handlers are attached by SliderListenersSeq8.
    /// </summary>
    void Seq8ButtonListeners()
    {
        Seq8Button1.onClick.AddListener(() => { ButtonSeq8Bool1(); });
        Seq8Button2.onClick.AddListener(() => { ButtonSeq8Bool2(); });
        Seq8Button3.onClick.AddListener(() => { ButtonSeq8Bool3(); });
        Seq8Button4.onClick.AddListener(() => { ButtonSeq8Bool4(); });
        Seq8Button5.onClick.AddListener(() => { ButtonSeq8Bool5(); });
        Seq8Button6.onClick.AddListener(() => { ButtonSeq8Bool6(); });
        Seq8Button7.onClick.AddListener(() => { ButtonSeq8Bool7(); });
        Seq8Button8.onClick.AddListener(() => { ButtonSeq8Bool8(); });
        Seq8Button9.onClick.AddListener(() => { ButtonSeq8Bool9(); });
        Seq8Button10.onClick.AddListener(() => { ButtonSeq8Bool10(); });
        Seq8Button11.onClick.AddListener(() => { ButtonSeq8Bool11(); });
        Seq8Button12.onClick.AddListener(() => { ButtonSeq8Bool12(); });
        Seq8Button13.onClick.AddListener(() => { ButtonSeq8Bool13(); });
        Seq8Button14.onClick.AddListener(() => { ButtonSeq8Bool14(); });
        Seq8Button15.onClick.AddListener(() => { ButtonSeq8Bool15(); });
        Seq8Button16.onClick.AddListener(() => { ButtonSeq8Bool16(); });

        Seq8Button17.onClick.AddListener(() => { ButtonSeq8Bool17(); });
        Seq8Button18.onClick.AddListener(() => { ButtonSeq8Bool18(); });
        Seq8Button19.onClick.AddListener(() => { ButtonSeq8Bool19(); });
        Seq8Button20.onClick.AddListener(() => { ButtonSeq8Bool20(); });
        Seq8Button21.onClick.AddListener(() => { ButtonSeq8Bool21(); });
        Seq8Button22.onClick.AddListener(() => { ButtonSeq8Bool22(); });
        Seq8Button23.onClick.AddListener(() => { ButtonSeq8Bool23(); });
        Seq8Button24.onClick.AddListener(() => { ButtonSeq8Bool24(); });
        Seq8Button25.onClick.AddListener(() => { ButtonSeq8Bool25(); });
        Seq8Button26.onClick.AddListener(() => { ButtonSeq8Bool26(); });
        Seq8Button27.onClick.AddListener(() => { ButtonSeq8Bool27(); });
        Seq8Button28.onClick.AddListener(() => { ButtonSeq8Bool28(); });
        Seq8Button29.onClick.AddListener(() => { ButtonSeq8Bool29(); });
        Seq8Button30.onClick.AddListener(() => { ButtonSeq8Bool30(); });

        // Both tempo buttons only change BPMSeq8 and Seq8BeatTime. Beats that are already waiting
        // finish their current wait before the new step length applies.
        Seq8MinesButton.onClick.AddListener(() => { BPMminesSeq8(); });
        Seq8PlusButton.onClick.AddListener(() => { BPMplusSeq8(); });

        Seq8ClearButton.onClick.AddListener(() => { Seq8Clear(); });
        Seq8BackButton.onClick.AddListener(() => { Seq8Close(); });

        // The reset button returns every parameter to its default and switches all effects off.
        // The reverb buttons then choose between two presets or off.
        ResetSeq8.onClick.AddListener(() => { ResetSequencer8FX(); });
        Reverb1Seq8.onClick.AddListener(() => { Seq8ReverbZoneSET1(); });
        Reverb2Seq8.onClick.AddListener(() => { Seq8ReverbZoneSET2(); });
        ReverbSeq8Off.onClick.AddListener(() => { Seq8ReverbZoneOFF(); });

        // On and off are separate buttons rather than one toggle. Each method passes the new state
        // to ButtonPressed along with the on button, so the on button alone reflects whether the
        // effect is active.
        LowPassSeq8On.onClick.AddListener(() => { Seq8LowPassON(); });
        LowPassSeq8Off.onClick.AddListener(() => { Seq8LowPassOFF(); });

        HighPassSeq8On.onClick.AddListener(() => { Seq8HighPassON(); });
        HighPassSeq8Off.onClick.AddListener(() => { Seq8HighPassOFF(); });

        EchoSeq8On.onClick.AddListener(() => { Seq8EchoON(); });
        EchoSeq8Off.onClick.AddListener(() => { Seq8EchoOFF(); });
        DistortionSeq8On.onClick.AddListener(() => { Seq8DistortionON(); });
        DistortionSeq8Off.onClick.AddListener(() => { Seq8DistortionOFF(); });
        ChorusSeq8On.onClick.AddListener(() => { Seq8ChorusON(); });
        ChorusSeq8Off.onClick.AddListener(() => { Seq8ChorusOFF(); });
    }

    /// <summary>
    /// Toggles step 1 and keeps the shared Seq8icon count in line with it: switching a step on adds
    /// one, and switching it off subtracts one. The flag is flipped before ButtonPressed so that
    /// ButtonPressed receives the new state. Sequencer8Beat1 reads the flag only when its wait
    /// ends, so a click changes what is heard on the next pass of that step.
    /// </summary>
    public void ButtonSeq8Bool1()
    {
        if (Seq8Step1)
        {
            Seq8Step1 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step1 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step1, Seq8Button1);
    }

    /// <summary>
    /// Steps 2 to 30 repeat the step 1 pattern, each with its own flag and button. The ordering
    /// rule is the same: flip the flag, adjust the counter, then report the new state.
    /// </summary>
    public void ButtonSeq8Bool2()
    {
        if (Seq8Step2)
        {
            Seq8Step2 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step2 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step2, Seq8Button2);
    }

    public void ButtonSeq8Bool3()
    {
        if (Seq8Step3)
        {
            Seq8Step3 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step3 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step3, Seq8Button3);
    }

    public void ButtonSeq8Bool4()
    {
        if (Seq8Step4)
        {
            Seq8Step4 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step4 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step4, Seq8Button4);
    }

    public void ButtonSeq8Bool5()
    {
        if (Seq8Step5)
        {
            Seq8Step5 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step5 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step5, Seq8Button5);
    }

    public void ButtonSeq8Bool6()
    {
        if (Seq8Step6)
        {
            Seq8Step6 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step6 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step6, Seq8Button6);
    }

    public void ButtonSeq8Bool7()
    {
        if (Seq8Step7)
        {
            Seq8Step7 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step7 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step7, Seq8Button7);
    }

    public void ButtonSeq8Bool8()
    {
        if (Seq8Step8)
        {
            Seq8Step8 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step8 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step8, Seq8Button8);
    }

    public void ButtonSeq8Bool9()
    {
        if (Seq8Step9)
        {
            Seq8Step9 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step9 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step9, Seq8Button9);
    }

    public void ButtonSeq8Bool10()
    {
        if (Seq8Step10)
        {
            Seq8Step10 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step10 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step10, Seq8Button10);
    }

    public void ButtonSeq8Bool11()
    {
        if (Seq8Step11)
        {
            Seq8Step11 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step11 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step11, Seq8Button11);
    }

    public void ButtonSeq8Bool12()
    {
        if (Seq8Step12)
        {
            Seq8Step12 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step12 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step12, Seq8Button12);
    }

    public void ButtonSeq8Bool13()
    {
        if (Seq8Step13)
        {
            Seq8Step13 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step13 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step13, Seq8Button13);
    }

    public void ButtonSeq8Bool14()
    {
        if (Seq8Step14)
        {
            Seq8Step14 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step14 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step14, Seq8Button14);
    }

    public void ButtonSeq8Bool15()
    {
        if (Seq8Step15)
        {
            Seq8Step15 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step15 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step15, Seq8Button15);
    }

    public void ButtonSeq8Bool16()
    {
        if (Seq8Step16)
        {
            Seq8Step16 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step16 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step16, Seq8Button16);
    }

    /// <summary>
    /// Starting from a cleared pattern and switching on steps 1 to 30 one at a time brings Seq8icon
    /// to 30. Switching them all off again brings it back to 0.
    /// </summary>
    public void ButtonSeq8Bool17()
    {
        if (Seq8Step17)
        {
            Seq8Step17 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step17 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step17, Seq8Button17);
    }

    public void ButtonSeq8Bool18()
    {
        if (Seq8Step18)
        {
            Seq8Step18 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step18 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step18, Seq8Button18);
    }

    public void ButtonSeq8Bool19()
    {
        if (Seq8Step19)
        {
            Seq8Step19 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step19 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step19, Seq8Button19);
    }

    public void ButtonSeq8Bool20()
    {
        if (Seq8Step20)
        {
            Seq8Step20 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step20 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step20, Seq8Button20);
    }

    public void ButtonSeq8Bool21()
    {
        if (Seq8Step21)
        {
            Seq8Step21 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step21 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step21, Seq8Button21);
    }

    public void ButtonSeq8Bool22()
    {
        if (Seq8Step22)
        {
            Seq8Step22 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step22 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step22, Seq8Button22);
    }

    public void ButtonSeq8Bool23()
    {
        if (Seq8Step23)
        {
            Seq8Step23 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step23 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step23, Seq8Button23);
    }

    public void ButtonSeq8Bool24()
    {
        if (Seq8Step24)
        {
            Seq8Step24 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step24 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step24, Seq8Button24);
    }

    public void ButtonSeq8Bool25()
    {
        if (Seq8Step25)
        {
            Seq8Step25 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step25 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step25, Seq8Button25);
    }

    public void ButtonSeq8Bool26()
    {
        if (Seq8Step26)
        {
            Seq8Step26 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step26 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step26, Seq8Button26);
    }

    public void ButtonSeq8Bool27()
    {
        if (Seq8Step27)
        {
            Seq8Step27 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step27 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step27, Seq8Button27);
    }

    public void ButtonSeq8Bool28()
    {
        if (Seq8Step28)
        {
            Seq8Step28 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step28 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step28, Seq8Button28);
    }

    public void ButtonSeq8Bool29()
    {
        if (Seq8Step29)
        {
            Seq8Step29 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step29 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step29, Seq8Button29);
    }

    /// <summary>
    /// This is the last step handler. Its flag is read by Sequencer8Beat30, the beat that loops the
    /// pattern back to step 1.
    /// </summary>
    public void ButtonSeq8Bool30()
    {
        if (Seq8Step30)
        {
            Seq8Step30 = false;
            Seq8iconEraser();
        }
        else
        {
            Seq8Step30 = true;
            Seq8iconDrawer();
        }

        ButtonPressed(Seq8Step30, Seq8Button30);
    }

    /// <summary>
    /// Counts one more active step and shows the indicator image. The count is increased before the
    /// check, so any count that was zero or higher passes. For example, 0 becomes 1 and the image
    /// is enabled.
    /// </summary>
    void Seq8iconDrawer()
    {
        Seq8icon = Seq8icon + 1;
        if (Seq8icon > 0)
        {
            Seq8iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Counts one fewer active step. When the count reaches zero or below, the image is hidden and
    /// the count is set back to 0. An extra erase on an empty count therefore goes 0 → -1 → 0 and
    /// never leaves the count negative.
    /// </summary>
    void Seq8iconEraser()
    {
        Seq8icon = Seq8icon - 1;
        if (Seq8icon <= 0)
        {
            Seq8iconimage.enabled = false;
            Seq8icon = 0;
        }
    }

    /// <summary>
    /// The first beat is started by its name as a string, and StopCoroutine can stop a coroutine
    /// started this way by using the same name. LED 1 is lit immediately because no earlier beat
    /// has scheduled it. Every later LED is scheduled by the beat before it.
    /// </summary>
    public void StartSequencer8()
    {
        StartCoroutine("Sequencer8Beat1");
        Seq8Led1.sprite = Green;
        StartCoroutine(BlueLed(Seq8Led1, Seq8BeatTime));
    }

    /// <summary>
    /// Waits one step length and then plays the sample if step 1 is on. Timing at 140 BPM, with
    /// step length T ≈ 0.107 s: step 1 sounds at T, and Beat2 starts at T and will sound at 2T. LED
    /// 2 is scheduled to turn green at 2T and blue at 3T, so each LED lights during its own step's
    /// window.
    /// </summary>
    IEnumerator Sequencer8Beat1()
    {
        // WaitForSeconds is built with the value Seq8BeatTime has now. A tempo change during this
        // wait therefore only shortens or lengthens the following step.
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step1)
        {
            Button8Effect();
        }

        // The next beat is started before this one ends, so exactly one beat coroutine is waiting
        // at any moment. That holds only as long as StartSequencer8 is not called again while the
        // chain is running.
        StartCoroutine("Sequencer8Beat2");
        SEQUENCERSeq8(Seq8Led2);
    }

    IEnumerator Sequencer8Beat2()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step2)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat3");
        SEQUENCERSeq8(Seq8Led3);
    }

    IEnumerator Sequencer8Beat3()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step3)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat4");
        SEQUENCERSeq8(Seq8Led4);
    }

    IEnumerator Sequencer8Beat4()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step4)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat5");
        SEQUENCERSeq8(Seq8Led5);
    }

    IEnumerator Sequencer8Beat5()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step5)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat6");
        SEQUENCERSeq8(Seq8Led6);
    }

    IEnumerator Sequencer8Beat6()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step6)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat7");
        SEQUENCERSeq8(Seq8Led7);
    }

    IEnumerator Sequencer8Beat7()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step7)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat8");
        SEQUENCERSeq8(Seq8Led8);
    }

    IEnumerator Sequencer8Beat8()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step8)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat9");
        SEQUENCERSeq8(Seq8Led9);
    }

    IEnumerator Sequencer8Beat9()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step9)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat10");
        SEQUENCERSeq8(Seq8Led10);
    }

    IEnumerator Sequencer8Beat10()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step10)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat11");
        SEQUENCERSeq8(Seq8Led11);
    }

    IEnumerator Sequencer8Beat11()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step11)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat12");
        SEQUENCERSeq8(Seq8Led12);
    }

    IEnumerator Sequencer8Beat12()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step12)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat13");
        SEQUENCERSeq8(Seq8Led13);
    }

    IEnumerator Sequencer8Beat13()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step13)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat14");
        SEQUENCERSeq8(Seq8Led14);
    }

    IEnumerator Sequencer8Beat14()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step14)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat15");
        SEQUENCERSeq8(Seq8Led15);
    }

    IEnumerator Sequencer8Beat15()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step15)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat16");
        SEQUENCERSeq8(Seq8Led16);
    }

    IEnumerator Sequencer8Beat16()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step16)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat17");
        SEQUENCERSeq8(Seq8Led17);
    }

    IEnumerator Sequencer8Beat17()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step17)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat18");
        SEQUENCERSeq8(Seq8Led18);
    }

    IEnumerator Sequencer8Beat18()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step18)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat19");
        SEQUENCERSeq8(Seq8Led19);
    }

    IEnumerator Sequencer8Beat19()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step19)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat20");
        SEQUENCERSeq8(Seq8Led20);
    }

    IEnumerator Sequencer8Beat20()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step20)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat21");
        SEQUENCERSeq8(Seq8Led21);
    }

    IEnumerator Sequencer8Beat21()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step21)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat22");
        SEQUENCERSeq8(Seq8Led22);
    }

    IEnumerator Sequencer8Beat22()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step22)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat23");
        SEQUENCERSeq8(Seq8Led23);
    }

    IEnumerator Sequencer8Beat23()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step23)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat24");
        SEQUENCERSeq8(Seq8Led24);
    }

    IEnumerator Sequencer8Beat24()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step24)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat25");
        SEQUENCERSeq8(Seq8Led25);
    }

    IEnumerator Sequencer8Beat25()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step25)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat26");
        SEQUENCERSeq8(Seq8Led26);
    }

    IEnumerator Sequencer8Beat26()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step26)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat27");
        SEQUENCERSeq8(Seq8Led27);
    }

    IEnumerator Sequencer8Beat27()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step27)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat28");
        SEQUENCERSeq8(Seq8Led28);
    }

    IEnumerator Sequencer8Beat28()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step28)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat29");
        SEQUENCERSeq8(Seq8Led29);
    }

    IEnumerator Sequencer8Beat29()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step29)
        {
            Button8Effect();
        }

        StartCoroutine("Sequencer8Beat30");
        SEQUENCERSeq8(Seq8Led30);
    }

    /// <summary>
    /// Last step of the loop. Instead of ending, it schedules LED 1 and starts Beat1 again, so the
    /// pattern repeats every 30 steps. At 140 BPM a loop lasts 30 × 60 / 140 / 4 ≈ 3.2 s. On this
    /// path LED 1 turns green at the same moment step 1 sounds, unlike the first pass from
    /// StartSequencer8.
    /// </summary>
    IEnumerator Sequencer8Beat30()
    {
        yield return new WaitForSeconds(Seq8BeatTime);

        if (Seq8Step30)
        {
            Button8Effect();
        }

        SEQUENCERSeq8(Seq8Led1);
        StartCoroutine("Sequencer8Beat1");
    }

    /// <summary>
    /// Plays the track's sample and shows the pad in its pressed look, then starts
    /// ButtonDefaultSprite with the same pad. Calling Play on an AudioSource that is already
    /// playing restarts the clip, so a fast pattern cuts off the previous hit.
    /// </summary>
    void Button8Effect()
    {
        AudioSource8.Play();
        // The pressed sprite comes from the pad's own SpriteState, so the pad flashes with the
        // pressed image set on that button.
        Pad8.image.sprite = Pad8.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad8));
    }

    /// <summary>
    /// Returns every control of this track to a fixed default and switches every effect off. For
    /// each parameter it writes the slider, the audio component and the label. Setting Slider.value
    /// raises onValueChanged when the value changes, so any attached slider handlers also run.
    /// Because the text line comes after each slider line, the label ends as written here. For
    /// example, low-pass resonance shows "1.0" rather than the handler's "1.00".
    /// </summary>
    public void ResetSequencer8FX()
    {
        Seq8AudioVolume.value = 100;
        // The volume slider is divided by 100, so 100 becomes a volume of 1.0, the same mapping
        // the slider handler uses.
        AudioSource8.volume = (Seq8AudioVolume.value / 100);
        Seq8AudioVolumeTv.text = "100";

        Seq8Pitch.value = 1.0f;
        AudioSource8.pitch = (Seq8Pitch.value);
        Seq8PitchTv.text = "1.0";

        Seq8StereoPan.value = 0.0f;
        AudioSource8.panStereo = (Seq8StereoPan.value);
        Seq8StereoPanTv.text = "0.0";

        // The low-pass slider holds one tenth of the cutoff in hertz, matching the ×10 in its
        // slider handler. Slider 500 therefore gives 5000 Hz, and the label shows 500.
        Seq8LPCutOff.value = 500f;
        AudioSource8LowPass.cutoffFrequency = 5000f;
        Seq8LPCutOffTv.text = "500";

        Seq8LPResonance.value = 1f;
        AudioSource8LowPass.lowpassResonanceQ = 1f;
        Seq8LPResonanceTv.text = "1.0";

        // Parameters are set first and the filter is then disabled, so the defaults are already in
        // place the next time the filter is switched on.
        Seq8LowPassOFF();

        // The high-pass filter uses the same scale as the low-pass: slider 500 corresponds to 5000
        // Hz.
        Seq8HPCutOff.value = 500f;
        AudioSource8HighPass.cutoffFrequency = 5000f;
        Seq8HPCutOffTv.text = "500";

        Seq8HPResonance.value = 1f;
        AudioSource8HighPass.highpassResonanceQ = 1f;
        Seq8HPResonanceTv.text = "1.0";

        Seq8HighPassOFF();

        // AudioEchoFilter.delay is in milliseconds, so 500 means half a second between echoes.
        // With wetMix 0 and dryMix 1, only the unprocessed signal passes through.
        Seq8EchoDelay.value = 500f;
        AudioSource8Echo.delay = 500f;
        Seq8EchoDelayTv.text = "500";

        Seq8DecayRatio.value = 0f;
        AudioSource8Echo.decayRatio = 0f;
        Seq8DecayRatioTv.text = "0.0";

        Seq8WetMix.value = 0f;
        AudioSource8Echo.wetMix = 0f;
        Seq8WetMixTv.text = "0.0";

        Seq8DryMix.value = 1f;
        AudioSource8Echo.dryMix = 1f;
        Seq8DryMixTv.text = "1.0";

        Seq8EchoOFF();

        // Distortion level is put back to 0.5 before the effect is disabled.
        Seq8DistLevel.value = 0.5f;
        AudioSource8Distortion.distortionLevel = 0.5f;
        Seq8DistLevelTv.text = "0.5";

        Seq8DistortionOFF();

        // All four chorus mixes start at 0.5. The delay, rate and depth values below are copied
        // from the sliders just set, so component and slider cannot differ.
        Seq8ChorusDryMix.value = 0.5f;
        AudioSource8Chorus.dryMix = (Seq8ChorusDryMix.value);
        Seq8ChorusDryMixTv.text = "0.5";

        Seq8ChorusWetMix1.value = 0.5f;
        AudioSource8Chorus.wetMix1 = (Seq8ChorusWetMix1.value);
        Seq8ChorusWetMix1Tv.text = "0.5";

        Seq8ChorusWetMix2.value = 0.5f;
        AudioSource8Chorus.wetMix2 = (Seq8ChorusWetMix2.value);
        Seq8ChorusWetMix2Tv.text = "0.5";

        Seq8ChorusWetMix3.value = 0.5f;
        AudioSource8Chorus.wetMix3 = (Seq8ChorusWetMix3.value);
        Seq8ChorusWetMix3Tv.text = "0.5";

        Seq8ChorusDelay.value = 40f;
        AudioSource8Chorus.delay = (Seq8ChorusDelay.value);
        Seq8ChorusDelayTv.text = "40";

        Seq8ChorusRate.value = 0.8f;
        AudioSource8Chorus.rate = (Seq8ChorusRate.value);
        Seq8ChorusRateTv.text = "0.8";

        Seq8ChorusDepth.value = 0.03f;
        AudioSource8Chorus.depth = (Seq8ChorusDepth.value);
        Seq8ChorusDepthTv.text = "0.03";

        Seq8ChorusOFF();

        // Reverb is turned off last, which also releases both preset buttons.
        Seq8ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers the tempo by 10 BPM while it is at least 20. Starting from multiples of ten, the
    /// lowest value reached is 10 BPM (20 → 10, after which the check fails). Step length is a
    /// quarter of a beat, 60 / BPM / 4. For example, 140 → 130 gives 60 / 130 / 4 ≈ 0.115 s.
    /// BPMSeq8 is assigned a float literal in this file, so the division keeps its fraction.
    /// </summary>
    public void BPMminesSeq8()
    {
        if (BPMSeq8 >= 20)
        {
            BPMSeq8 = BPMSeq8 - 10;
            BpmSeq8Tv.text = BPMSeq8.ToString();
            // Four steps per beat means the 30 steps cover seven and a half beats.
            Seq8BeatTime = 60 / BPMSeq8 / 4;
        }
    }

    /// <summary>
    /// Raises the tempo by 10 BPM while it is below 240. From 140 it tops out at 240 (230 → 240,
    /// then no further change). At 240 BPM a step lasts 60 / 240 / 4 = 0.0625 s.
    /// </summary>
    public void BPMplusSeq8()
    {
        if (BPMSeq8 < 240)
        {
            BPMSeq8 = BPMSeq8 + 10;
            BpmSeq8Tv.text = BPMSeq8.ToString();
            Seq8BeatTime = 60 / BPMSeq8 / 4;
        }
    }

    /// <summary>
    /// Enabling the component puts the filter in the signal path, and its parameters keep their
    /// last values. The label turns teal-green (red 0, green 1, blue 223/255 ≈ 0.875).
    /// </summary>
    public void Seq8LowPassON()
    {
        AudioSource8LowPass.enabled = true;
        Seq8LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq8On);
    }

    /// <summary>
    /// Does the reverse of Seq8LowPassON: disables the filter and greys the label to 50/255 ≈ 0.196
    /// on each channel. It passes false for the same on button.
    /// </summary>
    public void Seq8LowPassOFF()
    {
        AudioSource8LowPass.enabled = false;
        Seq8LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq8On);
    }

    /// <summary>
    /// High-pass, echo, distortion and chorus below use the same on/off pattern as the low-pass,
    /// with the same two label colours. Only the filter component, the label and the button change.
    /// </summary>
    public void Seq8HighPassON()
    {
        AudioSource8HighPass.enabled = true;
        Seq8HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq8On);
    }

    public void Seq8HighPassOFF()
    {
        AudioSource8HighPass.enabled = false;
        Seq8HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq8On);
    }

    public void Seq8EchoON()
    {
        AudioSource8Echo.enabled = true;
        Seq8EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq8On);
    }

    public void Seq8EchoOFF()
    {
        AudioSource8Echo.enabled = false;
        Seq8EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq8On);
    }

    public void Seq8DistortionON()
    {
        AudioSource8Distortion.enabled = true;
        Seq8DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq8On);
    }

    public void Seq8DistortionOFF()
    {
        AudioSource8Distortion.enabled = false;
        Seq8DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq8On);
    }

    public void Seq8ChorusON()
    {
        AudioSource8Chorus.enabled = true;
        Seq8ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq8On);
    }

    public void Seq8ChorusOFF()
    {
        AudioSource8Chorus.enabled = false;
        Seq8ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq8On);
    }

    /// <summary>
    /// Enables the reverb zone with the Dizzy preset, marks preset one pressed and releases preset
    /// two, so the two preset buttons stay exclusive. Switching straight from one preset to the
    /// other needs no off step, because the preset is simply overwritten.
    /// </summary>
    public void Seq8ReverbZoneSET1()
    {
        AudioSource8ReverbZone.enabled = true;
        AudioSource8ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq8Set1);
        ButtonPressed(false, ReverbSeq8Set2);
    }

    /// <summary>
    /// Same as preset one, but with the Drugged preset and the button roles swapped.
    /// </summary>
    public void Seq8ReverbZoneSET2()
    {
        AudioSource8ReverbZone.enabled = true;
        AudioSource8ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq8Set2);
        ButtonPressed(false, ReverbSeq8Set1);
    }

    /// <summary>
    /// Releases both preset buttons before disabling the zone. The preset stays set on the
    /// component and is overwritten by the next SET call.
    /// </summary>
    public void Seq8ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq8Set1);
        ButtonPressed(false, ReverbSeq8Set2);
        AudioSource8ReverbZone.enabled = false;
    }

    /// <summary>
    /// Attaches one handler per slider. Each handler copies the slider's value into the matching
    /// audio property and formats the label. Each handler reads the slider again instead of using
    /// its argument, but inside onValueChanged both hold the same number. Running this method more
    /// than once stacks duplicate handlers.
    /// </summary>
    private void SliderListenersSeq8()
    {
        Seq8AudioVolume.onValueChanged.AddListener((value) =>
        {
            // Volume is shown as a truncated whole number and applied as a fraction. For example,
            // 73.6 gives the label "73" and a volume of 0.736.
            var volumeValue = Seq8AudioVolume.value;
            AudioSource8.volume = volumeValue / 100;
            Seq8AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq8Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq8Pitch.value;
            AudioSource8.pitch = pitchValue;
            // The "0.0" format rounds only the label: a pitch of 1.27 shows "1.3" while the source
            // plays at 1.27.
            Seq8PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq8StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq8StereoPan.value;
            AudioSource8.panStereo = stereoPanValue;
            Seq8StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq8LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The int cast applies to the slider value before the multiplication. For example,
            // 123.7 → 123 → 1230 Hz, and the label shows 1230 / 10 = 123 by integer division,
            // which is the slider's whole part.
            var lpcutoffValue = (int) Seq8LPCutOff.value * 10;
            AudioSource8LowPass.cutoffFrequency = lpcutoffValue;
            Seq8LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq8LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq8LPResonance.value;
            AudioSource8LowPass.lowpassResonanceQ = lpresValue;
            Seq8LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq8HPCutOff.onValueChanged.AddListener((value) =>
        {
            // The high-pass handler uses the same scale and truncation as the low-pass: slider
            // 80.9 gives 800 Hz and the label "80".
            var hpcutoffValue = (int) Seq8HPCutOff.value * 10;
            AudioSource8HighPass.cutoffFrequency = hpcutoffValue;
            Seq8HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq8HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq8HPResonance.value;
            AudioSource8HighPass.highpassResonanceQ = hpresValue;
            Seq8HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq8EchoDelay.onValueChanged.AddListener((value) =>
        {
            // Echo delay is truncated to whole milliseconds, so 250.9 is applied and shown as 250.
            var echoDelayValue = (int) Seq8EchoDelay.value;
            AudioSource8Echo.delay = echoDelayValue;
            Seq8EchoDelayTv.text = echoDelayValue.ToString();
        });
        // Decay, wet mix, dry mix and distortion labels use two decimals, so 0.456 shows "0.46"
        // while the exact value is applied.
        Seq8DecayRatio.onValueChanged.AddListener((value) =>
        {
            var decayValue = Seq8DecayRatio.value;
            AudioSource8Echo.decayRatio = decayValue;
            Seq8DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq8WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq8WetMix.value;
            AudioSource8Echo.wetMix = wetMixValue;
            Seq8WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq8DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq8DryMix.value;
            AudioSource8Echo.dryMix = dryMixValue;
            Seq8DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq8DistLevel.onValueChanged.AddListener((value) =>
        {
            var distLevelValue = Seq8DistLevel.value;
            AudioSource8Distortion.distortionLevel = distLevelValue;
            Seq8DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        // Chorus mix and depth labels show two decimals, and delay and rate show one. Each value
        // is applied without rounding.
        Seq8ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            var cdrymixValue = Seq8ChorusDryMix.value;
            AudioSource8Chorus.dryMix = cdrymixValue;
            Seq8ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq8ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq8ChorusWetMix1.value;
            AudioSource8Chorus.wetMix1 = cwet1Value;
            Seq8ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq8ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq8ChorusWetMix2.value;
            AudioSource8Chorus.wetMix2 = cwet2Value;
            Seq8ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq8ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq8ChorusWetMix3.value;
            AudioSource8Chorus.wetMix3 = cwet3Value;
            Seq8ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq8ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq8ChorusDelay.value;
            AudioSource8Chorus.delay = cDelayValue;
            Seq8ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq8ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq8ChorusRate.value;
            AudioSource8Chorus.rate = cRateValue;
            Seq8ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq8ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq8ChorusDepth.value;
            AudioSource8Chorus.depth = cDepthValue;
            Seq8ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    /// <summary>
    /// Sets the animator's Seq8Open bool to true; Seq8Close sets it back to false.
    /// </summary>
    public void Seq8Open()
    {
        Sequencer8Animator.SetBool("Seq8Open", true);
    }

    /// <summary>
    /// CheckSequencer8 runs before the bool is cleared and MixerButtonFunction runs after it. All
    /// three happen in the same frame as the click.
    /// </summary>
    public void Seq8Close()
    {
        CheckSequencer8();
        Sequencer8Animator.SetBool("Seq8Open", false);
        MixerButtonFunction();
    }

    /// <summary>
    /// Clears the pattern without calling the per-step toggles. First it resets this track's pause
    /// flag and hides Pauseicons[8], so that array needs at least nine entries. Seq8icon is then
    /// set to 0 and Seq8iconEraser takes it to -1, hides the icon and sets it back to 0. Any
    /// running beat coroutine continues and plays nothing until steps are set again.
    /// </summary>
    public void Seq8Clear()
    {
        Pause8 = false;
        Pauseicons[8].enabled = false;
        Seq8icon = 0;
        Seq8iconEraser();
        // Each flag is set false and then passed to ButtonPressed with its button, the same final
        // state a toggle-off would report.
        Seq8Step1 = false;
        ButtonPressed(Seq8Step1, Seq8Button1);
        Seq8Step2 = false;
        ButtonPressed(Seq8Step2, Seq8Button2);
        Seq8Step3 = false;
        ButtonPressed(Seq8Step3, Seq8Button3);
        Seq8Step4 = false;
        ButtonPressed(Seq8Step4, Seq8Button4);
        Seq8Step5 = false;
        ButtonPressed(Seq8Step5, Seq8Button5);
        Seq8Step6 = false;
        ButtonPressed(Seq8Step6, Seq8Button6);
        Seq8Step7 = false;
        ButtonPressed(Seq8Step7, Seq8Button7);
        Seq8Step8 = false;
        ButtonPressed(Seq8Step8, Seq8Button8);
        Seq8Step9 = false;
        ButtonPressed(Seq8Step9, Seq8Button9);
        Seq8Step10 = false;
        ButtonPressed(Seq8Step10, Seq8Button10);
        Seq8Step11 = false;
        ButtonPressed(Seq8Step11, Seq8Button11);
        Seq8Step12 = false;
        ButtonPressed(Seq8Step12, Seq8Button12);
        Seq8Step13 = false;
        ButtonPressed(Seq8Step13, Seq8Button13);
        Seq8Step14 = false;
        ButtonPressed(Seq8Step14, Seq8Button14);
        Seq8Step15 = false;
        ButtonPressed(Seq8Step15, Seq8Button15);
        Seq8Step16 = false;
        ButtonPressed(Seq8Step16, Seq8Button16);
        Seq8Step17 = false;
        ButtonPressed(Seq8Step17, Seq8Button17);
        Seq8Step18 = false;
        ButtonPressed(Seq8Step18, Seq8Button18);
        Seq8Step19 = false;
        ButtonPressed(Seq8Step19, Seq8Button19);
        Seq8Step20 = false;
        ButtonPressed(Seq8Step20, Seq8Button20);
        Seq8Step21 = false;
        ButtonPressed(Seq8Step21, Seq8Button21);
        Seq8Step22 = false;
        ButtonPressed(Seq8Step22, Seq8Button22);
        Seq8Step23 = false;
        ButtonPressed(Seq8Step23, Seq8Button23);
        Seq8Step24 = false;
        ButtonPressed(Seq8Step24, Seq8Button24);
        Seq8Step25 = false;
        ButtonPressed(Seq8Step25, Seq8Button25);
        Seq8Step26 = false;
        ButtonPressed(Seq8Step26, Seq8Button26);
        Seq8Step27 = false;
        ButtonPressed(Seq8Step27, Seq8Button27);
        Seq8Step28 = false;
        ButtonPressed(Seq8Step28, Seq8Button28);
        Seq8Step29 = false;
        ButtonPressed(Seq8Step29, Seq8Button29);
        Seq8Step30 = false;
        ButtonPressed(Seq8Step30, Seq8Button30);
    }

    /// <summary>
    /// Sets the starting tempo to 140 BPM and derives the step length from it: 60 / 140 / 4 ≈ 0.107
    /// s. The parentheses give the same result as the tempo buttons' 60 / BPMSeq8 / 4.
    /// </summary>
    private void BPMDegerleriniAyarla8()
    {
        BPMSeq8 = 140F;
        Seq8BeatTime = (60 / BPMSeq8) / 4;
    }

    /// <summary>
    /// Schedules the LED for the step the next beat will play. The LED turns green after one step
    /// length and blue after another.
    /// </summary>
    private void SEQUENCERSeq8(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq8(CurrentImage, Seq8BeatTime));
    }

    /// <summary>
    /// The first wait uses the time argument, but the blue phase reads Seq8BeatTime again. After a
    /// tempo change in between, the green phase therefore lasts the new step length.
    /// </summary>
    IEnumerator GreenLedSeq8(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq8(CurrentImage1, Seq8BeatTime));
    }

    /// <summary>
    /// Sets the LED back to the Blue sprite once the given time has passed.
    /// </summary>
    IEnumerator BlueLedSeq8(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
}
