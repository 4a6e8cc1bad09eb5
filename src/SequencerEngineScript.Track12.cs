/*
 * Runs track 12 of a step sequencer: a 30-step pattern whose enabled steps trigger one
 * AudioSource, together with effect filters, tempo and panel controls for that source.
 * installSequencer12 looks up every scene object by name and then wires button clicks to the step,
 * tempo, clear, close and effect handlers. The slider handlers are wired separately in
 * SliderListenersSeq12. Playback is a ring of thirty coroutines: each waits Seq12BeatTime, fires
 * its step if enabled, then starts the next. A parallel pair of coroutines lights each step's LED
 * green and then blue. The Seq12StepN flags, Seq12BeatTime and the Seq12icon counter are the state
 * shared between the UI handlers and the running loop.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Must run before any other method here, because every handler and coroutine uses the fields
    /// it fills. GameObject.Find only returns active objects and returns null when no name matches.
    /// A renamed or inactive object therefore makes the following GetComponent call throw and
    /// leaves all later fields unset. Listeners are attached only at the very end, once every
    /// referenced button has been found.
    /// </summary>
    void installSequencer12()
    {
        // AudioSource12 plays the sample for every enabled step, and all the filter lookups below
        // start from it, so it has to be found first.
        AudioSource12 = GameObject.Find("AudioSource12").GetComponent<AudioSource>();
        // GetComponentInChildren also checks the AudioSource's own GameObject before its children,
        // so each filter and the reverb zone may sit on the source itself or anywhere below it.
        AudioSource12Echo = AudioSource12.GetComponentInChildren<AudioEchoFilter>();
        AudioSource12LowPass = AudioSource12.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource12HighPass = AudioSource12.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource12Distortion = AudioSource12.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource12Chorus = AudioSource12.GetComponentInChildren<AudioChorusFilter>();
        AudioSource12ReverbZone = AudioSource12.GetComponentInChildren<AudioReverbZone>();
        // Thirty step buttons, numbered to match Seq12Step1..30 and Seq12Led1..30; the number is
        // the step's position in the loop.
        Seq12Button1 = GameObject.Find("Seq12Button1").GetComponent<Button>();
        Seq12Button2 = GameObject.Find("Seq12Button2").GetComponent<Button>();
        Seq12Button3 = GameObject.Find("Seq12Button3").GetComponent<Button>();
        Seq12Button4 = GameObject.Find("Seq12Button4").GetComponent<Button>();
        Seq12Button5 = GameObject.Find("Seq12Button5").GetComponent<Button>();
        Seq12Button6 = GameObject.Find("Seq12Button6").GetComponent<Button>();
        Seq12Button7 = GameObject.Find("Seq12Button7").GetComponent<Button>();
        Seq12Button8 = GameObject.Find("Seq12Button8").GetComponent<Button>();
        Seq12Button9 = GameObject.Find("Seq12Button9").GetComponent<Button>();
        Seq12Button10 = GameObject.Find("Seq12Button10").GetComponent<Button>();
        Seq12Button11 = GameObject.Find("Seq12Button11").GetComponent<Button>();
        Seq12Button12 = GameObject.Find("Seq12Button12").GetComponent<Button>();
        Seq12Button13 = GameObject.Find("Seq12Button13").GetComponent<Button>();
        Seq12Button14 = GameObject.Find("Seq12Button14").GetComponent<Button>();
        Seq12Button15 = GameObject.Find("Seq12Button15").GetComponent<Button>();
        Seq12Button16 = GameObject.Find("Seq12Button16").GetComponent<Button>();

        Seq12Button17 = GameObject.Find("Seq12Button17").GetComponent<Button>();
        Seq12Button18 = GameObject.Find("Seq12Button18").GetComponent<Button>();
        Seq12Button19 = GameObject.Find("Seq12Button19").GetComponent<Button>();
        Seq12Button20 = GameObject.Find("Seq12Button20").GetComponent<Button>();
        Seq12Button21 = GameObject.Find("Seq12Button21").GetComponent<Button>();
        Seq12Button22 = GameObject.Find("Seq12Button22").GetComponent<Button>();
        Seq12Button23 = GameObject.Find("Seq12Button23").GetComponent<Button>();
        Seq12Button24 = GameObject.Find("Seq12Button24").GetComponent<Button>();
        Seq12Button25 = GameObject.Find("Seq12Button25").GetComponent<Button>();
        Seq12Button26 = GameObject.Find("Seq12Button26").GetComponent<Button>();
        Seq12Button27 = GameObject.Find("Seq12Button27").GetComponent<Button>();
        Seq12Button28 = GameObject.Find("Seq12Button28").GetComponent<Button>();
        Seq12Button29 = GameObject.Find("Seq12Button29").GetComponent<Button>();
        Seq12Button30 = GameObject.Find("Seq12Button30").GetComponent<Button>();

        // Tempo down and up buttons; their handlers change BPMSeq12 in steps of 10.
        Seq12MinesButton = GameObject.Find("Seq12MinesButton").GetComponent<Button>();
        Seq12PlusButton = GameObject.Find("Seq12PlusButton").GetComponent<Button>();

        // Clear empties the pattern through Seq12Clear; Back closes the panel through Seq12Close.
        Seq12ClearButton = GameObject.Find("Seq12ClearButton").GetComponent<Button>();
        Seq12BackButton = GameObject.Find("Seq12BackButton").GetComponent<Button>();

        // Reverb1Seq12 and Reverb2Seq12 are looked up again further down as ReverbSeq12Set1 and
        // ReverbSeq12Set2. Both pairs point at the same Button objects: clicks are wired through
        // the first pair, and highlight state is set through the second.
        ResetSeq12 = GameObject.Find("ResetSeq12").GetComponent<Button>();
        Reverb1Seq12 = GameObject.Find("Reverb1Seq12").GetComponent<Button>();
        Reverb2Seq12 = GameObject.Find("Reverb2Seq12").GetComponent<Button>();
        ReverbSeq12Off = GameObject.Find("ReverbSeq12Off").GetComponent<Button>();
        LowPassSeq12Off = GameObject.Find("LowPassSeq12Off").GetComponent<Button>();
        HighPassSeq12Off = GameObject.Find("HighPassSeq12Off").GetComponent<Button>();
        EchoSeq12Off = GameObject.Find("EchoSeq12Off").GetComponent<Button>();
        DistortionSeq12Off = GameObject.Find("DistortionSeq12Off").GetComponent<Button>();
        ChorusSeq12Off = GameObject.Find("ChorusSeq12Off").GetComponent<Button>();

        // Each LED is the second Image under its step button. GetComponentsInChildren includes the
        // button's own Image at index 0, so index 1 is the first Image below it. A button with no
        // child Image makes this indexing throw.
        Seq12Led1 = Seq12Button1.GetComponentsInChildren<Image>()[1];
        Seq12Led2 = Seq12Button2.GetComponentsInChildren<Image>()[1];
        Seq12Led3 = Seq12Button3.GetComponentsInChildren<Image>()[1];
        Seq12Led4 = Seq12Button4.GetComponentsInChildren<Image>()[1];
        Seq12Led5 = Seq12Button5.GetComponentsInChildren<Image>()[1];
        Seq12Led6 = Seq12Button6.GetComponentsInChildren<Image>()[1];
        Seq12Led7 = Seq12Button7.GetComponentsInChildren<Image>()[1];
        Seq12Led8 = Seq12Button8.GetComponentsInChildren<Image>()[1];
        Seq12Led9 = Seq12Button9.GetComponentsInChildren<Image>()[1];
        Seq12Led10 = Seq12Button10.GetComponentsInChildren<Image>()[1];
        Seq12Led11 = Seq12Button11.GetComponentsInChildren<Image>()[1];
        Seq12Led12 = Seq12Button12.GetComponentsInChildren<Image>()[1];
        Seq12Led13 = Seq12Button13.GetComponentsInChildren<Image>()[1];
        Seq12Led14 = Seq12Button14.GetComponentsInChildren<Image>()[1];
        Seq12Led15 = Seq12Button15.GetComponentsInChildren<Image>()[1];
        Seq12Led16 = Seq12Button16.GetComponentsInChildren<Image>()[1];

        Seq12Led17 = Seq12Button17.GetComponentsInChildren<Image>()[1];
        Seq12Led18 = Seq12Button18.GetComponentsInChildren<Image>()[1];
        Seq12Led19 = Seq12Button19.GetComponentsInChildren<Image>()[1];
        Seq12Led20 = Seq12Button20.GetComponentsInChildren<Image>()[1];
        Seq12Led21 = Seq12Button21.GetComponentsInChildren<Image>()[1];
        Seq12Led22 = Seq12Button22.GetComponentsInChildren<Image>()[1];
        Seq12Led23 = Seq12Button23.GetComponentsInChildren<Image>()[1];
        Seq12Led24 = Seq12Button24.GetComponentsInChildren<Image>()[1];
        Seq12Led25 = Seq12Button25.GetComponentsInChildren<Image>()[1];
        Seq12Led26 = Seq12Button26.GetComponentsInChildren<Image>()[1];
        Seq12Led27 = Seq12Button27.GetComponentsInChildren<Image>()[1];
        Seq12Led28 = Seq12Button28.GetComponentsInChildren<Image>()[1];
        Seq12Led29 = Seq12Button29.GetComponentsInChildren<Image>()[1];
        Seq12Led30 = Seq12Button30.GetComponentsInChildren<Image>()[1];

        // Tempo readout plus the volume, pitch and pan sliders, each paired with a Text that shows
        // the slider's current value.
        BpmSeq12Tv = GameObject.Find("BpmSeq12Tv").GetComponent<Text>();
        Seq12AudioVolume = GameObject.Find("Seq12AudioVolume").GetComponent<Slider>();
        Seq12AudioVolumeTv = GameObject.Find("Seq12AudioVolumeTv").GetComponent<Text>();
        Seq12Pitch = GameObject.Find("Seq12Pitch").GetComponent<Slider>();
        Seq12PitchTv = GameObject.Find("Seq12PitchTv").GetComponent<Text>();
        Seq12StereoPan = GameObject.Find("Seq12StereoPan").GetComponent<Slider>();
        Seq12StereoPanTv = GameObject.Find("Seq12StereoPanTv").GetComponent<Text>();

        // Every filter block follows the same pattern: parameter sliders with their readouts, then
        // an On button and a Text whose colour shows whether the filter is on.
        Seq12LPCutOff = GameObject.Find("Seq12LPCutOff").GetComponent<Slider>();
        Seq12LPCutOffTv = GameObject.Find("Seq12LPCutOffTv").GetComponent<Text>();
        Seq12LPResonance = GameObject.Find("Seq12LPResonance").GetComponent<Slider>();
        Seq12LPResonanceTv = GameObject.Find("Seq12LPResonanceTv").GetComponent<Text>();
        Seq12LPButtonOnTv = GameObject.Find("Seq12LPButtonOnTv").GetComponent<Text>();
        LowPassSeq12On = GameObject.Find("LowPassSeq12On").GetComponent<Button>();

        Seq12HPCutOff = GameObject.Find("Seq12HPCutOff").GetComponent<Slider>();
        Seq12HPCutOffTv = GameObject.Find("Seq12HPCutOffTv").GetComponent<Text>();
        Seq12HPResonance = GameObject.Find("Seq12HPResonance").GetComponent<Slider>();
        Seq12HPResonanceTv = GameObject.Find("Seq12HPResonanceTv").GetComponent<Text>();
        Seq12HPButtonOnTv = GameObject.Find("Seq12HPButtonOnTv").GetComponent<Text>();
        HighPassSeq12On = GameObject.Find("HighPassSeq12On").GetComponent<Button>();

        Seq12EchoDelay = GameObject.Find("Seq12EchoDelay").GetComponent<Slider>();
        Seq12EchoDelayTv = GameObject.Find("Seq12EchoDelayTv").GetComponent<Text>();
        Seq12DecayRatio = GameObject.Find("Seq12DecayRatio").GetComponent<Slider>();
        Seq12DecayRatioTv = GameObject.Find("Seq12DecayRatioTv").GetComponent<Text>();
        Seq12WetMix = GameObject.Find("Seq12WetMix").GetComponent<Slider>();
        Seq12WetMixTv = GameObject.Find("Seq12WetMixTv").GetComponent<Text>();
        Seq12DryMix = GameObject.Find("Seq12DryMix").GetComponent<Slider>();
        Seq12DryMixTv = GameObject.Find("Seq12DryMixTv").GetComponent<Text>();
        Seq12EchoButtonOnTv = GameObject.Find("Seq12EchoButtonOnTv").GetComponent<Text>();
        EchoSeq12On = GameObject.Find("EchoSeq12On").GetComponent<Button>();

        Seq12DistLevel = GameObject.Find("Seq12DistLevel").GetComponent<Slider>();
        Seq12DistLevelTv = GameObject.Find("Seq12DistLevelTv").GetComponent<Text>();
        Seq12DistButtonOnTv = GameObject.Find("Seq12DistButtonOnTv").GetComponent<Text>();
        DistortionSeq12On = GameObject.Find("DistortionSeq12On").GetComponent<Button>();
        Seq12ChorusDryMix = GameObject.Find("Seq12ChorusDryMix").GetComponent<Slider>();
        Seq12ChorusDryMixTv = GameObject.Find("Seq12ChorusDryMixTv").GetComponent<Text>();
        Seq12ChorusWetMix1 = GameObject.Find("Seq12ChorusWetMix1").GetComponent<Slider>();
        Seq12ChorusWetMix1Tv = GameObject.Find("Seq12ChorusWetMix1Tv").GetComponent<Text>();
        Seq12ChorusWetMix2 = GameObject.Find("Seq12ChorusWetMix2").GetComponent<Slider>();
        Seq12ChorusWetMix2Tv = GameObject.Find("Seq12ChorusWetMix2Tv").GetComponent<Text>();
        Seq12ChorusWetMix3 = GameObject.Find("Seq12ChorusWetMix3").GetComponent<Slider>();
        Seq12ChorusWetMix3Tv = GameObject.Find("Seq12ChorusWetMix3Tv").GetComponent<Text>();
        Seq12ChorusDelay = GameObject.Find("Seq12ChorusDelay").GetComponent<Slider>();
        Seq12ChorusDelayTv = GameObject.Find("Seq12ChorusDelayTv").GetComponent<Text>();
        Seq12ChorusRate = GameObject.Find("Seq12ChorusRate").GetComponent<Slider>();
        Seq12ChorusRateTv = GameObject.Find("Seq12ChorusRateTv").GetComponent<Text>();
        Seq12ChorusDepth = GameObject.Find("Seq12ChorusDepth").GetComponent<Slider>();
        Seq12ChorusDepthTv = GameObject.Find("Seq12ChorusDepthTv").GetComponent<Text>();
        ChorusSeq12On = GameObject.Find("ChorusSeq12On").GetComponent<Button>();
        Seq12ChorusButtonOnTv = GameObject.Find("Seq12ChorusButtonOnTv").GetComponent<Text>();

        // These find the same objects as Reverb1Seq12 and Reverb2Seq12 above; the reverb handlers
        // pass these references to ButtonPressed.
        ReverbSeq12Set1 = GameObject.Find("Reverb1Seq12").GetComponent<Button>();
        ReverbSeq12Set2 = GameObject.Find("Reverb2Seq12").GetComponent<Button>();

        // The panel's Animator is driven only through its "Seq12Open" bool, in Seq12Open and
        // Seq12Close.
        Sequencer12Animator = GameObject.Find("Sequencer12Panel").GetComponent<Animator>();

        // Registered last, because the lambdas reference buttons found above. Calling
        // installSequencer12 twice would add a second listener to each button, so each click would
        // run its handler twice.
        Seq12ButtonListeners();
    }

    /// <summary>
    /// Each lambda forwards one click to one handler. The step buttons map one-to-one onto
    /// ButtonSeq12Bool1..30, each of which toggles the matching step flag.
    /// </summary>
    void Seq12ButtonListeners()
    {
        Seq12Button1.onClick.AddListener(() => { ButtonSeq12Bool1(); });
        Seq12Button2.onClick.AddListener(() => { ButtonSeq12Bool2(); });
        Seq12Button3.onClick.AddListener(() => { ButtonSeq12Bool3(); });
        Seq12Button4.onClick.AddListener(() => { ButtonSeq12Bool4(); });
        Seq12Button5.onClick.AddListener(() => { ButtonSeq12Bool5(); });
        Seq12Button6.onClick.AddListener(() => { ButtonSeq12Bool6(); });
        Seq12Button7.onClick.AddListener(() => { ButtonSeq12Bool7(); });
        Seq12Button8.onClick.AddListener(() => { ButtonSeq12Bool8(); });
        Seq12Button9.onClick.AddListener(() => { ButtonSeq12Bool9(); });
        Seq12Button10.onClick.AddListener(() => { ButtonSeq12Bool10(); });
        Seq12Button11.onClick.AddListener(() => { ButtonSeq12Bool11(); });
        Seq12Button12.onClick.AddListener(() => { ButtonSeq12Bool12(); });
        Seq12Button13.onClick.AddListener(() => { ButtonSeq12Bool13(); });
        Seq12Button14.onClick.AddListener(() => { ButtonSeq12Bool14(); });
        Seq12Button15.onClick.AddListener(() => { ButtonSeq12Bool15(); });
        Seq12Button16.onClick.AddListener(() => { ButtonSeq12Bool16(); });

        Seq12Button17.onClick.AddListener(() => { ButtonSeq12Bool17(); });
        Seq12Button18.onClick.AddListener(() => { ButtonSeq12Bool18(); });
        Seq12Button19.onClick.AddListener(() => { ButtonSeq12Bool19(); });
        Seq12Button20.onClick.AddListener(() => { ButtonSeq12Bool20(); });
        Seq12Button21.onClick.AddListener(() => { ButtonSeq12Bool21(); });
        Seq12Button22.onClick.AddListener(() => { ButtonSeq12Bool22(); });
        Seq12Button23.onClick.AddListener(() => { ButtonSeq12Bool23(); });
        Seq12Button24.onClick.AddListener(() => { ButtonSeq12Bool24(); });
        Seq12Button25.onClick.AddListener(() => { ButtonSeq12Bool25(); });
        Seq12Button26.onClick.AddListener(() => { ButtonSeq12Bool26(); });
        Seq12Button27.onClick.AddListener(() => { ButtonSeq12Bool27(); });
        Seq12Button28.onClick.AddListener(() => { ButtonSeq12Bool28(); });
        Seq12Button29.onClick.AddListener(() => { ButtonSeq12Bool29(); });
        Seq12Button30.onClick.AddListener(() => { ButtonSeq12Bool30(); });

        // Minus and plus change only the tempo. The new Seq12BeatTime is picked up by the next
        // step coroutine that starts waiting, not by one already waiting.
        Seq12MinesButton.onClick.AddListener(() => { BPMminesSeq12(); });
        Seq12PlusButton.onClick.AddListener(() => { BPMplusSeq12(); });

        Seq12ClearButton.onClick.AddListener(() => { Seq12Clear(); });
        Seq12BackButton.onClick.AddListener(() => { Seq12Close(); });

        // ResetSequencer12FX returns every effect slider to its default and switches all effects
        // off, reverb included.
        ResetSeq12.onClick.AddListener(() => { ResetSequencer12FX(); });
        Reverb1Seq12.onClick.AddListener(() => { Seq12ReverbZoneSET1(); });
        Reverb2Seq12.onClick.AddListener(() => { Seq12ReverbZoneSET2(); });
        ReverbSeq12Off.onClick.AddListener(() => { Seq12ReverbZoneOFF(); });

        // Each filter has separate On and Off buttons rather than one toggle; both handlers update
        // the On button's highlight.
        LowPassSeq12On.onClick.AddListener(() => { Seq12LowPassON(); });
        LowPassSeq12Off.onClick.AddListener(() => { Seq12LowPassOFF(); });

        HighPassSeq12On.onClick.AddListener(() => { Seq12HighPassON(); });
        HighPassSeq12Off.onClick.AddListener(() => { Seq12HighPassOFF(); });

        EchoSeq12On.onClick.AddListener(() => { Seq12EchoON(); });
        EchoSeq12Off.onClick.AddListener(() => { Seq12EchoOFF(); });
        DistortionSeq12On.onClick.AddListener(() => { Seq12DistortionON(); });
        DistortionSeq12Off.onClick.AddListener(() => { Seq12DistortionOFF(); });
        ChorusSeq12On.onClick.AddListener(() => { Seq12ChorusON(); });
        ChorusSeq12Off.onClick.AddListener(() => { Seq12ChorusOFF(); });
    }

    /// <summary>
    /// Toggles step 1 and keeps the enabled-step counter in line with it. Turning the step on
    /// increments Seq12icon through Seq12iconDrawer; turning it off decrements it through
    /// Seq12iconEraser. ButtonPressed is called after the flip so it receives the new state. A
    /// running loop reads Seq12Step1 only when Sequencer12Beat1 finishes its wait, so a change
    /// takes effect on the next pass over step 1. The other 29 handlers are identical apart from
    /// the step number.
    /// </summary>
    public void ButtonSeq12Bool1()
    {
        if (Seq12Step1)
        {
            Seq12Step1 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step1 = true;
            Seq12iconDrawer();
        }

        // Passing the updated flag keeps the button's pressed look matching whether the step will
        // sound.
        ButtonPressed(Seq12Step1, Seq12Button1);
    }

    public void ButtonSeq12Bool2()
    {
        if (Seq12Step2)
        {
            Seq12Step2 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step2 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step2, Seq12Button2);
    }

    public void ButtonSeq12Bool3()
    {
        if (Seq12Step3)
        {
            Seq12Step3 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step3 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step3, Seq12Button3);
    }

    public void ButtonSeq12Bool4()
    {
        if (Seq12Step4)
        {
            Seq12Step4 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step4 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step4, Seq12Button4);
    }

    public void ButtonSeq12Bool5()
    {
        if (Seq12Step5)
        {
            Seq12Step5 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step5 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step5, Seq12Button5);
    }

    public void ButtonSeq12Bool6()
    {
        if (Seq12Step6)
        {
            Seq12Step6 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step6 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step6, Seq12Button6);
    }

    public void ButtonSeq12Bool7()
    {
        if (Seq12Step7)
        {
            Seq12Step7 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step7 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step7, Seq12Button7);
    }

    public void ButtonSeq12Bool8()
    {
        if (Seq12Step8)
        {
            Seq12Step8 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step8 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step8, Seq12Button8);
    }

    public void ButtonSeq12Bool9()
    {
        if (Seq12Step9)
        {
            Seq12Step9 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step9 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step9, Seq12Button9);
    }

    public void ButtonSeq12Bool10()
    {
        if (Seq12Step10)
        {
            Seq12Step10 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step10 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step10, Seq12Button10);
    }

    public void ButtonSeq12Bool11()
    {
        if (Seq12Step11)
        {
            Seq12Step11 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step11 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step11, Seq12Button11);
    }

    public void ButtonSeq12Bool12()
    {
        if (Seq12Step12)
        {
            Seq12Step12 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step12 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step12, Seq12Button12);
    }

    public void ButtonSeq12Bool13()
    {
        if (Seq12Step13)
        {
            Seq12Step13 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step13 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step13, Seq12Button13);
    }

    public void ButtonSeq12Bool14()
    {
        if (Seq12Step14)
        {
            Seq12Step14 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step14 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step14, Seq12Button14);
    }

    public void ButtonSeq12Bool15()
    {
        if (Seq12Step15)
        {
            Seq12Step15 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step15 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step15, Seq12Button15);
    }

    public void ButtonSeq12Bool16()
    {
        if (Seq12Step16)
        {
            Seq12Step16 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step16 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step16, Seq12Button16);
    }

    public void ButtonSeq12Bool17()
    {
        if (Seq12Step17)
        {
            Seq12Step17 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step17 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step17, Seq12Button17);
    }

    public void ButtonSeq12Bool18()
    {
        if (Seq12Step18)
        {
            Seq12Step18 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step18 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step18, Seq12Button18);
    }

    public void ButtonSeq12Bool19()
    {
        if (Seq12Step19)
        {
            Seq12Step19 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step19 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step19, Seq12Button19);
    }

    public void ButtonSeq12Bool20()
    {
        if (Seq12Step20)
        {
            Seq12Step20 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step20 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step20, Seq12Button20);
    }

    public void ButtonSeq12Bool21()
    {
        if (Seq12Step21)
        {
            Seq12Step21 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step21 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step21, Seq12Button21);
    }

    public void ButtonSeq12Bool22()
    {
        if (Seq12Step22)
        {
            Seq12Step22 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step22 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step22, Seq12Button22);
    }

    public void ButtonSeq12Bool23()
    {
        if (Seq12Step23)
        {
            Seq12Step23 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step23 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step23, Seq12Button23);
    }

    public void ButtonSeq12Bool24()
    {
        if (Seq12Step24)
        {
            Seq12Step24 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step24 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step24, Seq12Button24);
    }

    public void ButtonSeq12Bool25()
    {
        if (Seq12Step25)
        {
            Seq12Step25 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step25 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step25, Seq12Button25);
    }

    public void ButtonSeq12Bool26()
    {
        if (Seq12Step26)
        {
            Seq12Step26 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step26 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step26, Seq12Button26);
    }

    public void ButtonSeq12Bool27()
    {
        if (Seq12Step27)
        {
            Seq12Step27 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step27 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step27, Seq12Button27);
    }

    public void ButtonSeq12Bool28()
    {
        if (Seq12Step28)
        {
            Seq12Step28 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step28 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step28, Seq12Button28);
    }

    public void ButtonSeq12Bool29()
    {
        if (Seq12Step29)
        {
            Seq12Step29 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step29 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step29, Seq12Button29);
    }

    /// <summary>
    /// Step 30 is the last position in the loop; Sequencer12Beat30 reads this flag and then
    /// restarts Sequencer12Beat1.
    /// </summary>
    public void ButtonSeq12Bool30()
    {
        if (Seq12Step30)
        {
            Seq12Step30 = false;
            Seq12iconEraser();
        }
        else
        {
            Seq12Step30 = true;
            Seq12iconDrawer();
        }

        ButtonPressed(Seq12Step30, Seq12Button30);
    }

    /// <summary>
    /// Seq12icon counts how many steps are enabled, and the icon image is shown whenever the count
    /// is above zero. For example, with no steps on, enabling one step takes the count from 0 to 1
    /// and shows the icon.
    /// </summary>
    void Seq12iconDrawer()
    {
        Seq12icon = Seq12icon + 1;
        if (Seq12icon > 0)
        {
            Seq12iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Decrements the enabled-step count and hides the icon once the count reaches zero. The clamp
    /// back to 0 also absorbs a call made when the count is already 0: it becomes -1, the branch
    /// runs, the icon is hidden and the count is reset to 0. Seq12Clear relies on this to hide the
    /// icon in a single call.
    /// </summary>
    void Seq12iconEraser()
    {
        Seq12icon = Seq12icon - 1;
        if (Seq12icon <= 0)
        {
            Seq12iconimage.enabled = false;
            Seq12icon = 0;
        }
    }

    /// <summary>
    /// Starts playback at step 1. Led1 goes green at once and BlueLed is handed one beat time, but
    /// step 1 itself sounds only after Sequencer12Beat1 has waited one beat. Starting by string
    /// name lets the chain be stopped with StopCoroutine using the same name; Unity supports that
    /// only for coroutines started by name. Calling this while the loop is already running starts a
    /// second chain alongside the first.
    /// </summary>
    public void StartSequencer12()
    {
        StartCoroutine("Sequencer12Beat1");
        Seq12Led1.sprite = Green;
        StartCoroutine(BlueLed(Seq12Led1, Seq12BeatTime));
    }

    /// <summary>
    /// Each beat coroutine waits one step's duration, plays the sample if its step is on, then
    /// starts the next beat and schedules the next LED. Seq12BeatTime is read when the
    /// WaitForSeconds is created, so a tempo change during the wait applies from the following
    /// step. At T seconds per step, step 1 sounds at T, step 2 at 2T, step 30 at 30T, and step 1
    /// again at 31T.
    /// </summary>
    IEnumerator Sequencer12Beat1()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step1)
        {
            Button12Effect();
        }

        // Started by name like the first beat, so the whole chain stays stoppable by name. Each
        // coroutine ends right after starting its successor, so one chain has only one beat
        // coroutine waiting at any moment.
        StartCoroutine("Sequencer12Beat2");
        // Led2 turns green one beat from now, at the same moment Sequencer12Beat2 finishes its
        // wait, so the green LED marks the step that is sounding.
        SEQUENCERSeq12(Seq12Led2);
    }

    IEnumerator Sequencer12Beat2()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step2)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat3");
        SEQUENCERSeq12(Seq12Led3);
    }

    IEnumerator Sequencer12Beat3()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step3)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat4");
        SEQUENCERSeq12(Seq12Led4);
    }

    IEnumerator Sequencer12Beat4()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step4)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat5");
        SEQUENCERSeq12(Seq12Led5);
    }

    IEnumerator Sequencer12Beat5()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step5)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat6");
        SEQUENCERSeq12(Seq12Led6);
    }

    IEnumerator Sequencer12Beat6()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step6)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat7");
        SEQUENCERSeq12(Seq12Led7);
    }

    IEnumerator Sequencer12Beat7()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step7)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat8");
        SEQUENCERSeq12(Seq12Led8);
    }

    IEnumerator Sequencer12Beat8()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step8)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat9");
        SEQUENCERSeq12(Seq12Led9);
    }

    IEnumerator Sequencer12Beat9()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step9)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat10");
        SEQUENCERSeq12(Seq12Led10);
    }

    IEnumerator Sequencer12Beat10()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step10)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat11");
        SEQUENCERSeq12(Seq12Led11);
    }

    IEnumerator Sequencer12Beat11()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step11)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat12");
        SEQUENCERSeq12(Seq12Led12);
    }

    IEnumerator Sequencer12Beat12()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step12)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat13");
        SEQUENCERSeq12(Seq12Led13);
    }

    IEnumerator Sequencer12Beat13()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step13)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat14");
        SEQUENCERSeq12(Seq12Led14);
    }

    IEnumerator Sequencer12Beat14()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step14)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat15");
        SEQUENCERSeq12(Seq12Led15);
    }

    IEnumerator Sequencer12Beat15()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step15)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat16");
        SEQUENCERSeq12(Seq12Led16);
    }

    IEnumerator Sequencer12Beat16()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step16)
        {
            Button12Effect();
        }

        // The chain has no branch: every pass visits all thirty steps in order, whether or not any
        // step is enabled. One loop therefore always lasts 30 × Seq12BeatTime, about 3.2 s at 140
        // BPM.
        StartCoroutine("Sequencer12Beat17");
        SEQUENCERSeq12(Seq12Led17);
    }

    IEnumerator Sequencer12Beat17()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step17)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat18");
        SEQUENCERSeq12(Seq12Led18);
    }

    IEnumerator Sequencer12Beat18()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step18)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat19");
        SEQUENCERSeq12(Seq12Led19);
    }

    IEnumerator Sequencer12Beat19()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step19)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat20");
        SEQUENCERSeq12(Seq12Led20);
    }

    IEnumerator Sequencer12Beat20()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step20)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat21");
        SEQUENCERSeq12(Seq12Led21);
    }

    IEnumerator Sequencer12Beat21()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step21)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat22");
        SEQUENCERSeq12(Seq12Led22);
    }

    IEnumerator Sequencer12Beat22()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step22)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat23");
        SEQUENCERSeq12(Seq12Led23);
    }

    IEnumerator Sequencer12Beat23()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step23)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat24");
        SEQUENCERSeq12(Seq12Led24);
    }

    IEnumerator Sequencer12Beat24()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step24)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat25");
        SEQUENCERSeq12(Seq12Led25);
    }

    IEnumerator Sequencer12Beat25()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step25)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat26");
        SEQUENCERSeq12(Seq12Led26);
    }

    IEnumerator Sequencer12Beat26()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step26)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat27");
        SEQUENCERSeq12(Seq12Led27);
    }

    IEnumerator Sequencer12Beat27()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step27)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat28");
        SEQUENCERSeq12(Seq12Led28);
    }

    IEnumerator Sequencer12Beat28()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step28)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat29");
        SEQUENCERSeq12(Seq12Led29);
    }

    IEnumerator Sequencer12Beat29()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step29)
        {
            Button12Effect();
        }

        StartCoroutine("Sequencer12Beat30");
        SEQUENCERSeq12(Seq12Led30);
    }

    /// <summary>
    /// Closes the ring. After step 30 it schedules Led1 and restarts Sequencer12Beat1, which waits
    /// one more beat before sounding step 1 again. Here the LED is scheduled before the next beat
    /// is started, the reverse of the other beats; both wait the same Seq12BeatTime.
    /// </summary>
    IEnumerator Sequencer12Beat30()
    {
        yield return new WaitForSeconds(Seq12BeatTime);

        if (Seq12Step30)
        {
            Button12Effect();
        }

        SEQUENCERSeq12(Seq12Led1);
        StartCoroutine("Sequencer12Beat1");
    }

    /// <summary>
    /// Plays the track's clip and flashes Pad12. AudioSource.Play restarts the clip from its
    /// beginning, so a sample longer than the gap between enabled steps is cut off when the next
    /// enabled step arrives.
    /// </summary>
    void Button12Effect()
    {
        AudioSource12.Play();
        // The pad is switched to its pressed sprite here, and ButtonDefaultSprite is started with
        // the pad as its argument.
        Pad12.image.sprite = Pad12.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad12));
    }

    /// <summary>
    /// Restores every effect slider, the matching audio parameter and its readout, then switches
    /// all filters and the reverb off. The audio property and text are written directly as well as
    /// the slider, because onValueChanged fires only when the value actually changes. If a slider
    /// already held its default, its listener would not run and would not update them.
    /// </summary>
    public void ResetSequencer12FX()
    {
        Seq12AudioVolume.value = 100;
        // The volume slider is in percent: 100 on the slider becomes 1.0 on AudioSource.volume.
        AudioSource12.volume = (Seq12AudioVolume.value / 100);
        Seq12AudioVolumeTv.text = "100";

        Seq12Pitch.value = 1.0f;
        AudioSource12.pitch = (Seq12Pitch.value);
        Seq12PitchTv.text = "1.0";

        Seq12StereoPan.value = 0.0f;
        AudioSource12.panStereo = (Seq12StereoPan.value);
        Seq12StereoPanTv.text = "0.0";

        Seq12LPCutOff.value = 500f;
        // The cutoff slider is in tens of hertz, matching its listener: slider 500 times 10 gives
        // the 5000 Hz set here, and the readout shows the slider's own 500.
        AudioSource12LowPass.cutoffFrequency = 5000f;
        Seq12LPCutOffTv.text = "500";

        Seq12LPResonance.value = 1f;
        AudioSource12LowPass.lowpassResonanceQ = 1f;
        Seq12LPResonanceTv.text = "1.0";

        // The filter is switched off after its values are set, so the defaults are already in
        // place when it is next switched on.
        Seq12LowPassOFF();

        Seq12HPCutOff.value = 500f;
        // High-pass uses the same tens-of-hertz scale: 500 on the slider stands for 5000 Hz.
        AudioSource12HighPass.cutoffFrequency = 5000f;
        Seq12HPCutOffTv.text = "500";

        Seq12HPResonance.value = 1f;
        AudioSource12HighPass.highpassResonanceQ = 1f;
        Seq12HPResonanceTv.text = "1.0";

        Seq12HighPassOFF();

        Seq12EchoDelay.value = 500f;
        // The echo delay slider and the filter share units, so 500 on the slider is 500 on
        // AudioEchoFilter.delay, as in its listener.
        AudioSource12Echo.delay = 500f;
        Seq12EchoDelayTv.text = "500";

        // Decay 0 and wet mix 0 with dry mix 1 pass only the unprocessed signal, even if echo is
        // later switched on without touching these sliders.
        Seq12DecayRatio.value = 0f;
        AudioSource12Echo.decayRatio = 0f;
        Seq12DecayRatioTv.text = "0.0";

        Seq12WetMix.value = 0f;
        AudioSource12Echo.wetMix = 0f;
        Seq12WetMixTv.text = "0.0";

        Seq12DryMix.value = 1f;
        AudioSource12Echo.dryMix = 1f;
        Seq12DryMixTv.text = "1.0";

        Seq12EchoOFF();

        Seq12DistLevel.value = 0.5f;
        AudioSource12Distortion.distortionLevel = 0.5f;
        Seq12DistLevelTv.text = "0.5";

        Seq12DistortionOFF();

        // Each chorus filter value is copied from the slider just set, so slider and filter agree;
        // the readout strings are written by hand and do not follow the listener's number formats.
        Seq12ChorusDryMix.value = 0.5f;
        AudioSource12Chorus.dryMix = (Seq12ChorusDryMix.value);
        Seq12ChorusDryMixTv.text = "0.5";

        Seq12ChorusWetMix1.value = 0.5f;
        AudioSource12Chorus.wetMix1 = (Seq12ChorusWetMix1.value);
        Seq12ChorusWetMix1Tv.text = "0.5";

        Seq12ChorusWetMix2.value = 0.5f;
        AudioSource12Chorus.wetMix2 = (Seq12ChorusWetMix2.value);
        Seq12ChorusWetMix2Tv.text = "0.5";

        Seq12ChorusWetMix3.value = 0.5f;
        AudioSource12Chorus.wetMix3 = (Seq12ChorusWetMix3.value);
        Seq12ChorusWetMix3Tv.text = "0.5";

        Seq12ChorusDelay.value = 40f;
        AudioSource12Chorus.delay = (Seq12ChorusDelay.value);
        Seq12ChorusDelayTv.text = "40";

        Seq12ChorusRate.value = 0.8f;
        AudioSource12Chorus.rate = (Seq12ChorusRate.value);
        Seq12ChorusRateTv.text = "0.8";

        Seq12ChorusDepth.value = 0.03f;
        AudioSource12Chorus.depth = (Seq12ChorusDepth.value);
        Seq12ChorusDepthTv.text = "0.03";

        Seq12ChorusOFF();

        // Reverb is reset last; Seq12ReverbZoneOFF also clears the highlight on both preset
        // buttons.
        Seq12ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers the tempo by 10. The guard lets the step happen only from 20 upward, so the lowest
    /// reachable tempo is 10: at 20 it becomes 10, and further presses do nothing.
    /// </summary>
    public void BPMminesSeq12()
    {
        if (BPMSeq12 >= 20)
        {
            BPMSeq12 = BPMSeq12 - 10;
            BpmSeq12Tv.text = BPMSeq12.ToString();
            // Step time is a quarter of a beat, recomputed here so the next step coroutine to
            // start waiting uses the new tempo. At 10 BPM this gives 60 / 10 / 4 = 1.5 s per step.
            Seq12BeatTime = 60 / BPMSeq12 / 4;
        }
    }

    /// <summary>
    /// Raises the tempo by 10 while it is below 240. Starting from 140, presses reach 240 and then
    /// stop, where 60 / 240 / 4 = 0.0625 s per step.
    /// </summary>
    public void BPMplusSeq12()
    {
        if (BPMSeq12 < 240)
        {
            BPMSeq12 = BPMSeq12 + 10;
            BpmSeq12Tv.text = BPMSeq12.ToString();
            Seq12BeatTime = 60 / BPMSeq12 / 4;
        }
    }

    /// <summary>
    /// Enables the low-pass filter and colours its label with RGB (0, 1, 223/255); the Off handler
    /// uses a dark grey of 50/255 on each channel. Both handlers give ButtonPressed the On button,
    /// so its pressed look tracks whether the filter is active.
    /// </summary>
    public void Seq12LowPassON()
    {
        AudioSource12LowPass.enabled = true;
        Seq12LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq12On);
    }

    public void Seq12LowPassOFF()
    {
        AudioSource12LowPass.enabled = false;
        Seq12LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq12On);
    }

    /// <summary>
    /// The high-pass, echo, distortion and chorus handlers below follow the same pattern of enable,
    /// label colour and On-button highlight, each with its own filter, label and button.
    /// </summary>
    public void Seq12HighPassON()
    {
        AudioSource12HighPass.enabled = true;
        Seq12HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq12On);
    }

    public void Seq12HighPassOFF()
    {
        AudioSource12HighPass.enabled = false;
        Seq12HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq12On);
    }

    public void Seq12EchoON()
    {
        AudioSource12Echo.enabled = true;
        Seq12EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq12On);
    }

    public void Seq12EchoOFF()
    {
        AudioSource12Echo.enabled = false;
        Seq12EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq12On);
    }

    public void Seq12DistortionON()
    {
        // Only the enabled flag changes. The level set by the slider stays on the component, so
        // switching distortion back on restores the last chosen level.
        AudioSource12Distortion.enabled = true;
        Seq12DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq12On);
    }

    public void Seq12DistortionOFF()
    {
        AudioSource12Distortion.enabled = false;
        Seq12DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq12On);
    }

    public void Seq12ChorusON()
    {
        AudioSource12Chorus.enabled = true;
        Seq12ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq12On);
    }

    public void Seq12ChorusOFF()
    {
        AudioSource12Chorus.enabled = false;
        Seq12ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq12On);
    }

    /// <summary>
    /// The presets are mutually exclusive: set 1 selects the Dizzy preset, highlights its own
    /// button and clears set 2's highlight. The zone is enabled before the preset is assigned;
    /// Seq12ReverbZoneSET2 mirrors this with the Drugged preset.
    /// </summary>
    public void Seq12ReverbZoneSET1()
    {
        AudioSource12ReverbZone.enabled = true;
        AudioSource12ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq12Set1);
        ButtonPressed(false, ReverbSeq12Set2);
    }

    public void Seq12ReverbZoneSET2()
    {
        AudioSource12ReverbZone.enabled = true;
        AudioSource12ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq12Set2);
        ButtonPressed(false, ReverbSeq12Set1);
    }

    /// <summary>
    /// Clears both preset highlights, then disables the zone. The last preset stays assigned on the
    /// component until a set button assigns another.
    /// </summary>
    public void Seq12ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq12Set1);
        ButtonPressed(false, ReverbSeq12Set2);
        AudioSource12ReverbZone.enabled = false;
    }

    /// <summary>
    /// Connects each slider to its audio parameter and readout. Every lambda reads the slider's
    /// value property rather than the callback argument; both hold the same number when the event
    /// fires. Readout formats differ: whole numbers for volume, cutoffs and echo delay; one decimal
    /// for pitch, pan, chorus delay and chorus rate; two decimals for the rest.
    /// </summary>
    private void SliderListenersSeq12()
    {
        Seq12AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq12AudioVolume.value;
            // The volume slider is in percent, so 75 becomes 0.75 on the AudioSource.
            AudioSource12.volume = volumeValue / 100;
            // The cast truncates, so a slider at 74.9 reads 74.
            Seq12AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq12Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq12Pitch.value;
            AudioSource12.pitch = pitchValue;
            Seq12PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq12StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq12StereoPan.value;
            AudioSource12.panStereo = stereoPanValue;
            Seq12StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq12LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The cast applies to the slider value before the multiplication, so the cutoff moves
            // in whole tens of hertz: 123.7 becomes 123, then 1230 Hz. The readout divides back by
            // 10 and shows 123, the slider's own scale.
            var lpcutoffValue = (int) Seq12LPCutOff.value * 10;
            AudioSource12LowPass.cutoffFrequency = lpcutoffValue;
            Seq12LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq12LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq12LPResonance.value;
            AudioSource12LowPass.lowpassResonanceQ = lpresValue;
            Seq12LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq12HPCutOff.onValueChanged.AddListener((value) =>
        {
            // Same tens-of-hertz mapping as the low-pass cutoff: slider 80 sets the high-pass
            // cutoff to 800 Hz.
            var hpcutoffValue = (int) Seq12HPCutOff.value * 10;
            AudioSource12HighPass.cutoffFrequency = hpcutoffValue;
            Seq12HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq12HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq12HPResonance.value;
            AudioSource12HighPass.highpassResonanceQ = hpresValue;
            Seq12HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq12EchoDelay.onValueChanged.AddListener((value) =>
        {
            // The delay is truncated to a whole number before being applied, so 250.6 on the
            // slider applies as 250.
            var echoDelayValue = (int) Seq12EchoDelay.value;
            AudioSource12Echo.delay = echoDelayValue;
            Seq12EchoDelayTv.text = echoDelayValue.ToString();
        });
        Seq12DecayRatio.onValueChanged.AddListener((value) =>
        {
            var decayValue = Seq12DecayRatio.value;
            AudioSource12Echo.decayRatio = decayValue;
            Seq12DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq12WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq12WetMix.value;
            AudioSource12Echo.wetMix = wetMixValue;
            Seq12WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq12DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq12DryMix.value;
            AudioSource12Echo.dryMix = dryMixValue;
            Seq12DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq12DistLevel.onValueChanged.AddListener((value) =>
        {
            var distLevelValue = Seq12DistLevel.value;
            AudioSource12Distortion.distortionLevel = distLevelValue;
            Seq12DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq12ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            var cdrymixValue = Seq12ChorusDryMix.value;
            AudioSource12Chorus.dryMix = cdrymixValue;
            Seq12ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq12ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq12ChorusWetMix1.value;
            AudioSource12Chorus.wetMix1 = cwet1Value;
            Seq12ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq12ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq12ChorusWetMix2.value;
            AudioSource12Chorus.wetMix2 = cwet2Value;
            Seq12ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq12ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq12ChorusWetMix3.value;
            AudioSource12Chorus.wetMix3 = cwet3Value;
            Seq12ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq12ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq12ChorusDelay.value;
            AudioSource12Chorus.delay = cDelayValue;
            // Chorus delay shows one decimal, while the reset handler writes a bare "40"; the next
            // slider change replaces that text.
            Seq12ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq12ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq12ChorusRate.value;
            AudioSource12Chorus.rate = cRateValue;
            Seq12ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq12ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq12ChorusDepth.value;
            AudioSource12Chorus.depth = cDepthValue;
            Seq12ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    /// <summary>
    /// Opening only sets the animator bool; no playback or step state is touched.
    /// </summary>
    public void Seq12Open()
    {
        Sequencer12Animator.SetBool("Seq12Open", true);
    }

    /// <summary>
    /// CheckSequencer12 runs before the panel's bool is cleared, and MixerButtonFunction runs after
    /// it; keep that order if this handler changes. No coroutine is stopped in this method itself.
    /// </summary>
    public void Seq12Close()
    {
        CheckSequencer12();
        Sequencer12Animator.SetBool("Seq12Open", false);
        MixerButtonFunction();
    }

    /// <summary>
    /// Resets the pattern: clears Pause12 and its icon, empties the enabled-step counter, and turns
    /// off all thirty steps along with their button highlights. The counter is set to 0 and then
    /// Seq12iconEraser is called, which takes it to -1, hides the icon and clamps it back to 0.
    /// Steps are cleared directly, not through the ButtonSeq12Bool handlers, which would flip each
    /// step and change the counter. Nothing here stops the beat coroutines; they keep cycling over
    /// the now-empty steps.
    /// </summary>
    public void Seq12Clear()
    {
        Pause12 = false;
        Pauseicons[12].enabled = false;
        Seq12icon = 0;
        Seq12iconEraser();
        Seq12Step1 = false;
        ButtonPressed(Seq12Step1, Seq12Button1);
        Seq12Step2 = false;
        ButtonPressed(Seq12Step2, Seq12Button2);
        Seq12Step3 = false;
        ButtonPressed(Seq12Step3, Seq12Button3);
        Seq12Step4 = false;
        ButtonPressed(Seq12Step4, Seq12Button4);
        Seq12Step5 = false;
        ButtonPressed(Seq12Step5, Seq12Button5);
        Seq12Step6 = false;
        ButtonPressed(Seq12Step6, Seq12Button6);
        Seq12Step7 = false;
        ButtonPressed(Seq12Step7, Seq12Button7);
        Seq12Step8 = false;
        ButtonPressed(Seq12Step8, Seq12Button8);
        Seq12Step9 = false;
        ButtonPressed(Seq12Step9, Seq12Button9);
        Seq12Step10 = false;
        ButtonPressed(Seq12Step10, Seq12Button10);
        Seq12Step11 = false;
        ButtonPressed(Seq12Step11, Seq12Button11);
        Seq12Step12 = false;
        ButtonPressed(Seq12Step12, Seq12Button12);
        Seq12Step13 = false;
        ButtonPressed(Seq12Step13, Seq12Button13);
        Seq12Step14 = false;
        ButtonPressed(Seq12Step14, Seq12Button14);
        Seq12Step15 = false;
        ButtonPressed(Seq12Step15, Seq12Button15);
        Seq12Step16 = false;
        ButtonPressed(Seq12Step16, Seq12Button16);
        Seq12Step17 = false;
        ButtonPressed(Seq12Step17, Seq12Button17);
        Seq12Step18 = false;
        ButtonPressed(Seq12Step18, Seq12Button18);
        Seq12Step19 = false;
        ButtonPressed(Seq12Step19, Seq12Button19);
        Seq12Step20 = false;
        ButtonPressed(Seq12Step20, Seq12Button20);
        Seq12Step21 = false;
        ButtonPressed(Seq12Step21, Seq12Button21);
        Seq12Step22 = false;
        ButtonPressed(Seq12Step22, Seq12Button22);
        Seq12Step23 = false;
        ButtonPressed(Seq12Step23, Seq12Button23);
        Seq12Step24 = false;
        ButtonPressed(Seq12Step24, Seq12Button24);
        Seq12Step25 = false;
        ButtonPressed(Seq12Step25, Seq12Button25);
        Seq12Step26 = false;
        ButtonPressed(Seq12Step26, Seq12Button26);
        Seq12Step27 = false;
        ButtonPressed(Seq12Step27, Seq12Button27);
        Seq12Step28 = false;
        ButtonPressed(Seq12Step28, Seq12Button28);
        Seq12Step29 = false;
        ButtonPressed(Seq12Step29, Seq12Button29);
        Seq12Step30 = false;
        ButtonPressed(Seq12Step30, Seq12Button30);
    }

    /// <summary>
    /// Sets the starting tempo to 140 and derives the step time from it: 60 / 140 ≈ 0.4286 s per
    /// beat, divided by 4 gives about 0.107 s per step. BPMSeq12 and Seq12BeatTime stay consistent
    /// only while tempo changes go through this method or the plus and minus handlers, which
    /// recompute both.
    /// </summary>
    private void BPMDegerleriniAyarla12()
    {
        BPMSeq12 = 140F;
        Seq12BeatTime = (60 / BPMSeq12) / 4;
    }

    /// <summary>
    /// Schedules one LED: it turns green after one beat and blue after a second beat, through
    /// GreenLedSeq12 and BlueLedSeq12.
    /// </summary>
    private void SEQUENCERSeq12(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq12(CurrentImage, Seq12BeatTime));
    }

    /// <summary>
    /// The green delay comes from the time passed in. The blue delay reads Seq12BeatTime again at
    /// the moment green is set, so a tempo change in between affects only the remaining part. An
    /// LED stays green for one step and is blue afterwards.
    /// </summary>
    IEnumerator GreenLedSeq12(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq12(CurrentImage1, Seq12BeatTime));
    }

    IEnumerator BlueLedSeq12(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        // Blue is left in place; this LED is not changed again until the loop comes back to its
        // step.
        CurrentImage.sprite = Blue;
    }
}
