/*
 * Runs the fourth track of a 30-step sequencer. installSequencer4 looks up the scene's audio
 * source, its effect filters and every UI control by object name, then Seq4ButtonListeners hooks
 * the buttons to the handlers here. Each step button flips a Seq4StepN flag, updates the Seq4icon
 * count of active steps that shows or hides Seq4iconimage, and repaints the button.
 * StartSequencer4 launches a chain of thirty coroutines: each waits Seq4BeatTime, plays
 * AudioSource4 if its step is on, starts the next beat and schedules the next LED, and step 30
 * loops back to step 1. The tempo buttons recompute Seq4BeatTime, which each beat's wait reads
 * again, while the effect buttons, sliders and reset write straight to the filter components and
 * their label texts.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Fills every track-4 field from the scene and must run before any other method here.
    /// GameObject.Find only returns active objects, so each named object has to be active when this
    /// runs, or the following GetComponent call throws a NullReferenceException. The listeners are
    /// attached last because they dereference these fields.
    /// </summary>
    void installSequencer4()
    {
        // AudioSource4 is the one sound the whole track plays; every filter below is looked up
        // from it, so it has to be assigned first.
        AudioSource4 = GameObject.Find("AudioSource4").GetComponent<AudioSource>();
        // GetComponentInChildren searches the audio source's own GameObject and then its children.
        // That means each filter can sit on the source itself or on a child object. The first
        // match of each type is the one every ON/OFF method and slider in this file drives.
        AudioSource4Echo = AudioSource4.GetComponentInChildren<AudioEchoFilter>();
        AudioSource4LowPass = AudioSource4.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource4HighPass = AudioSource4.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource4Distortion = AudioSource4.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource4Chorus = AudioSource4.GetComponentInChildren<AudioChorusFilter>();
        AudioSource4ReverbZone = AudioSource4.GetComponentInChildren<AudioReverbZone>();
        // Thirty step buttons, one per sequencer position. Their numbers match the Seq4StepN
        // flags, the ButtonSeq4BoolN handlers and the Sequencer4BeatN coroutines one to one.
        Seq4Button1 = GameObject.Find("Seq4Button1").GetComponent<Button>();
        Seq4Button2 = GameObject.Find("Seq4Button2").GetComponent<Button>();
        Seq4Button3 = GameObject.Find("Seq4Button3").GetComponent<Button>();
        Seq4Button4 = GameObject.Find("Seq4Button4").GetComponent<Button>();
        Seq4Button5 = GameObject.Find("Seq4Button5").GetComponent<Button>();
        Seq4Button6 = GameObject.Find("Seq4Button6").GetComponent<Button>();
        Seq4Button7 = GameObject.Find("Seq4Button7").GetComponent<Button>();
        Seq4Button8 = GameObject.Find("Seq4Button8").GetComponent<Button>();
        Seq4Button9 = GameObject.Find("Seq4Button9").GetComponent<Button>();
        Seq4Button10 = GameObject.Find("Seq4Button10").GetComponent<Button>();
        Seq4Button11 = GameObject.Find("Seq4Button11").GetComponent<Button>();
        Seq4Button12 = GameObject.Find("Seq4Button12").GetComponent<Button>();
        Seq4Button13 = GameObject.Find("Seq4Button13").GetComponent<Button>();
        Seq4Button14 = GameObject.Find("Seq4Button14").GetComponent<Button>();
        Seq4Button15 = GameObject.Find("Seq4Button15").GetComponent<Button>();
        Seq4Button16 = GameObject.Find("Seq4Button16").GetComponent<Button>();

        Seq4Button17 = GameObject.Find("Seq4Button17").GetComponent<Button>();
        Seq4Button18 = GameObject.Find("Seq4Button18").GetComponent<Button>();
        Seq4Button19 = GameObject.Find("Seq4Button19").GetComponent<Button>();
        Seq4Button20 = GameObject.Find("Seq4Button20").GetComponent<Button>();
        Seq4Button21 = GameObject.Find("Seq4Button21").GetComponent<Button>();
        Seq4Button22 = GameObject.Find("Seq4Button22").GetComponent<Button>();
        Seq4Button23 = GameObject.Find("Seq4Button23").GetComponent<Button>();
        Seq4Button24 = GameObject.Find("Seq4Button24").GetComponent<Button>();
        Seq4Button25 = GameObject.Find("Seq4Button25").GetComponent<Button>();
        Seq4Button26 = GameObject.Find("Seq4Button26").GetComponent<Button>();
        Seq4Button27 = GameObject.Find("Seq4Button27").GetComponent<Button>();
        Seq4Button28 = GameObject.Find("Seq4Button28").GetComponent<Button>();
        Seq4Button29 = GameObject.Find("Seq4Button29").GetComponent<Button>();
        Seq4Button30 = GameObject.Find("Seq4Button30").GetComponent<Button>();

        // Tempo down and up buttons, wired to BPMminesSeq4 and BPMplusSeq4 below.
        Seq4MinesButton = GameObject.Find("Seq4MinesButton").GetComponent<Button>();
        Seq4PlusButton = GameObject.Find("Seq4PlusButton").GetComponent<Button>();

        // The clear button resets the pattern through Seq4Clear, and the back button closes the
        // panel through Seq4Close.
        Seq4ClearButton = GameObject.Find("Seq4ClearButton").GetComponent<Button>();
        Seq4BackButton = GameObject.Find("Seq4BackButton").GetComponent<Button>();

        // Reset and effect-switch buttons. The ON buttons are looked up further down next to their
        // sliders, because the ON/OFF methods repaint those buttons.
        ResetSeq4 = GameObject.Find("ResetSeq4").GetComponent<Button>();
        Reverb1Seq4 = GameObject.Find("Reverb1Seq4").GetComponent<Button>();
        Reverb2Seq4 = GameObject.Find("Reverb2Seq4").GetComponent<Button>();
        ReverbSeq4Off = GameObject.Find("ReverbSeq4Off").GetComponent<Button>();
        LowPassSeq4Off = GameObject.Find("LowPassSeq4Off").GetComponent<Button>();
        HighPassSeq4Off = GameObject.Find("HighPassSeq4Off").GetComponent<Button>();
        EchoSeq4Off = GameObject.Find("EchoSeq4Off").GetComponent<Button>();
        DistortionSeq4Off = GameObject.Find("DistortionSeq4Off").GetComponent<Button>();
        ChorusSeq4Off = GameObject.Find("ChorusSeq4Off").GetComponent<Button>();

        // GetComponentsInChildren<Image> puts the button's own Image at index 0 when it has one,
        // so index 1 is the first Image below it. That is the LED this track recolours. Each
        // button therefore needs at least two Images, or this indexing throws.
        Seq4Led1 = Seq4Button1.GetComponentsInChildren<Image>()[1];
        Seq4Led2 = Seq4Button2.GetComponentsInChildren<Image>()[1];
        Seq4Led3 = Seq4Button3.GetComponentsInChildren<Image>()[1];
        Seq4Led4 = Seq4Button4.GetComponentsInChildren<Image>()[1];
        Seq4Led5 = Seq4Button5.GetComponentsInChildren<Image>()[1];
        Seq4Led6 = Seq4Button6.GetComponentsInChildren<Image>()[1];
        Seq4Led7 = Seq4Button7.GetComponentsInChildren<Image>()[1];
        Seq4Led8 = Seq4Button8.GetComponentsInChildren<Image>()[1];
        Seq4Led9 = Seq4Button9.GetComponentsInChildren<Image>()[1];
        Seq4Led10 = Seq4Button10.GetComponentsInChildren<Image>()[1];
        Seq4Led11 = Seq4Button11.GetComponentsInChildren<Image>()[1];
        Seq4Led12 = Seq4Button12.GetComponentsInChildren<Image>()[1];
        Seq4Led13 = Seq4Button13.GetComponentsInChildren<Image>()[1];
        Seq4Led14 = Seq4Button14.GetComponentsInChildren<Image>()[1];
        Seq4Led15 = Seq4Button15.GetComponentsInChildren<Image>()[1];
        Seq4Led16 = Seq4Button16.GetComponentsInChildren<Image>()[1];

        Seq4Led17 = Seq4Button17.GetComponentsInChildren<Image>()[1];
        Seq4Led18 = Seq4Button18.GetComponentsInChildren<Image>()[1];
        Seq4Led19 = Seq4Button19.GetComponentsInChildren<Image>()[1];
        Seq4Led20 = Seq4Button20.GetComponentsInChildren<Image>()[1];
        Seq4Led21 = Seq4Button21.GetComponentsInChildren<Image>()[1];
        Seq4Led22 = Seq4Button22.GetComponentsInChildren<Image>()[1];
        Seq4Led23 = Seq4Button23.GetComponentsInChildren<Image>()[1];
        Seq4Led24 = Seq4Button24.GetComponentsInChildren<Image>()[1];
        Seq4Led25 = Seq4Button25.GetComponentsInChildren<Image>()[1];
        Seq4Led26 = Seq4Button26.GetComponentsInChildren<Image>()[1];
        Seq4Led27 = Seq4Button27.GetComponentsInChildren<Image>()[1];
        Seq4Led28 = Seq4Button28.GetComponentsInChildren<Image>()[1];
        Seq4Led29 = Seq4Button29.GetComponentsInChildren<Image>()[1];
        Seq4Led30 = Seq4Button30.GetComponentsInChildren<Image>()[1];

        // Each slider has a matching Text label. ResetSequencer4FX and the listeners in
        // SliderListeners4 update the slider and its label together.
        Bpm4Tv = GameObject.Find("Bpm4Tv").GetComponent<Text>();
        Seq4AudioVolume = GameObject.Find("Seq4AudioVolume").GetComponent<Slider>();
        Seq4AudioVolumeTv = GameObject.Find("Seq4AudioVolumeTv").GetComponent<Text>();
        Seq4Pitch = GameObject.Find("Seq4Pitch").GetComponent<Slider>();
        Seq4PitchTv = GameObject.Find("Seq4PitchTv").GetComponent<Text>();
        Seq4StereoPan = GameObject.Find("Seq4StereoPan").GetComponent<Slider>();
        Seq4StereoPanTv = GameObject.Find("Seq4StereoPanTv").GetComponent<Text>();

        // Filter controls come in groups: the sliders for one effect, the Text whose colour shows
        // whether it is on, and the ON button that the matching ON/OFF pair paints pressed or
        // unpressed.
        Seq4LPCutOff = GameObject.Find("Seq4LPCutOff").GetComponent<Slider>();
        Seq4LPCutOffTv = GameObject.Find("Seq4LPCutOffTv").GetComponent<Text>();
        Seq4LPResonance = GameObject.Find("Seq4LPResonance").GetComponent<Slider>();
        Seq4LPResonanceTv = GameObject.Find("Seq4LPResonanceTv").GetComponent<Text>();
        Seq4LPButtonOnTv = GameObject.Find("Seq4LPButtonOnTv").GetComponent<Text>();
        LowPassSeq4On = GameObject.Find("LowPassSeq4On").GetComponent<Button>();

        Seq4HPCutOff = GameObject.Find("Seq4HPCutOff").GetComponent<Slider>();
        Seq4HPCutOffTv = GameObject.Find("Seq4HPCutOffTv").GetComponent<Text>();
        Seq4HPResonance = GameObject.Find("Seq4HPResonance").GetComponent<Slider>();
        Seq4HPResonanceTv = GameObject.Find("Seq4HPResonanceTv").GetComponent<Text>();
        Seq4HPButtonOnTv = GameObject.Find("Seq4HPButtonOnTv").GetComponent<Text>();
        HighPassSeq4On = GameObject.Find("HighPassSeq4On").GetComponent<Button>();

        Seq4EchoDelay = GameObject.Find("Seq4EchoDelay").GetComponent<Slider>();
        Seq4EchoDelayTv = GameObject.Find("Seq4EchoDelayTv").GetComponent<Text>();
        Seq4DecayRatio = GameObject.Find("Seq4DecayRatio").GetComponent<Slider>();
        Seq4DecayRatioTv = GameObject.Find("Seq4DecayRatioTv").GetComponent<Text>();
        Seq4WetMix = GameObject.Find("Seq4WetMix").GetComponent<Slider>();
        Seq4WetMixTv = GameObject.Find("Seq4WetMixTv").GetComponent<Text>();
        Seq4DryMix = GameObject.Find("Seq4DryMix").GetComponent<Slider>();
        Seq4DryMixTv = GameObject.Find("Seq4DryMixTv").GetComponent<Text>();
        Seq4EchoButtonOnTv = GameObject.Find("Seq4EchoButtonOnTv").GetComponent<Text>();
        EchoSeq4On = GameObject.Find("EchoSeq4On").GetComponent<Button>();

        Seq4DistLevel = GameObject.Find("Seq4DistLevel").GetComponent<Slider>();
        Seq4DistLevelTv = GameObject.Find("Seq4DistLevelTv").GetComponent<Text>();
        Seq4DistButtonOnTv = GameObject.Find("Seq4DistButtonOnTv").GetComponent<Text>();
        DistortionSeq4On = GameObject.Find("DistortionSeq4On").GetComponent<Button>();
        Seq4ChorusDryMix = GameObject.Find("Seq4ChorusDryMix").GetComponent<Slider>();
        Seq4ChorusDryMixTv = GameObject.Find("Seq4ChorusDryMixTv").GetComponent<Text>();
        Seq4ChorusWetMix1 = GameObject.Find("Seq4ChorusWetMix1").GetComponent<Slider>();
        Seq4ChorusWetMix1Tv = GameObject.Find("Seq4ChorusWetMix1Tv").GetComponent<Text>();
        Seq4ChorusWetMix2 = GameObject.Find("Seq4ChorusWetMix2").GetComponent<Slider>();
        Seq4ChorusWetMix2Tv = GameObject.Find("Seq4ChorusWetMix2Tv").GetComponent<Text>();
        Seq4ChorusWetMix3 = GameObject.Find("Seq4ChorusWetMix3").GetComponent<Slider>();
        Seq4ChorusWetMix3Tv = GameObject.Find("Seq4ChorusWetMix3Tv").GetComponent<Text>();
        Seq4ChorusDelay = GameObject.Find("Seq4ChorusDelay").GetComponent<Slider>();
        Seq4ChorusDelayTv = GameObject.Find("Seq4ChorusDelayTv").GetComponent<Text>();
        Seq4ChorusRate = GameObject.Find("Seq4ChorusRate").GetComponent<Slider>();
        Seq4ChorusRateTv = GameObject.Find("Seq4ChorusRateTv").GetComponent<Text>();
        Seq4ChorusDepth = GameObject.Find("Seq4ChorusDepth").GetComponent<Slider>();
        Seq4ChorusDepthTv = GameObject.Find("Seq4ChorusDepthTv").GetComponent<Text>();
        ChorusSeq4On = GameObject.Find("ChorusSeq4On").GetComponent<Button>();
        Seq4ChorusButtonOnTv = GameObject.Find("Seq4ChorusButtonOnTv").GetComponent<Text>();

        // These find the same two objects as Reverb1Seq4 and Reverb2Seq4, so both pairs of fields
        // hold the same buttons. The reverb methods paint the buttons through these names, while
        // the listeners are attached through the other two.
        ReverbSeq4Set1 = GameObject.Find("Reverb1Seq4").GetComponent<Button>();
        ReverbSeq4Set2 = GameObject.Find("Reverb2Seq4").GetComponent<Button>();

        // The panel's Animator is driven only through its "Seq4Open" bool, by Seq4Open and
        // Seq4Close.
        Sequencer4Animator = GameObject.Find("Sequencer4Panel").GetComponent<Animator>();

        // Listeners must be attached after every button field is set. Calling this again would add
        // each listener a second time, so one click would toggle a step twice and leave it
        // unchanged.
        Seq4ButtonListeners();
    }

    /// <summary>
    /// Each AddListener call adds to the button's existing onClick list and does not replace it.
    /// This method is meant to run exactly once, from installSequencer4.
    /// </summary>
    void Seq4ButtonListeners()
    {
        // One lambda per step button. Each forwards to the toggle handler with the same number, so
        // button N only ever changes Seq4StepN.
        Seq4Button1.onClick.AddListener(() => { ButtonSeq4Bool1(); });
        Seq4Button2.onClick.AddListener(() => { ButtonSeq4Bool2(); });
        Seq4Button3.onClick.AddListener(() => { ButtonSeq4Bool3(); });
        Seq4Button4.onClick.AddListener(() => { ButtonSeq4Bool4(); });
        Seq4Button5.onClick.AddListener(() => { ButtonSeq4Bool5(); });
        Seq4Button6.onClick.AddListener(() => { ButtonSeq4Bool6(); });
        Seq4Button7.onClick.AddListener(() => { ButtonSeq4Bool7(); });
        Seq4Button8.onClick.AddListener(() => { ButtonSeq4Bool8(); });
        Seq4Button9.onClick.AddListener(() => { ButtonSeq4Bool9(); });
        Seq4Button10.onClick.AddListener(() => { ButtonSeq4Bool10(); });
        Seq4Button11.onClick.AddListener(() => { ButtonSeq4Bool11(); });
        Seq4Button12.onClick.AddListener(() => { ButtonSeq4Bool12(); });
        Seq4Button13.onClick.AddListener(() => { ButtonSeq4Bool13(); });
        Seq4Button14.onClick.AddListener(() => { ButtonSeq4Bool14(); });
        Seq4Button15.onClick.AddListener(() => { ButtonSeq4Bool15(); });
        Seq4Button16.onClick.AddListener(() => { ButtonSeq4Bool16(); });

        Seq4Button17.onClick.AddListener(() => { ButtonSeq4Bool17(); });
        Seq4Button18.onClick.AddListener(() => { ButtonSeq4Bool18(); });
        Seq4Button19.onClick.AddListener(() => { ButtonSeq4Bool19(); });
        Seq4Button20.onClick.AddListener(() => { ButtonSeq4Bool20(); });
        Seq4Button21.onClick.AddListener(() => { ButtonSeq4Bool21(); });
        Seq4Button22.onClick.AddListener(() => { ButtonSeq4Bool22(); });
        Seq4Button23.onClick.AddListener(() => { ButtonSeq4Bool23(); });
        Seq4Button24.onClick.AddListener(() => { ButtonSeq4Bool24(); });
        Seq4Button25.onClick.AddListener(() => { ButtonSeq4Bool25(); });
        Seq4Button26.onClick.AddListener(() => { ButtonSeq4Bool26(); });
        Seq4Button27.onClick.AddListener(() => { ButtonSeq4Bool27(); });
        Seq4Button28.onClick.AddListener(() => { ButtonSeq4Bool28(); });
        Seq4Button29.onClick.AddListener(() => { ButtonSeq4Bool29(); });
        Seq4Button30.onClick.AddListener(() => { ButtonSeq4Bool30(); });

        // The tempo handlers change BPMSeq4 by 10 and recompute Seq4BeatTime. A running beat chain
        // picks up the new time on its next wait.
        Seq4MinesButton.onClick.AddListener(() => { BPMminesSeq4(); });
        Seq4PlusButton.onClick.AddListener(() => { BPMplusSeq4(); });

        Seq4ClearButton.onClick.AddListener(() => { Seq4Clear(); });
        Seq4BackButton.onClick.AddListener(() => { Seq4Close(); });

        // Reverb has three buttons: two presets and an off. The other effects each have an ON/OFF
        // pair.
        ResetSeq4.onClick.AddListener(() => { ResetSequencer4FX(); });
        Reverb1Seq4.onClick.AddListener(() => { Seq4ReverbZoneSET1(); });
        Reverb2Seq4.onClick.AddListener(() => { Seq4ReverbZoneSET2(); });
        ReverbSeq4Off.onClick.AddListener(() => { Seq4ReverbZoneOFF(); });

        LowPassSeq4On.onClick.AddListener(() => { Seq4LowPassON(); });
        LowPassSeq4Off.onClick.AddListener(() => { Seq4LowPassOFF(); });

        HighPassSeq4On.onClick.AddListener(() => { Seq4HighPassON(); });
        HighPassSeq4Off.onClick.AddListener(() => { Seq4HighPassOFF(); });

        EchoSeq4On.onClick.AddListener(() => { Seq4EchoON(); });
        EchoSeq4Off.onClick.AddListener(() => { Seq4EchoOFF(); });
        DistortionSeq4On.onClick.AddListener(() => { Seq4DistortionON(); });
        DistortionSeq4Off.onClick.AddListener(() => { Seq4DistortionOFF(); });
        ChorusSeq4On.onClick.AddListener(() => { Seq4ChorusON(); });
        ChorusSeq4Off.onClick.AddListener(() => { Seq4ChorusOFF(); });
    }

    /// <summary>
    /// Toggles step 1. The icon counter moves in step with the flag: it goes up when the step turns
    /// on and down when it turns off. Seq4icon therefore equals the number of active steps, as long
    /// as every change goes through these handlers or Seq4Clear.
    /// </summary>
    public void ButtonSeq4Bool1()
    {
        // Reads the flag before flipping it. This is what decides whether the count goes down
        // through the eraser or up through the drawer.
        if (Seq4Step1)
        {
            Seq4Step1 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step1 = true;
            Seq4iconDrawer();
        }

        // Runs after the flip, so the button is painted with the new state. Moving it above the
        // if-block would paint the old state.
        ButtonPressed(Seq4Step1, Seq4Button1);
    }

    /// <summary>
    /// Steps 2 through 30 repeat the step 1 toggle exactly, each on its own flag and button, all
    /// sharing the single Seq4icon counter.
    /// </summary>
    public void ButtonSeq4Bool2()
    {
        if (Seq4Step2)
        {
            Seq4Step2 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step2 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step2, Seq4Button2);
    }

    public void ButtonSeq4Bool3()
    {
        if (Seq4Step3)
        {
            Seq4Step3 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step3 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step3, Seq4Button3);
    }

    public void ButtonSeq4Bool4()
    {
        if (Seq4Step4)
        {
            Seq4Step4 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step4 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step4, Seq4Button4);
    }

    public void ButtonSeq4Bool5()
    {
        if (Seq4Step5)
        {
            Seq4Step5 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step5 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step5, Seq4Button5);
    }

    public void ButtonSeq4Bool6()
    {
        if (Seq4Step6)
        {
            Seq4Step6 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step6 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step6, Seq4Button6);
    }

    public void ButtonSeq4Bool7()
    {
        if (Seq4Step7)
        {
            Seq4Step7 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step7 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step7, Seq4Button7);
    }

    public void ButtonSeq4Bool8()
    {
        if (Seq4Step8)
        {
            Seq4Step8 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step8 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step8, Seq4Button8);
    }

    public void ButtonSeq4Bool9()
    {
        if (Seq4Step9)
        {
            Seq4Step9 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step9 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step9, Seq4Button9);
    }

    public void ButtonSeq4Bool10()
    {
        if (Seq4Step10)
        {
            Seq4Step10 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step10 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step10, Seq4Button10);
    }

    public void ButtonSeq4Bool11()
    {
        if (Seq4Step11)
        {
            Seq4Step11 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step11 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step11, Seq4Button11);
    }

    public void ButtonSeq4Bool12()
    {
        if (Seq4Step12)
        {
            Seq4Step12 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step12 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step12, Seq4Button12);
    }

    public void ButtonSeq4Bool13()
    {
        if (Seq4Step13)
        {
            Seq4Step13 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step13 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step13, Seq4Button13);
    }

    public void ButtonSeq4Bool14()
    {
        if (Seq4Step14)
        {
            Seq4Step14 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step14 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step14, Seq4Button14);
    }

    public void ButtonSeq4Bool15()
    {
        if (Seq4Step15)
        {
            Seq4Step15 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step15 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step15, Seq4Button15);
    }

    public void ButtonSeq4Bool16()
    {
        if (Seq4Step16)
        {
            Seq4Step16 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step16 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step16, Seq4Button16);
    }

    public void ButtonSeq4Bool17()
    {
        if (Seq4Step17)
        {
            Seq4Step17 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step17 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step17, Seq4Button17);
    }

    public void ButtonSeq4Bool18()
    {
        if (Seq4Step18)
        {
            Seq4Step18 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step18 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step18, Seq4Button18);
    }

    public void ButtonSeq4Bool19()
    {
        if (Seq4Step19)
        {
            Seq4Step19 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step19 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step19, Seq4Button19);
    }

    public void ButtonSeq4Bool20()
    {
        if (Seq4Step20)
        {
            Seq4Step20 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step20 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step20, Seq4Button20);
    }

    public void ButtonSeq4Bool21()
    {
        if (Seq4Step21)
        {
            Seq4Step21 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step21 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step21, Seq4Button21);
    }

    public void ButtonSeq4Bool22()
    {
        if (Seq4Step22)
        {
            Seq4Step22 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step22 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step22, Seq4Button22);
    }

    public void ButtonSeq4Bool23()
    {
        if (Seq4Step23)
        {
            Seq4Step23 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step23 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step23, Seq4Button23);
    }

    public void ButtonSeq4Bool24()
    {
        if (Seq4Step24)
        {
            Seq4Step24 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step24 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step24, Seq4Button24);
    }

    public void ButtonSeq4Bool25()
    {
        if (Seq4Step25)
        {
            Seq4Step25 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step25 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step25, Seq4Button25);
    }

    public void ButtonSeq4Bool26()
    {
        if (Seq4Step26)
        {
            Seq4Step26 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step26 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step26, Seq4Button26);
    }

    public void ButtonSeq4Bool27()
    {
        if (Seq4Step27)
        {
            Seq4Step27 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step27 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step27, Seq4Button27);
    }

    public void ButtonSeq4Bool28()
    {
        if (Seq4Step28)
        {
            Seq4Step28 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step28 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step28, Seq4Button28);
    }

    public void ButtonSeq4Bool29()
    {
        if (Seq4Step29)
        {
            Seq4Step29 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step29 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step29, Seq4Button29);
    }

    public void ButtonSeq4Bool30()
    {
        if (Seq4Step30)
        {
            Seq4Step30 = false;
            Seq4iconEraser();
        }
        else
        {
            Seq4Step30 = true;
            Seq4iconDrawer();
        }

        ButtonPressed(Seq4Step30, Seq4Button30);
    }

    /// <summary>
    /// Called when a step turns on. For example, going from 0 to 1 active steps takes Seq4icon to 1
    /// and shows Seq4iconimage; further steps only raise the count.
    /// </summary>
    void Seq4iconDrawer()
    {
        Seq4icon = Seq4icon + 1;
        // After an increment this test only fails if the counter was negative beforehand. The
        // eraser's clamp to 0 keeps it from ever being negative.
        if (Seq4icon > 0)
        {
            Seq4iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Called when a step turns off, and also once by Seq4Clear. Clear deliberately sets the count
    /// to 0 first, so this call drops it to -1, hides the icon and clamps it back to 0.
    /// </summary>
    void Seq4iconEraser()
    {
        Seq4icon = Seq4icon - 1;
        // Uses <= rather than == so that a count that falls below zero still hides the icon and is
        // clamped.
        if (Seq4icon <= 0)
        {
            Seq4iconimage.enabled = false;
            // The clamp keeps the counter from going negative. Without it, the next drawer call
            // would leave it at 0 and the icon would stay hidden even though a step is on.
            Seq4icon = 0;
        }
    }

    /// <summary>
    /// Starts playback. Calling this while a chain is already running starts a second chain
    /// alongside it, because nothing here checks for or stops the first.
    /// </summary>
    public void StartSequencer4()
    {
        // The beat chain is started by method name. That string form is the one a
        // StopCoroutine(string) call can target, so each Sequencer4BeatN coroutine can be stopped
        // by its name.
        StartCoroutine("Sequencer4Beat1");
        // Step 1's LED is lit green immediately. Later steps are lit by SEQUENCERSeq4 one beat
        // after the previous beat fires.
        Seq4Led1.sprite = Green;
        // This uses the shared BlueLed helper with one beat time, not the track-4 pair further
        // down.
        StartCoroutine(BlueLed(Seq4Led1, Seq4BeatTime));
    }

    /// <summary>
    /// Beat coroutine for step 1. It sleeps one Seq4BeatTime, plays the sound if the step is on,
    /// and then hands off to step 2. At 140 BPM, step 1 fires about 0.107 s after StartSequencer4.
    /// </summary>
    IEnumerator Sequencer4Beat1()
    {
        // Seq4BeatTime is read when this wait begins. A tempo change made in the middle of a step
        // applies from the next step.
        yield return new WaitForSeconds(Seq4BeatTime);

        // The flag is read when the wait ends, not when it started. A step switched on during that
        // wait still plays on this pass.
        if (Seq4Step1)
        {
            Button4Effect();
        }

        // The next beat is started before the LED is scheduled. Both begin counting in the same
        // frame, so beat 2's sound and LED 2 turning green land one beat time from now together.
        StartCoroutine("Sequencer4Beat2");
        // LED 2 turns green one beat time from now and blue one beat later, following the playhead
        // by timing alone rather than through a shared index.
        SEQUENCERSeq4(Seq4Led2);
    }

    /// <summary>
    /// Beats 2 through 29 follow the beat 1 pattern. Each checks its own step flag, starts the next
    /// numbered coroutine and schedules the LED after its own.
    /// </summary>
    IEnumerator Sequencer4Beat2()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step2)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat3");
        SEQUENCERSeq4(Seq4Led3);
    }

    IEnumerator Sequencer4Beat3()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step3)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat4");
        SEQUENCERSeq4(Seq4Led4);
    }

    IEnumerator Sequencer4Beat4()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step4)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat5");
        SEQUENCERSeq4(Seq4Led5);
    }

    IEnumerator Sequencer4Beat5()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step5)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat6");
        SEQUENCERSeq4(Seq4Led6);
    }

    IEnumerator Sequencer4Beat6()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step6)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat7");
        SEQUENCERSeq4(Seq4Led7);
    }

    IEnumerator Sequencer4Beat7()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step7)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat8");
        SEQUENCERSeq4(Seq4Led8);
    }

    IEnumerator Sequencer4Beat8()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step8)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat9");
        SEQUENCERSeq4(Seq4Led9);
    }

    IEnumerator Sequencer4Beat9()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step9)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat10");
        SEQUENCERSeq4(Seq4Led10);
    }

    IEnumerator Sequencer4Beat10()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step10)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat11");
        SEQUENCERSeq4(Seq4Led11);
    }

    IEnumerator Sequencer4Beat11()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step11)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat12");
        SEQUENCERSeq4(Seq4Led12);
    }

    IEnumerator Sequencer4Beat12()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step12)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat13");
        SEQUENCERSeq4(Seq4Led13);
    }

    IEnumerator Sequencer4Beat13()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step13)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat14");
        SEQUENCERSeq4(Seq4Led14);
    }

    IEnumerator Sequencer4Beat14()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step14)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat15");
        SEQUENCERSeq4(Seq4Led15);
    }

    IEnumerator Sequencer4Beat15()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step15)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat16");
        SEQUENCERSeq4(Seq4Led16);
    }

    IEnumerator Sequencer4Beat16()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step16)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat17");
        SEQUENCERSeq4(Seq4Led17);
    }

    IEnumerator Sequencer4Beat17()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step17)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat18");
        SEQUENCERSeq4(Seq4Led18);
    }

    IEnumerator Sequencer4Beat18()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step18)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat19");
        SEQUENCERSeq4(Seq4Led19);
    }

    IEnumerator Sequencer4Beat19()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step19)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat20");
        SEQUENCERSeq4(Seq4Led20);
    }

    IEnumerator Sequencer4Beat20()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step20)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat21");
        SEQUENCERSeq4(Seq4Led21);
    }

    IEnumerator Sequencer4Beat21()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step21)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat22");
        SEQUENCERSeq4(Seq4Led22);
    }

    IEnumerator Sequencer4Beat22()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step22)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat23");
        SEQUENCERSeq4(Seq4Led23);
    }

    IEnumerator Sequencer4Beat23()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step23)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat24");
        SEQUENCERSeq4(Seq4Led24);
    }

    IEnumerator Sequencer4Beat24()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step24)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat25");
        SEQUENCERSeq4(Seq4Led25);
    }

    IEnumerator Sequencer4Beat25()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step25)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat26");
        SEQUENCERSeq4(Seq4Led26);
    }

    IEnumerator Sequencer4Beat26()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step26)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat27");
        SEQUENCERSeq4(Seq4Led27);
    }

    IEnumerator Sequencer4Beat27()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step27)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat28");
        SEQUENCERSeq4(Seq4Led28);
    }

    IEnumerator Sequencer4Beat28()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step28)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat29");
        SEQUENCERSeq4(Seq4Led29);
    }

    IEnumerator Sequencer4Beat29()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step29)
        {
            Button4Effect();
        }

        StartCoroutine("Sequencer4Beat30");
        SEQUENCERSeq4(Seq4Led30);
    }

    /// <summary>
    /// Last step of the loop. Where the others start a higher-numbered beat, this one wraps to
    /// Sequencer4Beat1, so the pattern repeats every 30 steps until the coroutines are stopped.
    /// </summary>
    IEnumerator Sequencer4Beat30()
    {
        yield return new WaitForSeconds(Seq4BeatTime);

        if (Seq4Step30)
        {
            Button4Effect();
        }

        // On the wrap, LED 1 is scheduled through SEQUENCERSeq4 like any other LED. It goes green
        // one beat from now, when the restarted Beat1 plays step 1.
        SEQUENCERSeq4(Seq4Led1);
        // Restarting by name creates a fresh Sequencer4Beat1 instance. The loop is a chain of new
        // coroutines, not a loop inside one coroutine.
        StartCoroutine("Sequencer4Beat1");
    }

    /// <summary>
    /// Plays one hit and flashes the track's pad. Every active step calls this, so two active steps
    /// in a row retrigger the sound.
    /// </summary>
    void Button4Effect()
    {
        // AudioSource.Play on a source that is already playing restarts its clip from the
        // beginning. A hit cuts off the previous hit's tail.
        AudioSource4.Play();
        // Shows the pad's pressed sprite as if it were clicked. ButtonDefaultSprite receives the
        // pad next to handle the sprite afterwards.
        Pad4.image.sprite = Pad4.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad4));
    }

    /// <summary>
    /// Puts every control and filter value for this track back to its starting value, then switches
    /// every effect off, reverb included. Setting a Slider's value raises onValueChanged when the
    /// value changes, so SliderListeners4's handlers, if registered, also run. The direct writes
    /// below set the same values either way.
    /// </summary>
    public void ResetSequencer4FX()
    {
        // The volume slider uses a 0–100 scale. 100 / 100 gives an AudioSource volume of 1.0, the
        // same scale the slider listener uses.
        Seq4AudioVolume.value = 100;
        AudioSource4.volume = (Seq4AudioVolume.value / 100);
        Seq4AudioVolumeTv.text = "100";

        Seq4Pitch.value = 1.0f;
        AudioSource4.pitch = (Seq4Pitch.value);
        Seq4PitchTv.text = "1.0";

        Seq4StereoPan.value = 0.0f;
        AudioSource4.panStereo = (Seq4StereoPan.value);
        Seq4StereoPanTv.text = "0.0";

        // The cutoff slider is stored at one tenth of the frequency. Slider 500 maps to 5000 on
        // the filter, matching the ×10 conversion in the cutoff listener.
        Seq4LPCutOff.value = 500f;
        AudioSource4LowPass.cutoffFrequency = 5000f;
        Seq4LPCutOffTv.text = "500";

        Seq4LPResonance.value = 1f;
        AudioSource4LowPass.lowpassResonanceQ = 1f;
        Seq4LPResonanceTv.text = "1.0";

        // The filter values are written before it is switched off, so turning it back on later
        // starts from these defaults.
        Seq4LowPassOFF();

        Seq4HPCutOff.value = 500f;
        AudioSource4HighPass.cutoffFrequency = 5000f;
        Seq4HPCutOffTv.text = "500";

        Seq4HPResonance.value = 1f;
        AudioSource4HighPass.highpassResonanceQ = 1f;
        Seq4HPResonanceTv.text = "1.0";

        Seq4HighPassOFF();

        // Echo delay is not scaled: slider 500 gives a delay of 500, like the delay listener.
        Seq4EchoDelay.value = 500f;
        AudioSource4Echo.delay = 500f;
        Seq4EchoDelayTv.text = "500";

        Seq4DecayRatio.value = 0f;
        AudioSource4Echo.decayRatio = 0f;
        Seq4DecayRatioTv.text = "0.0";

        Seq4WetMix.value = 0f;
        AudioSource4Echo.wetMix = 0f;
        Seq4WetMixTv.text = "0.0";

        Seq4DryMix.value = 1f;
        AudioSource4Echo.dryMix = 1f;
        Seq4DryMixTv.text = "1.0";

        Seq4EchoOFF();

        Seq4DistLevel.value = 0.5f;
        AudioSource4Distortion.distortionLevel = 0.5f;
        Seq4DistLevelTv.text = "0.5";

        // As with the other effects, distortion is set to its default level first and then
        // disabled.
        Seq4DistortionOFF();

        Seq4ChorusDryMix.value = 0.5f;
        AudioSource4Chorus.dryMix = (Seq4ChorusDryMix.value);
        Seq4ChorusDryMixTv.text = "0.5";

        Seq4ChorusWetMix1.value = 0.5f;
        AudioSource4Chorus.wetMix1 = (Seq4ChorusWetMix1.value);
        Seq4ChorusWetMix1Tv.text = "0.5";

        Seq4ChorusWetMix2.value = 0.5f;
        AudioSource4Chorus.wetMix2 = (Seq4ChorusWetMix2.value);
        Seq4ChorusWetMix2Tv.text = "0.5";

        Seq4ChorusWetMix3.value = 0.5f;
        AudioSource4Chorus.wetMix3 = (Seq4ChorusWetMix3.value);
        Seq4ChorusWetMix3Tv.text = "0.5";

        Seq4ChorusDelay.value = 40f;
        AudioSource4Chorus.delay = (Seq4ChorusDelay.value);
        Seq4ChorusDelayTv.text = "40";

        Seq4ChorusRate.value = 0.8f;
        AudioSource4Chorus.rate = (Seq4ChorusRate.value);
        Seq4ChorusRateTv.text = "0.8";

        Seq4ChorusDepth.value = 0.03f;
        AudioSource4Chorus.depth = (Seq4ChorusDepth.value);
        Seq4ChorusDepthTv.text = "0.03";

        Seq4ChorusOFF();

        // Reverb is reset by switching it off; its preset is left as it is and only changes again
        // through SET1 or SET2.
        Seq4ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers the tempo by 10. The guard allows a step down from 20, so the lowest tempo reachable
    /// here is 10; at 10 the guard fails and nothing changes.
    /// </summary>
    public void BPMminesSeq4()
    {
        if (BPMSeq4 >= 20)
        {
            BPMSeq4 = BPMSeq4 - 10;
            Bpm4Tv.text = BPMSeq4.ToString();
            // Seconds per beat divided by four: 120 BPM gives 60 / 120 / 4 = 0.125 s per step.
            // BPMSeq4 is floating point, so this does not round down to whole seconds.
            Seq4BeatTime = 60 / BPMSeq4 / 4;
        }
    }

    /// <summary>
    /// Raises the tempo by 10. The guard stops at 240: from 230 it goes to 240, and further presses
    /// do nothing.
    /// </summary>
    public void BPMplusSeq4()
    {
        // With the default 140 and steps of 10, the tempo only ever holds multiples of 10 between
        // 10 and 240. At 240 a step lasts 60 / 240 / 4 = 0.0625 s.
        if (BPMSeq4 < 240)
        {
            BPMSeq4 = BPMSeq4 + 10;
            Bpm4Tv.text = BPMSeq4.ToString();
            Seq4BeatTime = 60 / BPMSeq4 / 4;
        }
    }

    /// <summary>
    /// Each ON/OFF pair does three things together: enables or disables the filter component,
    /// recolours its label, and paints the ON button pressed or released. The ON and OFF methods
    /// are always called as a pair and never leave these three out of sync.
    /// </summary>
    public void Seq4LowPassON()
    {
        AudioSource4LowPass.enabled = true;
        // The "on" label colour is (0, 1, 223/255) ≈ (0, 1, 0.875). Both operands are floats, so
        // the blue channel is not integer-divided down to 0.
        Seq4LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq4On);
    }

    /// <summary>
    /// Only the ON button is repainted, as unpressed. The OFF button's own look is left alone.
    /// </summary>
    public void Seq4LowPassOFF()
    {
        AudioSource4LowPass.enabled = false;
        // The cast makes each channel floating-point division, ≈ 0.196 grey. Plain 50 / 255 would
        // be integer division and give black.
        Seq4LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq4On);
    }

    public void Seq4HighPassON()
    {
        AudioSource4HighPass.enabled = true;
        Seq4HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq4On);
    }

    public void Seq4HighPassOFF()
    {
        AudioSource4HighPass.enabled = false;
        Seq4HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq4On);
    }

    public void Seq4EchoON()
    {
        AudioSource4Echo.enabled = true;
        Seq4EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq4On);
    }

    public void Seq4EchoOFF()
    {
        AudioSource4Echo.enabled = false;
        Seq4EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq4On);
    }

    public void Seq4DistortionON()
    {
        AudioSource4Distortion.enabled = true;
        Seq4DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq4On);
    }

    public void Seq4DistortionOFF()
    {
        AudioSource4Distortion.enabled = false;
        Seq4DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq4On);
    }

    public void Seq4ChorusON()
    {
        AudioSource4Chorus.enabled = true;
        Seq4ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq4On);
    }

    public void Seq4ChorusOFF()
    {
        AudioSource4Chorus.enabled = false;
        Seq4ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq4On);
    }

    /// <summary>
    /// Reverb presets act like radio buttons. Selecting one enables the zone, sets its preset,
    /// marks that button pressed and the other released.
    /// </summary>
    public void Seq4ReverbZoneSET1()
    {
        AudioSource4ReverbZone.enabled = true;
        // Switching presets overwrites the zone's reverbPreset in place. The same zone component
        // is reused, with no second zone.
        AudioSource4ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq4Set1);
        ButtonPressed(false, ReverbSeq4Set2);
    }

    public void Seq4ReverbZoneSET2()
    {
        AudioSource4ReverbZone.enabled = true;
        AudioSource4ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq4Set2);
        ButtonPressed(false, ReverbSeq4Set1);
    }

    /// <summary>
    /// Clears both preset buttons before disabling the zone, so neither shows pressed while reverb
    /// is off.
    /// </summary>
    public void Seq4ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq4Set1);
        ButtonPressed(false, ReverbSeq4Set2);
        AudioSource4ReverbZone.enabled = false;
    }

    /// <summary>
    /// Attaches one handler per slider, each pushing the slider's value into AudioSource4 or one of
    /// its filters and refreshing the matching label. Like the button listeners, running it more
    /// than once stacks duplicate handlers.
    /// </summary>
    private void SliderListeners4()
    {
        // Each handler reads the slider's value property instead of the callback's value argument.
        // Both hold the same number when the event fires.
        Seq4AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq4AudioVolume.value;
            // Converts the 0–100 slider to the 0–1 volume. For example, slider 75 gives volume
            // 0.75, and the label shows "75" after truncating to an int.
            AudioSource4.volume = volumeValue / 100;
            Seq4AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq4Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq4Pitch.value;
            AudioSource4.pitch = pitchValue;
            Seq4PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq4StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq4StereoPan.value;
            AudioSource4.panStereo = stereoPanValue;
            Seq4StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        // Cutoff is shown in tenths of its real frequency, matching the 500 ↔ 5000 defaults in
        // ResetSequencer4FX.
        Seq4LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The cast happens before the multiply, so fractions are dropped first: slider 123.7 →
            // 123 → 1230 on the filter. The result is always a multiple of 10.
            var lpcutoffValue = (int) Seq4LPCutOff.value * 10;
            AudioSource4LowPass.cutoffFrequency = lpcutoffValue;
            // Integer division undoes the ×10, so the label shows the slider's whole number, 123
            // in the example, not the frequency.
            Seq4LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq4LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq4LPResonance.value;
            AudioSource4LowPass.lowpassResonanceQ = lpresValue;
            Seq4LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        // The high-pass cutoff uses the same ×10 mapping and truncation as the low-pass: slider
        // 500 → 5000, label "500".
        Seq4HPCutOff.onValueChanged.AddListener((value) =>
        {
            var hpcutoffValue = (int) Seq4HPCutOff.value * 10;
            AudioSource4HighPass.cutoffFrequency = hpcutoffValue;
            Seq4HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq4HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq4HPResonance.value;
            AudioSource4HighPass.highpassResonanceQ = hpresValue;
            Seq4HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        // Echo delay is used as-is after truncating to an int, so slider 250.9 gives a delay of
        // 250 and a label of "250".
        Seq4EchoDelay.onValueChanged.AddListener((value) =>
        {
            var echoDelayValue = (int) Seq4EchoDelay.value;
            AudioSource4Echo.delay = echoDelayValue;
            Seq4EchoDelayTv.text = echoDelayValue.ToString();
        });
        // The mix and ratio handlers below pass the float through unchanged and only round the
        // label, to two decimals with "0.00", e.g. 0.456 shows "0.46".
        Seq4DecayRatio.onValueChanged.AddListener((value) =>
        {
            var decayValue = Seq4DecayRatio.value;
            AudioSource4Echo.decayRatio = decayValue;
            Seq4DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq4WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq4WetMix.value;
            AudioSource4Echo.wetMix = wetMixValue;
            Seq4WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq4DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq4DryMix.value;
            AudioSource4Echo.dryMix = dryMixValue;
            Seq4DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq4DistLevel.onValueChanged.AddListener((value) =>
        {
            var distLevelValue = Seq4DistLevel.value;
            AudioSource4Distortion.distortionLevel = distLevelValue;
            Seq4DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq4ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            var cdrymixValue = Seq4ChorusDryMix.value;
            AudioSource4Chorus.dryMix = cdrymixValue;
            Seq4ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq4ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq4ChorusWetMix1.value;
            AudioSource4Chorus.wetMix1 = cwet1Value;
            Seq4ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq4ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq4ChorusWetMix2.value;
            AudioSource4Chorus.wetMix2 = cwet2Value;
            Seq4ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq4ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq4ChorusWetMix3.value;
            AudioSource4Chorus.wetMix3 = cwet3Value;
            Seq4ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        // The chorus delay and rate labels use one decimal ("0.0") where the mix labels use two.
        // The filter still gets the full float value.
        Seq4ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq4ChorusDelay.value;
            AudioSource4Chorus.delay = cDelayValue;
            Seq4ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq4ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq4ChorusRate.value;
            AudioSource4Chorus.rate = cRateValue;
            Seq4ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq4ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq4ChorusDepth.value;
            AudioSource4Chorus.depth = cDepthValue;
            Seq4ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    /// <summary>
    /// Only sets the Animator bool. Any transition to the open panel depends on the controller that
    /// reads "Seq4Open".
    /// </summary>
    public void Seq4Open()
    {
        Sequencer4Animator.SetBool("Seq4Open", true);
    }

    /// <summary>
    /// The order matters: CheckSequencer4 runs first, while the panel is still marked open. Then
    /// the panel is closed, and MixerButtonFunction runs last.
    /// </summary>
    public void Seq4Close()
    {
        CheckSequencer4();
        Sequencer4Animator.SetBool("Seq4Open", false);
        MixerButtonFunction();
    }

    /// <summary>
    /// Wipes the pattern: clears the pause state at index 4, resets the active-step count and icon,
    /// and sets all 30 steps off with their buttons repainted. No coroutine is stopped here, so a
    /// running chain keeps stepping through silent steps.
    /// </summary>
    public void Seq4Clear()
    {
        // Clearing also unpauses this track and hides its entry in Pauseicons, index 4.
        Pause4 = false;
        Pauseicons[4].enabled = false;
        // The counter is zeroed directly because the steps below are switched off without going
        // through Seq4iconEraser. That keeps Seq4icon equal to the number of active steps, which
        // is now 0.
        Seq4icon = 0;
        // After the reset to 0 this call drops the counter to -1. The eraser's <= 0 branch then
        // hides the icon and clamps the counter back to 0.
        Seq4iconEraser();
        // Each step flag is set to false before its button is repainted, so ButtonPressed always
        // receives the new, off state.
        Seq4Step1 = false;
        ButtonPressed(Seq4Step1, Seq4Button1);
        Seq4Step2 = false;
        ButtonPressed(Seq4Step2, Seq4Button2);
        Seq4Step3 = false;
        ButtonPressed(Seq4Step3, Seq4Button3);
        Seq4Step4 = false;
        ButtonPressed(Seq4Step4, Seq4Button4);
        Seq4Step5 = false;
        ButtonPressed(Seq4Step5, Seq4Button5);
        Seq4Step6 = false;
        ButtonPressed(Seq4Step6, Seq4Button6);
        Seq4Step7 = false;
        ButtonPressed(Seq4Step7, Seq4Button7);
        Seq4Step8 = false;
        ButtonPressed(Seq4Step8, Seq4Button8);
        Seq4Step9 = false;
        ButtonPressed(Seq4Step9, Seq4Button9);
        Seq4Step10 = false;
        ButtonPressed(Seq4Step10, Seq4Button10);
        Seq4Step11 = false;
        ButtonPressed(Seq4Step11, Seq4Button11);
        Seq4Step12 = false;
        ButtonPressed(Seq4Step12, Seq4Button12);
        Seq4Step13 = false;
        ButtonPressed(Seq4Step13, Seq4Button13);
        Seq4Step14 = false;
        ButtonPressed(Seq4Step14, Seq4Button14);
        Seq4Step15 = false;
        ButtonPressed(Seq4Step15, Seq4Button15);
        Seq4Step16 = false;
        ButtonPressed(Seq4Step16, Seq4Button16);
        Seq4Step17 = false;
        ButtonPressed(Seq4Step17, Seq4Button17);
        Seq4Step18 = false;
        ButtonPressed(Seq4Step18, Seq4Button18);
        Seq4Step19 = false;
        ButtonPressed(Seq4Step19, Seq4Button19);
        Seq4Step20 = false;
        ButtonPressed(Seq4Step20, Seq4Button20);
        Seq4Step21 = false;
        ButtonPressed(Seq4Step21, Seq4Button21);
        Seq4Step22 = false;
        ButtonPressed(Seq4Step22, Seq4Button22);
        Seq4Step23 = false;
        ButtonPressed(Seq4Step23, Seq4Button23);
        Seq4Step24 = false;
        ButtonPressed(Seq4Step24, Seq4Button24);
        Seq4Step25 = false;
        ButtonPressed(Seq4Step25, Seq4Button25);
        Seq4Step26 = false;
        ButtonPressed(Seq4Step26, Seq4Button26);
        Seq4Step27 = false;
        ButtonPressed(Seq4Step27, Seq4Button27);
        Seq4Step28 = false;
        ButtonPressed(Seq4Step28, Seq4Button28);
        Seq4Step29 = false;
        ButtonPressed(Seq4Step29, Seq4Button29);
        Seq4Step30 = false;
        ButtonPressed(Seq4Step30, Seq4Button30);
    }

    /// <summary>
    /// Sets the starting tempo of 140 BPM and the matching step time. It has to run before
    /// StartSequencer4, or the beat waits use whatever Seq4BeatTime held before.
    /// </summary>
    private void BPMDegerleriniAyarla4()
    {
        BPMSeq4 = 140F;
        // 60 / 140 ≈ 0.4286 s per beat, divided by 4 gives ≈ 0.1071 s per step. A full 30-step
        // loop therefore lasts about 3.2 s.
        Seq4BeatTime = (60 / BPMSeq4) / 4;
    }

    /// <summary>
    /// Schedules one LED's green-then-blue blink. The beat coroutines call it with the LED after
    /// the step they just handled.
    /// </summary>
    private void SEQUENCERSeq4(Image CurrentImage)
    {
        // The current Seq4BeatTime is passed as a value. A tempo change after this call does not
        // move this LED's green moment, only its blue one.
        StartCoroutine(GreenLedSeq4(CurrentImage, Seq4BeatTime));
    }

    /// <summary>
    /// Waits the time it was given, turns the LED green, then starts the blue timer. Traced from a
    /// call at time t with step time T: green at t + T, blue at t + 2T.
    /// </summary>
    IEnumerator GreenLedSeq4(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        // Unlike the green delay, the blue delay reads Seq4BeatTime again here. The green phase
        // lasts one step at whatever tempo is set at this moment.
        StartCoroutine(BlueLedSeq4(CurrentImage1, Seq4BeatTime));
    }

    /// <summary>
    /// Restores the LED's idle sprite after one more step time. Nothing checks whether the LED was
    /// lit again in the meantime; the last coroutine to finish decides its sprite.
    /// </summary>
    IEnumerator BlueLedSeq4(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
}
