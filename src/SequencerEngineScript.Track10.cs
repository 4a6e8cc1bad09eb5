/*
 * Drives track 10, a 30-step sequencer with its own tempo and its own volume, pitch, pan and
 * filter settings on AudioSource10. installSequencer10 finds the scene objects and wires the
 * buttons, and each step button toggles a Seq10StepN flag. StartSequencer10 starts a chain of
 * coroutines, Sequencer10Beat1 to Sequencer10Beat30. Each waits Seq10BeatTime, plays the sample if
 * its step is on and starts the next, with 30 wrapping back to 1, while a green LED follows the
 * playing step. Seq10BeatTime is a quarter of one beat at BPMSeq10. The effect buttons and sliders
 * write straight to the filters on AudioSource10.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    void installSequencer10()
    {
        // Each name must match an active object. Otherwise GameObject.Find returns null and the
        // GetComponent call after it throws.
        AudioSource10 = GameObject.Find("AudioSource10").GetComponent<AudioSource>();
        // Each filter is the first of its type found on AudioSource10's object or its children.
        AudioSource10Echo = AudioSource10.GetComponentInChildren<AudioEchoFilter>();
        AudioSource10LowPass = AudioSource10.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource10HighPass = AudioSource10.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource10Distortion = AudioSource10.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource10Chorus = AudioSource10.GetComponentInChildren<AudioChorusFilter>();
        AudioSource10ReverbZone = AudioSource10.GetComponentInChildren<AudioReverbZone>();
        // The 30 step buttons. Each has a matching Seq10StepN flag and Seq10LedN image.
        Seq10Button1 = GameObject.Find("Seq10Button1").GetComponent<Button>();
        Seq10Button2 = GameObject.Find("Seq10Button2").GetComponent<Button>();
        Seq10Button3 = GameObject.Find("Seq10Button3").GetComponent<Button>();
        Seq10Button4 = GameObject.Find("Seq10Button4").GetComponent<Button>();
        Seq10Button5 = GameObject.Find("Seq10Button5").GetComponent<Button>();
        Seq10Button6 = GameObject.Find("Seq10Button6").GetComponent<Button>();
        Seq10Button7 = GameObject.Find("Seq10Button7").GetComponent<Button>();
        Seq10Button8 = GameObject.Find("Seq10Button8").GetComponent<Button>();
        Seq10Button9 = GameObject.Find("Seq10Button9").GetComponent<Button>();
        Seq10Button10 = GameObject.Find("Seq10Button10").GetComponent<Button>();
        Seq10Button11 = GameObject.Find("Seq10Button11").GetComponent<Button>();
        Seq10Button12 = GameObject.Find("Seq10Button12").GetComponent<Button>();
        Seq10Button13 = GameObject.Find("Seq10Button13").GetComponent<Button>();
        Seq10Button14 = GameObject.Find("Seq10Button14").GetComponent<Button>();
        Seq10Button15 = GameObject.Find("Seq10Button15").GetComponent<Button>();
        Seq10Button16 = GameObject.Find("Seq10Button16").GetComponent<Button>();

        Seq10Button17 = GameObject.Find("Seq10Button17").GetComponent<Button>();
        Seq10Button18 = GameObject.Find("Seq10Button18").GetComponent<Button>();
        Seq10Button19 = GameObject.Find("Seq10Button19").GetComponent<Button>();
        Seq10Button20 = GameObject.Find("Seq10Button20").GetComponent<Button>();
        Seq10Button21 = GameObject.Find("Seq10Button21").GetComponent<Button>();
        Seq10Button22 = GameObject.Find("Seq10Button22").GetComponent<Button>();
        Seq10Button23 = GameObject.Find("Seq10Button23").GetComponent<Button>();
        Seq10Button24 = GameObject.Find("Seq10Button24").GetComponent<Button>();
        Seq10Button25 = GameObject.Find("Seq10Button25").GetComponent<Button>();
        Seq10Button26 = GameObject.Find("Seq10Button26").GetComponent<Button>();
        Seq10Button27 = GameObject.Find("Seq10Button27").GetComponent<Button>();
        Seq10Button28 = GameObject.Find("Seq10Button28").GetComponent<Button>();
        Seq10Button29 = GameObject.Find("Seq10Button29").GetComponent<Button>();
        Seq10Button30 = GameObject.Find("Seq10Button30").GetComponent<Button>();

        // Tempo down and tempo up, in steps of 10 BPM.
        Seq10MinesButton = GameObject.Find("Seq10MinesButton").GetComponent<Button>();
        Seq10PlusButton = GameObject.Find("Seq10PlusButton").GetComponent<Button>();

        Seq10ClearButton = GameObject.Find("Seq10ClearButton").GetComponent<Button>();
        Seq10BackButton = GameObject.Find("Seq10BackButton").GetComponent<Button>();

        // ResetSeq10 restores the defaults set in ResetSequencer10FX. Reverb1Seq10 and
        // Reverb2Seq10 select one of two reverb presets.
        ResetSeq10 = GameObject.Find("ResetSeq10").GetComponent<Button>();
        Reverb1Seq10 = GameObject.Find("Reverb1Seq10").GetComponent<Button>();
        Reverb2Seq10 = GameObject.Find("Reverb2Seq10").GetComponent<Button>();
        ReverbSeq10Off = GameObject.Find("ReverbSeq10Off").GetComponent<Button>();
        LowPassSeq10Off = GameObject.Find("LowPassSeq10Off").GetComponent<Button>();
        HighPassSeq10Off = GameObject.Find("HighPassSeq10Off").GetComponent<Button>();
        EchoSeq10Off = GameObject.Find("EchoSeq10Off").GetComponent<Button>();
        DistortionSeq10Off = GameObject.Find("DistortionSeq10Off").GetComponent<Button>();
        ChorusSeq10Off = GameObject.Find("ChorusSeq10Off").GetComponent<Button>();

        // Index 1 skips the button's own Image, which comes first in GetComponentsInChildren's
        // results. It takes the LED inside, which the beat coroutines turn green and blue.
        Seq10Led1 = Seq10Button1.GetComponentsInChildren<Image>()[1];
        Seq10Led2 = Seq10Button2.GetComponentsInChildren<Image>()[1];
        Seq10Led3 = Seq10Button3.GetComponentsInChildren<Image>()[1];
        Seq10Led4 = Seq10Button4.GetComponentsInChildren<Image>()[1];
        Seq10Led5 = Seq10Button5.GetComponentsInChildren<Image>()[1];
        Seq10Led6 = Seq10Button6.GetComponentsInChildren<Image>()[1];
        Seq10Led7 = Seq10Button7.GetComponentsInChildren<Image>()[1];
        Seq10Led8 = Seq10Button8.GetComponentsInChildren<Image>()[1];
        Seq10Led9 = Seq10Button9.GetComponentsInChildren<Image>()[1];
        Seq10Led10 = Seq10Button10.GetComponentsInChildren<Image>()[1];
        Seq10Led11 = Seq10Button11.GetComponentsInChildren<Image>()[1];
        Seq10Led12 = Seq10Button12.GetComponentsInChildren<Image>()[1];
        Seq10Led13 = Seq10Button13.GetComponentsInChildren<Image>()[1];
        Seq10Led14 = Seq10Button14.GetComponentsInChildren<Image>()[1];
        Seq10Led15 = Seq10Button15.GetComponentsInChildren<Image>()[1];
        Seq10Led16 = Seq10Button16.GetComponentsInChildren<Image>()[1];

        Seq10Led17 = Seq10Button17.GetComponentsInChildren<Image>()[1];
        Seq10Led18 = Seq10Button18.GetComponentsInChildren<Image>()[1];
        Seq10Led19 = Seq10Button19.GetComponentsInChildren<Image>()[1];
        Seq10Led20 = Seq10Button20.GetComponentsInChildren<Image>()[1];
        Seq10Led21 = Seq10Button21.GetComponentsInChildren<Image>()[1];
        Seq10Led22 = Seq10Button22.GetComponentsInChildren<Image>()[1];
        Seq10Led23 = Seq10Button23.GetComponentsInChildren<Image>()[1];
        Seq10Led24 = Seq10Button24.GetComponentsInChildren<Image>()[1];
        Seq10Led25 = Seq10Button25.GetComponentsInChildren<Image>()[1];
        Seq10Led26 = Seq10Button26.GetComponentsInChildren<Image>()[1];
        Seq10Led27 = Seq10Button27.GetComponentsInChildren<Image>()[1];
        Seq10Led28 = Seq10Button28.GetComponentsInChildren<Image>()[1];
        Seq10Led29 = Seq10Button29.GetComponentsInChildren<Image>()[1];
        Seq10Led30 = Seq10Button30.GetComponentsInChildren<Image>()[1];

        // Each slider has a Tv text that shows its value, and the listeners in
        // SliderListenersSeq10 update that text.
        BpmSeq10Tv = GameObject.Find("BpmSeq10Tv").GetComponent<Text>();
        Seq10AudioVolume = GameObject.Find("Seq10AudioVolume").GetComponent<Slider>();
        Seq10AudioVolumeTv = GameObject.Find("Seq10AudioVolumeTv").GetComponent<Text>();
        Seq10Pitch = GameObject.Find("Seq10Pitch").GetComponent<Slider>();
        Seq10PitchTv = GameObject.Find("Seq10PitchTv").GetComponent<Text>();
        Seq10StereoPan = GameObject.Find("Seq10StereoPan").GetComponent<Slider>();
        Seq10StereoPanTv = GameObject.Find("Seq10StereoPanTv").GetComponent<Text>();

        // The low-pass cutoff slider works in tens of hertz; the listener multiplies its value by
        // 10.
        Seq10LPCutOff = GameObject.Find("Seq10LPCutOff").GetComponent<Slider>();
        Seq10LPCutOffTv = GameObject.Find("Seq10LPCutOffTv").GetComponent<Text>();
        Seq10LPResonance = GameObject.Find("Seq10LPResonance").GetComponent<Slider>();
        Seq10LPResonanceTv = GameObject.Find("Seq10LPResonanceTv").GetComponent<Text>();
        // The ButtonOnTv texts change colour as their effect is switched on or off.
        Seq10LPButtonOnTv = GameObject.Find("Seq10LPButtonOnTv").GetComponent<Text>();
        LowPassSeq10On = GameObject.Find("LowPassSeq10On").GetComponent<Button>();

        Seq10HPCutOff = GameObject.Find("Seq10HPCutOff").GetComponent<Slider>();
        Seq10HPCutOffTv = GameObject.Find("Seq10HPCutOffTv").GetComponent<Text>();
        Seq10HPResonance = GameObject.Find("Seq10HPResonance").GetComponent<Slider>();
        Seq10HPResonanceTv = GameObject.Find("Seq10HPResonanceTv").GetComponent<Text>();
        Seq10HPButtonOnTv = GameObject.Find("Seq10HPButtonOnTv").GetComponent<Text>();
        HighPassSeq10On = GameObject.Find("HighPassSeq10On").GetComponent<Button>();

        Seq10EchoDelay = GameObject.Find("Seq10EchoDelay").GetComponent<Slider>();
        Seq10EchoDelayTv = GameObject.Find("Seq10EchoDelayTv").GetComponent<Text>();
        Seq10DecayRatio = GameObject.Find("Seq10DecayRatio").GetComponent<Slider>();
        Seq10DecayRatioTv = GameObject.Find("Seq10DecayRatioTv").GetComponent<Text>();
        Seq10WetMix = GameObject.Find("Seq10WetMix").GetComponent<Slider>();
        Seq10WetMixTv = GameObject.Find("Seq10WetMixTv").GetComponent<Text>();
        Seq10DryMix = GameObject.Find("Seq10DryMix").GetComponent<Slider>();
        Seq10DryMixTv = GameObject.Find("Seq10DryMixTv").GetComponent<Text>();
        Seq10EchoButtonOnTv = GameObject.Find("Seq10EchoButtonOnTv").GetComponent<Text>();
        EchoSeq10On = GameObject.Find("EchoSeq10On").GetComponent<Button>();

        Seq10DistLevel = GameObject.Find("Seq10DistLevel").GetComponent<Slider>();
        Seq10DistLevelTv = GameObject.Find("Seq10DistLevelTv").GetComponent<Text>();
        Seq10DistButtonOnTv = GameObject.Find("Seq10DistButtonOnTv").GetComponent<Text>();
        DistortionSeq10On = GameObject.Find("DistortionSeq10On").GetComponent<Button>();
        Seq10ChorusDryMix = GameObject.Find("Seq10ChorusDryMix").GetComponent<Slider>();
        Seq10ChorusDryMixTv = GameObject.Find("Seq10ChorusDryMixTv").GetComponent<Text>();
        Seq10ChorusWetMix1 = GameObject.Find("Seq10ChorusWetMix1").GetComponent<Slider>();
        Seq10ChorusWetMix1Tv = GameObject.Find("Seq10ChorusWetMix1Tv").GetComponent<Text>();
        Seq10ChorusWetMix2 = GameObject.Find("Seq10ChorusWetMix2").GetComponent<Slider>();
        Seq10ChorusWetMix2Tv = GameObject.Find("Seq10ChorusWetMix2Tv").GetComponent<Text>();
        Seq10ChorusWetMix3 = GameObject.Find("Seq10ChorusWetMix3").GetComponent<Slider>();
        Seq10ChorusWetMix3Tv = GameObject.Find("Seq10ChorusWetMix3Tv").GetComponent<Text>();
        Seq10ChorusDelay = GameObject.Find("Seq10ChorusDelay").GetComponent<Slider>();
        Seq10ChorusDelayTv = GameObject.Find("Seq10ChorusDelayTv").GetComponent<Text>();
        Seq10ChorusRate = GameObject.Find("Seq10ChorusRate").GetComponent<Slider>();
        Seq10ChorusRateTv = GameObject.Find("Seq10ChorusRateTv").GetComponent<Text>();
        Seq10ChorusDepth = GameObject.Find("Seq10ChorusDepth").GetComponent<Slider>();
        Seq10ChorusDepthTv = GameObject.Find("Seq10ChorusDepthTv").GetComponent<Text>();
        ChorusSeq10On = GameObject.Find("ChorusSeq10On").GetComponent<Button>();
        Seq10ChorusButtonOnTv = GameObject.Find("Seq10ChorusButtonOnTv").GetComponent<Text>();

        // These look up the same objects as Reverb1Seq10 and Reverb2Seq10. The click listeners use
        // the first pair, and the reverb methods pass this pair to ButtonPressed.
        ReverbSeq10Set1 = GameObject.Find("Reverb1Seq10").GetComponent<Button>();
        ReverbSeq10Set2 = GameObject.Find("Reverb2Seq10").GetComponent<Button>();

        // The Animator on the track's panel, driven by the bool "Seq10Open".
        Sequencer10Animator = GameObject.Find("Sequencer10Panel").GetComponent<Animator>();

        // Only button listeners are added here. The slider listeners come from
        // SliderListenersSeq10, which this method does not call.
        Seq10ButtonListeners();
    }

    /// <summary>
    /// Meant to run once. Each call adds another listener, so after a second call one click would
    /// toggle a step twice and leave it unchanged.
    /// </summary>
    void Seq10ButtonListeners()
    {
        // Each step button flips its own step flag.
        Seq10Button1.onClick.AddListener(() => { ButtonSeq10Bool1(); });
        Seq10Button2.onClick.AddListener(() => { ButtonSeq10Bool2(); });
        Seq10Button3.onClick.AddListener(() => { ButtonSeq10Bool3(); });
        Seq10Button4.onClick.AddListener(() => { ButtonSeq10Bool4(); });
        Seq10Button5.onClick.AddListener(() => { ButtonSeq10Bool5(); });
        Seq10Button6.onClick.AddListener(() => { ButtonSeq10Bool6(); });
        Seq10Button7.onClick.AddListener(() => { ButtonSeq10Bool7(); });
        Seq10Button8.onClick.AddListener(() => { ButtonSeq10Bool8(); });
        Seq10Button9.onClick.AddListener(() => { ButtonSeq10Bool9(); });
        Seq10Button10.onClick.AddListener(() => { ButtonSeq10Bool10(); });
        Seq10Button11.onClick.AddListener(() => { ButtonSeq10Bool11(); });
        Seq10Button12.onClick.AddListener(() => { ButtonSeq10Bool12(); });
        Seq10Button13.onClick.AddListener(() => { ButtonSeq10Bool13(); });
        Seq10Button14.onClick.AddListener(() => { ButtonSeq10Bool14(); });
        Seq10Button15.onClick.AddListener(() => { ButtonSeq10Bool15(); });
        Seq10Button16.onClick.AddListener(() => { ButtonSeq10Bool16(); });

        Seq10Button17.onClick.AddListener(() => { ButtonSeq10Bool17(); });
        Seq10Button18.onClick.AddListener(() => { ButtonSeq10Bool18(); });
        Seq10Button19.onClick.AddListener(() => { ButtonSeq10Bool19(); });
        Seq10Button20.onClick.AddListener(() => { ButtonSeq10Bool20(); });
        Seq10Button21.onClick.AddListener(() => { ButtonSeq10Bool21(); });
        Seq10Button22.onClick.AddListener(() => { ButtonSeq10Bool22(); });
        Seq10Button23.onClick.AddListener(() => { ButtonSeq10Bool23(); });
        Seq10Button24.onClick.AddListener(() => { ButtonSeq10Bool24(); });
        Seq10Button25.onClick.AddListener(() => { ButtonSeq10Bool25(); });
        Seq10Button26.onClick.AddListener(() => { ButtonSeq10Bool26(); });
        Seq10Button27.onClick.AddListener(() => { ButtonSeq10Bool27(); });
        Seq10Button28.onClick.AddListener(() => { ButtonSeq10Bool28(); });
        Seq10Button29.onClick.AddListener(() => { ButtonSeq10Bool29(); });
        Seq10Button30.onClick.AddListener(() => { ButtonSeq10Bool30(); });

        // Mines lowers BPMSeq10 by 10 and Plus raises it by 10, within the limits kept by
        // BPMminesSeq10 and BPMplusSeq10.
        Seq10MinesButton.onClick.AddListener(() => { BPMminesSeq10(); });
        Seq10PlusButton.onClick.AddListener(() => { BPMplusSeq10(); });

        // Back runs Seq10Close, which also calls CheckSequencer10 and flips the mixer state.
        Seq10ClearButton.onClick.AddListener(() => { Seq10Clear(); });
        Seq10BackButton.onClick.AddListener(() => { Seq10Close(); });

        ResetSeq10.onClick.AddListener(() => { ResetSequencer10FX(); });
        Reverb1Seq10.onClick.AddListener(() => { Seq10ReverbZoneSET1(); });
        Reverb2Seq10.onClick.AddListener(() => { Seq10ReverbZoneSET2(); });
        ReverbSeq10Off.onClick.AddListener(() => { Seq10ReverbZoneOFF(); });

        // Each effect has a separate on button and off button rather than a single toggle.
        LowPassSeq10On.onClick.AddListener(() => { Seq10LowPassON(); });
        LowPassSeq10Off.onClick.AddListener(() => { Seq10LowPassOFF(); });

        HighPassSeq10On.onClick.AddListener(() => { Seq10HighPassON(); });
        HighPassSeq10Off.onClick.AddListener(() => { Seq10HighPassOFF(); });

        EchoSeq10On.onClick.AddListener(() => { Seq10EchoON(); });
        EchoSeq10Off.onClick.AddListener(() => { Seq10EchoOFF(); });
        DistortionSeq10On.onClick.AddListener(() => { Seq10DistortionON(); });
        DistortionSeq10Off.onClick.AddListener(() => { Seq10DistortionOFF(); });
        ChorusSeq10On.onClick.AddListener(() => { Seq10ChorusON(); });
        ChorusSeq10Off.onClick.AddListener(() => { Seq10ChorusOFF(); });
    }

    /// <summary>
    /// Flips step 1 and moves the Seq10icon count up or down to match, then passes the new state to
    /// ButtonPressed. Sequencer10Beat1 reads Seq10Step1 on every pass, so a change is heard the
    /// next time step 1 comes round.
    /// </summary>
    public void ButtonSeq10Bool1()
    {
        if (Seq10Step1)
        {
            Seq10Step1 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step1 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step1, Seq10Button1);
    }

    /// <summary>
    /// The same toggle for step 2; Sequencer10Beat2 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool2()
    {
        if (Seq10Step2)
        {
            Seq10Step2 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step2 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step2, Seq10Button2);
    }

    /// <summary>
    /// The same toggle for step 3; Sequencer10Beat3 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool3()
    {
        if (Seq10Step3)
        {
            Seq10Step3 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step3 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step3, Seq10Button3);
    }

    /// <summary>
    /// The same toggle for step 4; Sequencer10Beat4 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool4()
    {
        if (Seq10Step4)
        {
            Seq10Step4 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step4 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step4, Seq10Button4);
    }

    /// <summary>
    /// The same toggle for step 5; Sequencer10Beat5 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool5()
    {
        if (Seq10Step5)
        {
            Seq10Step5 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step5 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step5, Seq10Button5);
    }

    /// <summary>
    /// The same toggle for step 6; Sequencer10Beat6 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool6()
    {
        if (Seq10Step6)
        {
            Seq10Step6 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step6 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step6, Seq10Button6);
    }

    /// <summary>
    /// The same toggle for step 7; Sequencer10Beat7 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool7()
    {
        if (Seq10Step7)
        {
            Seq10Step7 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step7 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step7, Seq10Button7);
    }

    /// <summary>
    /// The same toggle for step 8; Sequencer10Beat8 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool8()
    {
        if (Seq10Step8)
        {
            Seq10Step8 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step8 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step8, Seq10Button8);
    }

    /// <summary>
    /// The same toggle for step 9; Sequencer10Beat9 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool9()
    {
        if (Seq10Step9)
        {
            Seq10Step9 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step9 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step9, Seq10Button9);
    }

    /// <summary>
    /// The same toggle for step 10; Sequencer10Beat10 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool10()
    {
        if (Seq10Step10)
        {
            Seq10Step10 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step10 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step10, Seq10Button10);
    }

    /// <summary>
    /// The same toggle for step 11; Sequencer10Beat11 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool11()
    {
        if (Seq10Step11)
        {
            Seq10Step11 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step11 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step11, Seq10Button11);
    }

    /// <summary>
    /// The same toggle for step 12; Sequencer10Beat12 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool12()
    {
        if (Seq10Step12)
        {
            Seq10Step12 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step12 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step12, Seq10Button12);
    }

    /// <summary>
    /// The same toggle for step 13; Sequencer10Beat13 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool13()
    {
        if (Seq10Step13)
        {
            Seq10Step13 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step13 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step13, Seq10Button13);
    }

    /// <summary>
    /// The same toggle for step 14; Sequencer10Beat14 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool14()
    {
        if (Seq10Step14)
        {
            Seq10Step14 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step14 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step14, Seq10Button14);
    }

    /// <summary>
    /// The same toggle for step 15; Sequencer10Beat15 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool15()
    {
        if (Seq10Step15)
        {
            Seq10Step15 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step15 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step15, Seq10Button15);
    }

    /// <summary>
    /// The same toggle for step 16; Sequencer10Beat16 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool16()
    {
        if (Seq10Step16)
        {
            Seq10Step16 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step16 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step16, Seq10Button16);
    }

    /// <summary>
    /// The same toggle for step 17; Sequencer10Beat17 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool17()
    {
        if (Seq10Step17)
        {
            Seq10Step17 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step17 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step17, Seq10Button17);
    }

    /// <summary>
    /// The same toggle for step 18; Sequencer10Beat18 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool18()
    {
        if (Seq10Step18)
        {
            Seq10Step18 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step18 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step18, Seq10Button18);
    }

    /// <summary>
    /// The same toggle for step 19; Sequencer10Beat19 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool19()
    {
        if (Seq10Step19)
        {
            Seq10Step19 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step19 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step19, Seq10Button19);
    }

    /// <summary>
    /// The same toggle for step 20; Sequencer10Beat20 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool20()
    {
        if (Seq10Step20)
        {
            Seq10Step20 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step20 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step20, Seq10Button20);
    }

    /// <summary>
    /// The same toggle for step 21; Sequencer10Beat21 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool21()
    {
        if (Seq10Step21)
        {
            Seq10Step21 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step21 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step21, Seq10Button21);
    }

    /// <summary>
    /// The same toggle for step 22; Sequencer10Beat22 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool22()
    {
        if (Seq10Step22)
        {
            Seq10Step22 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step22 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step22, Seq10Button22);
    }

    /// <summary>
    /// The same toggle for step 23; Sequencer10Beat23 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool23()
    {
        if (Seq10Step23)
        {
            Seq10Step23 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step23 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step23, Seq10Button23);
    }

    /// <summary>
    /// The same toggle for step 24; Sequencer10Beat24 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool24()
    {
        if (Seq10Step24)
        {
            Seq10Step24 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step24 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step24, Seq10Button24);
    }

    /// <summary>
    /// The same toggle for step 25; Sequencer10Beat25 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool25()
    {
        if (Seq10Step25)
        {
            Seq10Step25 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step25 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step25, Seq10Button25);
    }

    /// <summary>
    /// The same toggle for step 26; Sequencer10Beat26 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool26()
    {
        if (Seq10Step26)
        {
            Seq10Step26 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step26 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step26, Seq10Button26);
    }

    /// <summary>
    /// The same toggle for step 27; Sequencer10Beat27 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool27()
    {
        if (Seq10Step27)
        {
            Seq10Step27 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step27 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step27, Seq10Button27);
    }

    /// <summary>
    /// The same toggle for step 28; Sequencer10Beat28 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool28()
    {
        if (Seq10Step28)
        {
            Seq10Step28 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step28 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step28, Seq10Button28);
    }

    /// <summary>
    /// The same toggle for step 29; Sequencer10Beat29 reads its flag.
    /// </summary>
    public void ButtonSeq10Bool29()
    {
        if (Seq10Step29)
        {
            Seq10Step29 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step29 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step29, Seq10Button29);
    }

    /// <summary>
    /// The same toggle for the last step, 30; Sequencer10Beat30 reads its flag before the loop
    /// wraps.
    /// </summary>
    public void ButtonSeq10Bool30()
    {
        if (Seq10Step30)
        {
            Seq10Step30 = false;
            Seq10iconEraser();
        }
        else
        {
            Seq10Step30 = true;
            Seq10iconDrawer();
        }

        ButtonPressed(Seq10Step30, Seq10Button30);
    }

    /// <summary>
    /// Seq10icon counts the steps switched on through the toggles, and any count above 0 shows
    /// Seq10iconimage. For example, turning on steps 3 and 7 gives 2, and turning off step 3 leaves
    /// 1 with the image still shown.
    /// </summary>
    void Seq10iconDrawer()
    {
        Seq10icon = Seq10icon + 1;
        if (Seq10icon > 0)
        {
            Seq10iconimage.enabled = true;
        }
    }

    /// <summary>
    /// At 0 or below the image hides and the count is reset to 0, so an extra erase cannot leave it
    /// negative.
    /// </summary>
    void Seq10iconEraser()
    {
        Seq10icon = Seq10icon - 1;
        if (Seq10icon <= 0)
        {
            Seq10iconimage.enabled = false;
            Seq10icon = 0;
        }
    }

    /// <summary>
    /// Starts the loop. The beats are started by name, so StopCoroutine with the same name can halt
    /// them. LED 1 turns green at once and is handed to BlueLed with one beat time. The sample for
    /// step 1 plays only after the first Seq10BeatTime wait.
    /// </summary>
    public void StartSequencer10()
    {
        StartCoroutine("Sequencer10Beat1");
        Seq10Led1.sprite = Green;
        StartCoroutine(BlueLed(Seq10Led1, Seq10BeatTime));
    }

    /// <summary>
    /// Each beat waits one Seq10BeatTime, read when the wait is created, so a tempo change applies
    /// from the next beat. It then plays AudioSource10 if the step is on and starts the next beat.
    /// It also times the next step's LED to turn green as that step plays. At 140 BPM step 1 plays
    /// about 0.107 s into a pass. Each wait ends on the first frame after it elapses, so later
    /// steps drift slightly late.
    /// </summary>
    IEnumerator Sequencer10Beat1()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step1)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat2");
        SEQUENCERSeq10(Seq10Led2);
    }

    /// <summary>
    /// Step 2 sounds about 0.214 s into a pass at 140 BPM, and LED 3 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat2()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step2)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat3");
        SEQUENCERSeq10(Seq10Led3);
    }

    /// <summary>
    /// Step 3 sounds about 0.321 s into a pass at 140 BPM, and LED 4 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat3()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step3)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat4");
        SEQUENCERSeq10(Seq10Led4);
    }

    /// <summary>
    /// Step 4 sounds about 0.429 s into a pass at 140 BPM, and LED 5 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat4()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step4)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat5");
        SEQUENCERSeq10(Seq10Led5);
    }

    /// <summary>
    /// Step 5 sounds about 0.536 s into a pass at 140 BPM, and LED 6 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat5()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step5)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat6");
        SEQUENCERSeq10(Seq10Led6);
    }

    /// <summary>
    /// Step 6 sounds about 0.643 s into a pass at 140 BPM, and LED 7 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat6()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step6)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat7");
        SEQUENCERSeq10(Seq10Led7);
    }

    /// <summary>
    /// Step 7 sounds about 0.750 s into a pass at 140 BPM, and LED 8 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat7()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step7)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat8");
        SEQUENCERSeq10(Seq10Led8);
    }

    /// <summary>
    /// Step 8 sounds about 0.857 s into a pass at 140 BPM, and LED 9 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat8()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step8)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat9");
        SEQUENCERSeq10(Seq10Led9);
    }

    /// <summary>
    /// Step 9 sounds about 0.964 s into a pass at 140 BPM, and LED 10 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat9()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step9)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat10");
        SEQUENCERSeq10(Seq10Led10);
    }

    /// <summary>
    /// Step 10 sounds about 1.071 s into a pass at 140 BPM, and LED 11 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat10()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step10)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat11");
        SEQUENCERSeq10(Seq10Led11);
    }

    /// <summary>
    /// Step 11 sounds about 1.179 s into a pass at 140 BPM, and LED 12 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat11()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step11)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat12");
        SEQUENCERSeq10(Seq10Led12);
    }

    /// <summary>
    /// Step 12 sounds about 1.286 s into a pass at 140 BPM, and LED 13 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat12()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step12)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat13");
        SEQUENCERSeq10(Seq10Led13);
    }

    /// <summary>
    /// Step 13 sounds about 1.393 s into a pass at 140 BPM, and LED 14 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat13()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step13)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat14");
        SEQUENCERSeq10(Seq10Led14);
    }

    /// <summary>
    /// Step 14 sounds about 1.500 s into a pass at 140 BPM, and LED 15 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat14()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step14)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat15");
        SEQUENCERSeq10(Seq10Led15);
    }

    /// <summary>
    /// Step 15 sounds about 1.607 s into a pass at 140 BPM, and LED 16 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat15()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step15)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat16");
        SEQUENCERSeq10(Seq10Led16);
    }

    /// <summary>
    /// Step 16 sounds about 1.714 s into a pass at 140 BPM, and LED 17 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat16()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step16)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat17");
        SEQUENCERSeq10(Seq10Led17);
    }

    /// <summary>
    /// Step 17 sounds about 1.821 s into a pass at 140 BPM, and LED 18 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat17()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step17)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat18");
        SEQUENCERSeq10(Seq10Led18);
    }

    /// <summary>
    /// Step 18 sounds about 1.929 s into a pass at 140 BPM, and LED 19 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat18()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step18)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat19");
        SEQUENCERSeq10(Seq10Led19);
    }

    /// <summary>
    /// Step 19 sounds about 2.036 s into a pass at 140 BPM, and LED 20 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat19()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step19)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat20");
        SEQUENCERSeq10(Seq10Led20);
    }

    /// <summary>
    /// Step 20 sounds about 2.143 s into a pass at 140 BPM, and LED 21 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat20()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step20)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat21");
        SEQUENCERSeq10(Seq10Led21);
    }

    /// <summary>
    /// Step 21 sounds about 2.250 s into a pass at 140 BPM, and LED 22 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat21()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step21)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat22");
        SEQUENCERSeq10(Seq10Led22);
    }

    /// <summary>
    /// Step 22 sounds about 2.357 s into a pass at 140 BPM, and LED 23 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat22()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step22)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat23");
        SEQUENCERSeq10(Seq10Led23);
    }

    /// <summary>
    /// Step 23 sounds about 2.464 s into a pass at 140 BPM, and LED 24 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat23()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step23)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat24");
        SEQUENCERSeq10(Seq10Led24);
    }

    /// <summary>
    /// Step 24 sounds about 2.571 s into a pass at 140 BPM, and LED 25 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat24()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step24)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat25");
        SEQUENCERSeq10(Seq10Led25);
    }

    /// <summary>
    /// Step 25 sounds about 2.679 s into a pass at 140 BPM, and LED 26 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat25()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step25)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat26");
        SEQUENCERSeq10(Seq10Led26);
    }

    /// <summary>
    /// Step 26 sounds about 2.786 s into a pass at 140 BPM, and LED 27 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat26()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step26)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat27");
        SEQUENCERSeq10(Seq10Led27);
    }

    /// <summary>
    /// Step 27 sounds about 2.893 s into a pass at 140 BPM, and LED 28 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat27()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step27)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat28");
        SEQUENCERSeq10(Seq10Led28);
    }

    /// <summary>
    /// Step 28 sounds about 3.000 s into a pass at 140 BPM, and LED 29 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat28()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step28)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat29");
        SEQUENCERSeq10(Seq10Led29);
    }

    /// <summary>
    /// Step 29 sounds about 3.107 s into a pass at 140 BPM, and LED 30 is timed next.
    /// </summary>
    IEnumerator Sequencer10Beat29()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step29)
        {
            Button10Effect();
        }

        StartCoroutine("Sequencer10Beat30");
        SEQUENCERSeq10(Seq10Led30);
    }

    /// <summary>
    /// Step 30 sounds about 3.214 s into a pass at 140 BPM. LED 1 is then timed and
    /// Sequencer10Beat1 restarted, so one full pass of 30 steps lasts about 3.2 s and the loop
    /// continues until stopped.
    /// </summary>
    IEnumerator Sequencer10Beat30()
    {
        yield return new WaitForSeconds(Seq10BeatTime);

        if (Seq10Step30)
        {
            Button10Effect();
        }

        SEQUENCERSeq10(Seq10Led1);
        StartCoroutine("Sequencer10Beat1");
    }

    /// <summary>
    /// Plays AudioSource10, which restarts the clip if it is still sounding, and shows Pad10's
    /// pressed sprite. Pad10 is then handed to ButtonDefaultSprite.
    /// </summary>
    void Button10Effect()
    {
        AudioSource10.Play();
        Pad10.image.sprite = Pad10.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad10));
    }

    public void ResetSequencer10FX()
    {
        // A volume slider value of 100 goes with volume 1.0, since the volume listener divides the
        // slider value by 100.
        Seq10AudioVolume.value = 100;
        AudioSource10.volume = (Seq10AudioVolume.value / 100);
        Seq10AudioVolumeTv.text = "100";

        Seq10Pitch.value = 1.0f;
        AudioSource10.pitch = (Seq10Pitch.value);
        Seq10PitchTv.text = "1.0";

        Seq10StereoPan.value = 0.0f;
        AudioSource10.panStereo = (Seq10StereoPan.value);
        Seq10StereoPanTv.text = "0.0";

        // A cutoff slider value of 500 goes with 5000 Hz because the cutoff listener multiplies
        // the slider value by 10. The high-pass cutoff below follows the same rule.
        Seq10LPCutOff.value = 500f;
        AudioSource10LowPass.cutoffFrequency = 5000f;
        Seq10LPCutOffTv.text = "500";

        Seq10LPResonance.value = 1f;
        AudioSource10LowPass.lowpassResonanceQ = 1f;
        // Setting a slider's value runs its listener when the value changes. The text set right
        // after it then replaces the listener's label with this fixed string.
        Seq10LPResonanceTv.text = "1.0";

        // The values are reset before the filter is switched off, so they are already in place
        // when it is switched on again.
        Seq10LowPassOFF();

        Seq10HPCutOff.value = 500f;
        AudioSource10HighPass.cutoffFrequency = 5000f;
        Seq10HPCutOffTv.text = "500";

        Seq10HPResonance.value = 1f;
        AudioSource10HighPass.highpassResonanceQ = 1f;
        Seq10HPResonanceTv.text = "1.0";

        Seq10HighPassOFF();

        Seq10EchoDelay.value = 500f;
        // Echo delay is 500 ms. With decay 0, wet mix 0 and dry mix 1, only the dry signal passes
        // even while echo is on.
        AudioSource10Echo.delay = 500f;
        Seq10EchoDelayTv.text = "500";

        Seq10DecayRatio.value = 0f;
        AudioSource10Echo.decayRatio = 0f;
        Seq10DecayRatioTv.text = "0.0";

        Seq10WetMix.value = 0f;
        AudioSource10Echo.wetMix = 0f;
        Seq10WetMixTv.text = "0.0";

        Seq10DryMix.value = 1f;
        AudioSource10Echo.dryMix = 1f;
        Seq10DryMixTv.text = "1.0";

        Seq10EchoOFF();

        Seq10DistLevel.value = 0.5f;
        AudioSource10Distortion.distortionLevel = 0.5f;
        Seq10DistLevelTv.text = "0.5";

        Seq10DistortionOFF();

        Seq10ChorusDryMix.value = 0.5f;
        AudioSource10Chorus.dryMix = (Seq10ChorusDryMix.value);
        Seq10ChorusDryMixTv.text = "0.5";

        Seq10ChorusWetMix1.value = 0.5f;
        AudioSource10Chorus.wetMix1 = (Seq10ChorusWetMix1.value);
        Seq10ChorusWetMix1Tv.text = "0.5";

        Seq10ChorusWetMix2.value = 0.5f;
        AudioSource10Chorus.wetMix2 = (Seq10ChorusWetMix2.value);
        Seq10ChorusWetMix2Tv.text = "0.5";

        Seq10ChorusWetMix3.value = 0.5f;
        AudioSource10Chorus.wetMix3 = (Seq10ChorusWetMix3.value);
        Seq10ChorusWetMix3Tv.text = "0.5";

        Seq10ChorusDelay.value = 40f;
        AudioSource10Chorus.delay = (Seq10ChorusDelay.value);
        Seq10ChorusDelayTv.text = "40";

        Seq10ChorusRate.value = 0.8f;
        AudioSource10Chorus.rate = (Seq10ChorusRate.value);
        Seq10ChorusRateTv.text = "0.8";

        Seq10ChorusDepth.value = 0.03f;
        AudioSource10Chorus.depth = (Seq10ChorusDepth.value);
        Seq10ChorusDepthTv.text = "0.03";

        Seq10ChorusOFF();

        // The reverb zone is also switched off, and both preset buttons are shown as released.
        Seq10ReverbZoneOFF();
    }

    public void BPMminesSeq10()
    {
        // Lowers the tempo by 10 only from 20 up, so starting from 140 the lowest tempo is 10 BPM,
        // where a step lasts 60 / 10 / 4 = 1.5 s.
        if (BPMSeq10 >= 20)
        {
            BPMSeq10 = BPMSeq10 - 10;
            BpmSeq10Tv.text = BPMSeq10.ToString();
            Seq10BeatTime = 60 / BPMSeq10 / 4;
        }
    }

    public void BPMplusSeq10()
    {
        // Raises the tempo only while it is below 240, so 240 BPM is the top, giving 60 / 240 / 4
        // = 0.0625 s a step.
        if (BPMSeq10 < 240)
        {
            BPMSeq10 = BPMSeq10 + 10;
            BpmSeq10Tv.text = BPMSeq10.ToString();
            Seq10BeatTime = 60 / BPMSeq10 / 4;
        }
    }

    public void Seq10LowPassON()
    {
        AudioSource10LowPass.enabled = true;
        // The on colour is full green with 223/255 blue, and the off methods use grey at 50/255 in
        // each channel. Switching a filter off keeps its settings.
        Seq10LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq10On);
    }

    public void Seq10LowPassOFF()
    {
        AudioSource10LowPass.enabled = false;
        Seq10LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq10On);
    }

    public void Seq10HighPassON()
    {
        AudioSource10HighPass.enabled = true;
        Seq10HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq10On);
    }

    public void Seq10HighPassOFF()
    {
        AudioSource10HighPass.enabled = false;
        Seq10HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq10On);
    }

    public void Seq10EchoON()
    {
        AudioSource10Echo.enabled = true;
        Seq10EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq10On);
    }

    public void Seq10EchoOFF()
    {
        AudioSource10Echo.enabled = false;
        Seq10EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq10On);
    }

    public void Seq10DistortionON()
    {
        AudioSource10Distortion.enabled = true;
        Seq10DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq10On);
    }

    public void Seq10DistortionOFF()
    {
        AudioSource10Distortion.enabled = false;
        Seq10DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq10On);
    }

    public void Seq10ChorusON()
    {
        AudioSource10Chorus.enabled = true;
        Seq10ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq10On);
    }

    public void Seq10ChorusOFF()
    {
        AudioSource10Chorus.enabled = false;
        Seq10ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq10On);
    }

    /// <summary>
    /// The preset buttons exclude each other: SET1 selects Dizzy, marks set 1 pressed and set 2
    /// released, and SET2 does the reverse with Drugged.
    /// </summary>
    public void Seq10ReverbZoneSET1()
    {
        AudioSource10ReverbZone.enabled = true;
        AudioSource10ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq10Set1);
        ButtonPressed(false, ReverbSeq10Set2);
    }

    public void Seq10ReverbZoneSET2()
    {
        AudioSource10ReverbZone.enabled = true;
        AudioSource10ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq10Set2);
        ButtonPressed(false, ReverbSeq10Set1);
    }

    /// <summary>
    /// Releases both preset buttons and disables the zone. The last preset stays set on the zone
    /// for when it is enabled again.
    /// </summary>
    public void Seq10ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq10Set1);
        ButtonPressed(false, ReverbSeq10Set2);
        AudioSource10ReverbZone.enabled = false;
    }

    /// <summary>
    /// Each listener reads its slider's value, writes it to AudioSource10 or one of its filters and
    /// shows it in the matching text. Meant to run once, since each call adds another set of
    /// listeners.
    /// </summary>
    private void SliderListenersSeq10()
    {
        Seq10AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq10AudioVolume.value;
            // For example, a slider value of 75 gives volume 0.75 and the label "75"; the label
            // drops any fraction.
            AudioSource10.volume = volumeValue / 100;
            Seq10AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq10Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq10Pitch.value;
            AudioSource10.pitch = pitchValue;
            Seq10PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq10StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq10StereoPan.value;
            AudioSource10.panStereo = stereoPanValue;
            Seq10StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq10LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The cast binds before the multiply: a slider value of 123.7 becomes 123 * 10 = 1230
            // Hz, and the label shows 1230 / 10 = 123. The high-pass cutoff below works the same
            // way.
            var lpcutoffValue = (int) Seq10LPCutOff.value * 10;
            AudioSource10LowPass.cutoffFrequency = lpcutoffValue;
            Seq10LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq10LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq10LPResonance.value;
            AudioSource10LowPass.lowpassResonanceQ = lpresValue;
            Seq10LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq10HPCutOff.onValueChanged.AddListener((value) =>
        {
            var hpcutoffValue = (int) Seq10HPCutOff.value * 10;
            AudioSource10HighPass.cutoffFrequency = hpcutoffValue;
            Seq10HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq10HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq10HPResonance.value;
            AudioSource10HighPass.highpassResonanceQ = hpresValue;
            Seq10HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq10EchoDelay.onValueChanged.AddListener((value) =>
        {
            // The delay is truncated to whole milliseconds, so 250.6 gives 250.
            var echoDelayValue = (int) Seq10EchoDelay.value;
            AudioSource10Echo.delay = echoDelayValue;
            Seq10EchoDelayTv.text = echoDelayValue.ToString();
        });
        Seq10DecayRatio.onValueChanged.AddListener((value) =>
        {
            var decayValue = Seq10DecayRatio.value;
            AudioSource10Echo.decayRatio = decayValue;
            Seq10DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq10WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq10WetMix.value;
            AudioSource10Echo.wetMix = wetMixValue;
            Seq10WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq10DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq10DryMix.value;
            AudioSource10Echo.dryMix = dryMixValue;
            Seq10DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq10DistLevel.onValueChanged.AddListener((value) =>
        {
            var distLevelValue = Seq10DistLevel.value;
            AudioSource10Distortion.distortionLevel = distLevelValue;
            Seq10DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq10ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            var cdrymixValue = Seq10ChorusDryMix.value;
            AudioSource10Chorus.dryMix = cdrymixValue;
            Seq10ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq10ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq10ChorusWetMix1.value;
            AudioSource10Chorus.wetMix1 = cwet1Value;
            Seq10ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq10ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq10ChorusWetMix2.value;
            AudioSource10Chorus.wetMix2 = cwet2Value;
            Seq10ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq10ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq10ChorusWetMix3.value;
            AudioSource10Chorus.wetMix3 = cwet3Value;
            Seq10ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq10ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq10ChorusDelay.value;
            AudioSource10Chorus.delay = cDelayValue;
            Seq10ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq10ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq10ChorusRate.value;
            AudioSource10Chorus.rate = cRateValue;
            Seq10ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq10ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq10ChorusDepth.value;
            AudioSource10Chorus.depth = cDepthValue;
            Seq10ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    public void Seq10Open()
    {
        Sequencer10Animator.SetBool("Seq10Open", true);
    }

    public void Seq10Close()
    {
        // CheckSequencer10 runs before the panel closes. MixerButtonFunction then flips the mixer
        // state, showing or hiding infoText.
        CheckSequencer10();
        Sequencer10Animator.SetBool("Seq10Open", false);
        MixerButtonFunction();
    }

    public void Seq10Clear()
    {
        // Clears all 30 steps without stopping the beat coroutines. The loop keeps running but
        // plays nothing until a step is switched on again.
        Pause10 = false;
        Pauseicons[10].enabled = false;
        Seq10icon = 0;
        // Setting the count to 0 and then erasing takes it to -1, which hides the icon and puts
        // the count back to 0.
        Seq10iconEraser();
        Seq10Step1 = false;
        ButtonPressed(Seq10Step1, Seq10Button1);
        Seq10Step2 = false;
        ButtonPressed(Seq10Step2, Seq10Button2);
        Seq10Step3 = false;
        ButtonPressed(Seq10Step3, Seq10Button3);
        Seq10Step4 = false;
        ButtonPressed(Seq10Step4, Seq10Button4);
        Seq10Step5 = false;
        ButtonPressed(Seq10Step5, Seq10Button5);
        Seq10Step6 = false;
        ButtonPressed(Seq10Step6, Seq10Button6);
        Seq10Step7 = false;
        ButtonPressed(Seq10Step7, Seq10Button7);
        Seq10Step8 = false;
        ButtonPressed(Seq10Step8, Seq10Button8);
        Seq10Step9 = false;
        ButtonPressed(Seq10Step9, Seq10Button9);
        Seq10Step10 = false;
        ButtonPressed(Seq10Step10, Seq10Button10);
        Seq10Step11 = false;
        ButtonPressed(Seq10Step11, Seq10Button11);
        Seq10Step12 = false;
        ButtonPressed(Seq10Step12, Seq10Button12);
        Seq10Step13 = false;
        ButtonPressed(Seq10Step13, Seq10Button13);
        Seq10Step14 = false;
        ButtonPressed(Seq10Step14, Seq10Button14);
        Seq10Step15 = false;
        ButtonPressed(Seq10Step15, Seq10Button15);
        Seq10Step16 = false;
        ButtonPressed(Seq10Step16, Seq10Button16);
        Seq10Step17 = false;
        ButtonPressed(Seq10Step17, Seq10Button17);
        Seq10Step18 = false;
        ButtonPressed(Seq10Step18, Seq10Button18);
        Seq10Step19 = false;
        ButtonPressed(Seq10Step19, Seq10Button19);
        Seq10Step20 = false;
        ButtonPressed(Seq10Step20, Seq10Button20);
        Seq10Step21 = false;
        ButtonPressed(Seq10Step21, Seq10Button21);
        Seq10Step22 = false;
        ButtonPressed(Seq10Step22, Seq10Button22);
        Seq10Step23 = false;
        ButtonPressed(Seq10Step23, Seq10Button23);
        Seq10Step24 = false;
        ButtonPressed(Seq10Step24, Seq10Button24);
        Seq10Step25 = false;
        ButtonPressed(Seq10Step25, Seq10Button25);
        Seq10Step26 = false;
        ButtonPressed(Seq10Step26, Seq10Button26);
        Seq10Step27 = false;
        ButtonPressed(Seq10Step27, Seq10Button27);
        Seq10Step28 = false;
        ButtonPressed(Seq10Step28, Seq10Button28);
        Seq10Step29 = false;
        ButtonPressed(Seq10Step29, Seq10Button29);
        Seq10Step30 = false;
        ButtonPressed(Seq10Step30, Seq10Button30);
    }

    private void BPMDegerleriniAyarla10()
    {
        // The default tempo: 140 BPM gives 60 / 140 / 4 ≈ 0.107 s a step and about 3.2 s for 30
        // steps.
        BPMSeq10 = 140F;
        Seq10BeatTime = (60 / BPMSeq10) / 4;
    }

    private void SEQUENCERSeq10(Image CurrentImage)
    {
        // Times one step's LED: it turns green after the given beat time and blue one beat time
        // after that.
        StartCoroutine(GreenLedSeq10(CurrentImage, Seq10BeatTime));
    }

    IEnumerator GreenLedSeq10(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        // Seq10BeatTime is read again here, so a tempo change made while the LED was waiting sets
        // how long it stays green.
        StartCoroutine(BlueLedSeq10(CurrentImage1, Seq10BeatTime));
    }

    IEnumerator BlueLedSeq10(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
}
