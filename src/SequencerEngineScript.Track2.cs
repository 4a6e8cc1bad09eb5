/*
 * Sets up and runs the second sequencer track. installSequencer2 looks up the track's audio
 * source, its effect filters, and the panel's buttons, LEDs, sliders, labels and animator by scene
 * object name, and stores them in fields. The 30 ButtonSeq2Bool handlers flip per-step flags and
 * keep a count of active steps that shows or hides Seq2iconimage. StartSequencer2 lights the first
 * LED and starts Sequencer2Beat1. Each beat coroutine waits Seq2BeatTime, calls Button2Effect if
 * its step is on, starts the next beat by name and moves the LED on. installSequencer2 must run
 * before any handler or beat, because they all use the cached fields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public partial class SequencerEngineScript : MonoBehaviour
{


    /// <summary>
    /// Every reference is looked up with GameObject.Find by exact name. Each named object must
    /// therefore exist and be active when this runs. Find skips inactive objects and returns null
    /// on a miss, so the GetComponent call chained after it would throw a NullReferenceException.
    /// </summary>
    void installSequencer2(){

        // GetComponentInChildren checks the AudioSource's own GameObject first and then its
        // descendants. A filter that exists in neither place leaves its field null.
        AudioSource2 = GameObject.Find("AudioSource2").GetComponent<AudioSource>();
        AudioSource2Echo = AudioSource2.GetComponentInChildren<AudioEchoFilter>();
        AudioSource2LowPass = AudioSource2.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource2HighPass = AudioSource2.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource2Distortion = AudioSource2.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource2Chorus = AudioSource2.GetComponentInChildren<AudioChorusFilter>();
        AudioSource2ReverbZone = AudioSource2.GetComponentInChildren<AudioReverbZone>();


        // The number n ties these together: Seq2Buttonn goes with Seq2Stepn, Seq2Ledn,
        // ButtonSeq2Booln and Sequencer2Beatn, so renaming one of them means renaming the whole
        // set.
        Seq2Button1 = GameObject.Find("Seq2Button1").GetComponent<Button>();
        Seq2Button2 = GameObject.Find("Seq2Button2").GetComponent<Button>();
        Seq2Button3 = GameObject.Find("Seq2Button3").GetComponent<Button>();
        Seq2Button4 = GameObject.Find("Seq2Button4").GetComponent<Button>();
        Seq2Button5 = GameObject.Find("Seq2Button5").GetComponent<Button>();
        Seq2Button6 = GameObject.Find("Seq2Button6").GetComponent<Button>();
        Seq2Button7 = GameObject.Find("Seq2Button7").GetComponent<Button>();
        Seq2Button8 = GameObject.Find("Seq2Button8").GetComponent<Button>();
        Seq2Button9 = GameObject.Find("Seq2Button9").GetComponent<Button>();
        Seq2Button10 = GameObject.Find("Seq2Button10").GetComponent<Button>();
        Seq2Button11 = GameObject.Find("Seq2Button11").GetComponent<Button>();
        Seq2Button12 = GameObject.Find("Seq2Button12").GetComponent<Button>();
        Seq2Button13 = GameObject.Find("Seq2Button13").GetComponent<Button>();
        Seq2Button14 = GameObject.Find("Seq2Button14").GetComponent<Button>();
        Seq2Button15 = GameObject.Find("Seq2Button15").GetComponent<Button>();
        Seq2Button16 = GameObject.Find("Seq2Button16").GetComponent<Button>();
        Seq2Button17 = GameObject.Find("Seq2Button17").GetComponent<Button>();
        Seq2Button18 = GameObject.Find("Seq2Button18").GetComponent<Button>();
        Seq2Button19 = GameObject.Find("Seq2Button19").GetComponent<Button>();
        Seq2Button20 = GameObject.Find("Seq2Button20").GetComponent<Button>();
        Seq2Button21 = GameObject.Find("Seq2Button21").GetComponent<Button>();
        Seq2Button22 = GameObject.Find("Seq2Button22").GetComponent<Button>();
        Seq2Button23 = GameObject.Find("Seq2Button23").GetComponent<Button>();
        Seq2Button24 = GameObject.Find("Seq2Button24").GetComponent<Button>();
        Seq2Button25 = GameObject.Find("Seq2Button25").GetComponent<Button>();
        Seq2Button26 = GameObject.Find("Seq2Button26").GetComponent<Button>();
        Seq2Button27 = GameObject.Find("Seq2Button27").GetComponent<Button>();
        Seq2Button28 = GameObject.Find("Seq2Button28").GetComponent<Button>();
        Seq2Button29 = GameObject.Find("Seq2Button29").GetComponent<Button>();
        Seq2Button30 = GameObject.Find("Seq2Button30").GetComponent<Button>();

        // The LED is the second Image under each button. GetComponentsInChildren lists the
        // button's own Image first, if it has one, and then its children in depth-first order, so
        // index 1 is normally the first child Image. A button with fewer than two Images throws
        // IndexOutOfRangeException here, and reordering a button's children changes which Image
        // becomes its LED.
        Seq2Led1 = Seq2Button1.GetComponentsInChildren<Image>()[1];
        Seq2Led2 = Seq2Button2.GetComponentsInChildren<Image>()[1];
        Seq2Led3 = Seq2Button3.GetComponentsInChildren<Image>()[1];
        Seq2Led4 = Seq2Button4.GetComponentsInChildren<Image>()[1];
        Seq2Led5 = Seq2Button5.GetComponentsInChildren<Image>()[1];
        Seq2Led6 = Seq2Button6.GetComponentsInChildren<Image>()[1];
        Seq2Led7 = Seq2Button7.GetComponentsInChildren<Image>()[1];
        Seq2Led8 = Seq2Button8.GetComponentsInChildren<Image>()[1];
        Seq2Led9 = Seq2Button9.GetComponentsInChildren<Image>()[1];
        Seq2Led10 = Seq2Button10.GetComponentsInChildren<Image>()[1];
        Seq2Led11 = Seq2Button11.GetComponentsInChildren<Image>()[1];
        Seq2Led12 = Seq2Button12.GetComponentsInChildren<Image>()[1];
        Seq2Led13 = Seq2Button13.GetComponentsInChildren<Image>()[1];
        Seq2Led14 = Seq2Button14.GetComponentsInChildren<Image>()[1];
        Seq2Led15 = Seq2Button15.GetComponentsInChildren<Image>()[1];
        Seq2Led16 = Seq2Button16.GetComponentsInChildren<Image>()[1];
        Seq2Led17 = Seq2Button17.GetComponentsInChildren<Image>()[1];
        Seq2Led18 = Seq2Button18.GetComponentsInChildren<Image>()[1];
        Seq2Led19 = Seq2Button19.GetComponentsInChildren<Image>()[1];
        Seq2Led20 = Seq2Button20.GetComponentsInChildren<Image>()[1];
        Seq2Led21 = Seq2Button21.GetComponentsInChildren<Image>()[1];
        Seq2Led22 = Seq2Button22.GetComponentsInChildren<Image>()[1];
        Seq2Led23 = Seq2Button23.GetComponentsInChildren<Image>()[1];
        Seq2Led24 = Seq2Button24.GetComponentsInChildren<Image>()[1];
        Seq2Led25 = Seq2Button25.GetComponentsInChildren<Image>()[1];
        Seq2Led26 = Seq2Button26.GetComponentsInChildren<Image>()[1];
        Seq2Led27 = Seq2Button27.GetComponentsInChildren<Image>()[1];
        Seq2Led28 = Seq2Button28.GetComponentsInChildren<Image>()[1];
        Seq2Led29 = Seq2Button29.GetComponentsInChildren<Image>()[1];
        Seq2Led30 = Seq2Button30.GetComponentsInChildren<Image>()[1];

        Bpm2Tv = GameObject.Find("Bpm2Tv").GetComponent<Text>();

        // Each adjustable value is cached as a Slider paired with a Text whose name adds Tv. The
        // low-pass, high-pass, echo, distortion and chorus groups each also cache an on/off Button
        // and its label.
        Seq2AudioVolume = GameObject.Find("Seq2AudioVolume").GetComponent<Slider>();
        Seq2AudioVolumeTv = GameObject.Find("Seq2AudioVolumeTv").GetComponent<Text>();

        Seq2Pitch = GameObject.Find("Seq2Pitch").GetComponent<Slider>();
        Seq2PitchTv = GameObject.Find("Seq2PitchTv").GetComponent<Text>();

        Seq2StereoPan = GameObject.Find("Seq2StereoPan").GetComponent<Slider>();
        Seq2StereoPanTv = GameObject.Find("Seq2StereoPanTv").GetComponent<Text>();

        Seq2LPCutOff = GameObject.Find("Seq2LPCutOff").GetComponent<Slider>();
        Seq2LPCutOffTv = GameObject.Find("Seq2LPCutOffTv").GetComponent<Text>();

        Seq2LPResonance = GameObject.Find("Seq2LPResonance").GetComponent<Slider>();
        Seq2LPResonanceTv = GameObject.Find("Seq2LPResonanceTv").GetComponent<Text>();

        Seq2LPButtonOnTv = GameObject.Find("Seq2LPButtonOnTv").GetComponent<Text>();
        LowPassSeq2On = GameObject.Find("LowPassSeq2On").GetComponent<Button>();

        Seq2HPCutOff = GameObject.Find("Seq2HPCutOff").GetComponent<Slider>();
        Seq2HPCutOffTv = GameObject.Find("Seq2HPCutOffTv").GetComponent<Text>();

        Seq2HPResonance = GameObject.Find("Seq2HPResonance").GetComponent<Slider>();
        Seq2HPResonanceTv = GameObject.Find("Seq2HPResonanceTv").GetComponent<Text>();

        Seq2HPButtonOnTv = GameObject.Find("Seq2HPButtonOnTv").GetComponent<Text>();
        HighPassSeq2On = GameObject.Find("HighPassSeq2On").GetComponent<Button>();

        Seq2EchoDelay = GameObject.Find("Seq2EchoDelay").GetComponent<Slider>();
        Seq2EchoDelayTv = GameObject.Find("Seq2EchoDelayTv").GetComponent<Text>();

        Seq2DecayRatio = GameObject.Find("Seq2DecayRatio").GetComponent<Slider>();
        Seq2DecayRatioTv = GameObject.Find("Seq2DecayRatioTv").GetComponent<Text>();

        Seq2WetMix = GameObject.Find("Seq2WetMix").GetComponent<Slider>();
        Seq2WetMixTv = GameObject.Find("Seq2WetMixTv").GetComponent<Text>();

        Seq2DryMix = GameObject.Find("Seq2DryMix").GetComponent<Slider>();
        Seq2DryMixTv = GameObject.Find("Seq2DryMixTv").GetComponent<Text>();

        Seq2EchoButtonOnTv = GameObject.Find("Seq2EchoButtonOnTv").GetComponent<Text>();
        EchoSeq2On = GameObject.Find("EchoSeq2On").GetComponent<Button>();

        Seq2DistLevel = GameObject.Find("Seq2DistLevel").GetComponent<Slider>();
        Seq2DistLevelTv = GameObject.Find("Seq2DistLevelTv").GetComponent<Text>();

        Seq2DistButtonOnTv = GameObject.Find("Seq2DistButtonOnTv").GetComponent<Text>();
        DistortionSeq2On = GameObject.Find("DistortionSeq2On").GetComponent<Button>();

        Seq2ChorusDryMix = GameObject.Find("Seq2ChorusDryMix").GetComponent<Slider>();
        Seq2ChorusDryMixTv = GameObject.Find("Seq2ChorusDryMixTv").GetComponent<Text>();

        Seq2ChorusWetMix1 = GameObject.Find("Seq2ChorusWetMix1").GetComponent<Slider>();
        Seq2ChorusWetMix1Tv = GameObject.Find("Seq2ChorusWetMix1Tv").GetComponent<Text>();

        Seq2ChorusWetMix2 = GameObject.Find("Seq2ChorusWetMix2").GetComponent<Slider>();
        Seq2ChorusWetMix2Tv = GameObject.Find("Seq2ChorusWetMix2Tv").GetComponent<Text>();

        Seq2ChorusWetMix3 = GameObject.Find("Seq2ChorusWetMix3").GetComponent<Slider>();
        Seq2ChorusWetMix3Tv = GameObject.Find("Seq2ChorusWetMix3Tv").GetComponent<Text>();

        Seq2ChorusDelay = GameObject.Find("Seq2ChorusDelay").GetComponent<Slider>();
        Seq2ChorusDelayTv = GameObject.Find("Seq2ChorusDelayTv").GetComponent<Text>();

        Seq2ChorusRate = GameObject.Find("Seq2ChorusRate").GetComponent<Slider>();
        Seq2ChorusRateTv = GameObject.Find("Seq2ChorusRateTv").GetComponent<Text>();

        Seq2ChorusDepth = GameObject.Find("Seq2ChorusDepth").GetComponent<Slider>();
        Seq2ChorusDepthTv = GameObject.Find("Seq2ChorusDepthTv").GetComponent<Text>();
        // In the chorus group the button is looked up before its label, while the other groups
        // look up the label first. This order has no effect, because each Find call stands alone.
        ChorusSeq2On = GameObject.Find("ChorusSeq2On").GetComponent<Button>();
        Seq2ChorusButtonOnTv = GameObject.Find("Seq2ChorusButtonOnTv").GetComponent<Text>();

        // The reverb buttons follow a different naming form, Reverb1Seq2 and Reverb2Seq2, rather
        // than the Seq2 prefix used above. Scene objects must keep this exact form to be found.
        ReverbSeq2Set1 = GameObject.Find("Reverb1Seq2").GetComponent<Button>();

        ReverbSeq2Set2 = GameObject.Find("Reverb2Seq2").GetComponent<Button>();

        // The Animator is read from the Sequencer2Panel object. If that object carries no
        // Animator, GetComponent returns null and this field stays null.
        Sequencer2Animator = GameObject.Find("Sequencer2Panel").GetComponent<Animator>();

    }


    // ################################################# Step Methods Sequencer2

    public void ButtonSeq2Bool1()
    {
        // This toggles step 1. The active-step counter moves with the new state: up when the step
        // turns on, down when it turns off. ButtonPressed then receives the flag after the toggle,
        // together with the button. The else-if test for false covers every remaining bool value,
        // so exactly one branch runs.
        if (Seq2Step1 == true)
        {
            Seq2Step1 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step1 == false)
        {
            Seq2Step1 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step1, Seq2Button1);
    }
    public void ButtonSeq2Bool2()
    {
        // The counter is shared by all 30 handlers. If step 1 is already on and step 2 turns on,
        // Seq2icon rises from 1 to 2 and the icon, already enabled, stays as it is.
        if (Seq2Step2 == true)
        {
            Seq2Step2 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step2 == false)
        {
            Seq2Step2 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step2, Seq2Button2);
    }
    public void ButtonSeq2Bool3()
    {
        if (Seq2Step3 == true)
        {
            Seq2Step3 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step3 == false)
        {
            Seq2Step3 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step3, Seq2Button3);
    }
    public void ButtonSeq2Bool4()
    {
        if (Seq2Step4 == true)
        {
            Seq2Step4 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step4 == false)
        {
            Seq2Step4 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step4, Seq2Button4);
    }
    public void ButtonSeq2Bool5()
    {
        if (Seq2Step5 == true)
        {
            Seq2Step5 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step5 == false)
        {
            Seq2Step5 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step5, Seq2Button5);
    }
    public void ButtonSeq2Bool6()
    {
        if (Seq2Step6 == true)
        {
            Seq2Step6 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step6 == false)
        {
            Seq2Step6 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step6, Seq2Button6);
    }
    public void ButtonSeq2Bool7()
    {
        if (Seq2Step7 == true)
        {
            Seq2Step7 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step7 == false)
        {
            Seq2Step7 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step7, Seq2Button7);
    }
    public void ButtonSeq2Bool8()
    {
        if (Seq2Step8 == true)
        {
            Seq2Step8 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step8 == false)
        {
            Seq2Step8 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step8, Seq2Button8);
    }
    public void ButtonSeq2Bool9()
    {
        if (Seq2Step9 == true)
        {
            Seq2Step9 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step9 == false)
        {
            Seq2Step9 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step9, Seq2Button9);
    }
    public void ButtonSeq2Bool10()
    {
        if (Seq2Step10 == true)
        {
            Seq2Step10 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step10 == false)
        {
            Seq2Step10 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step10, Seq2Button10);
    }
    public void ButtonSeq2Bool11()
    {
        if (Seq2Step11 == true)
        {
            // If step 11 is the only active step, turning it off drops Seq2icon from 1 to 0, and
            // Seq2iconEraser then hides the icon.
            Seq2Step11 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step11 == false)
        {
            Seq2Step11 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step11, Seq2Button11);
    }
    public void ButtonSeq2Bool12()
    {
        if (Seq2Step12 == true)
        {
            Seq2Step12 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step12 == false)
        {
            Seq2Step12 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step12, Seq2Button12);
    }
    public void ButtonSeq2Bool13()
    {
        if (Seq2Step13 == true)
        {
            Seq2Step13 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step13 == false)
        {
            Seq2Step13 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step13, Seq2Button13);
    }
    public void ButtonSeq2Bool14()
    {
        if (Seq2Step14 == true)
        {
            Seq2Step14 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step14 == false)
        {
            Seq2Step14 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step14, Seq2Button14);
    }
    public void ButtonSeq2Bool15()
    {
        if (Seq2Step15 == true)
        {
            Seq2Step15 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step15 == false)
        {
            Seq2Step15 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step15, Seq2Button15);
    }
    public void ButtonSeq2Bool16()
    {
        if (Seq2Step16 == true)
        {
            Seq2Step16 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step16 == false)
        {
            Seq2Step16 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step16, Seq2Button16);
    }
    public void ButtonSeq2Bool17()
    {
        if (Seq2Step17 == true)
        {
            Seq2Step17 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step17 == false)
        {
            Seq2Step17 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step17, Seq2Button17);
    }
    public void ButtonSeq2Bool18()
    {
        if (Seq2Step18 == true)
        {
            Seq2Step18 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step18 == false)
        {
            Seq2Step18 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step18, Seq2Button18);
    }
    public void ButtonSeq2Bool19()
    {
        if (Seq2Step19 == true)
        {
            Seq2Step19 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step19 == false)
        {
            Seq2Step19 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step19, Seq2Button19);
    }
    public void ButtonSeq2Bool20()
    {
        if (Seq2Step20 == true)
        {
            Seq2Step20 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step20 == false)
        {
            Seq2Step20 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step20, Seq2Button20);
    }
    public void ButtonSeq2Bool21()
    {
        if (Seq2Step21 == true)
        {
            Seq2Step21 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step21 == false)
        {
            Seq2Step21 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step21, Seq2Button21);
    }
    public void ButtonSeq2Bool22()
    {
        if (Seq2Step22 == true)
        {
            Seq2Step22 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step22 == false)
        {
            Seq2Step22 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step22, Seq2Button22);
    }
    public void ButtonSeq2Bool23()
    {
        if (Seq2Step23 == true)
        {
            // Repeated presses alternate the flag. Starting from off, an even number of presses
            // returns step 23 to off and leaves Seq2icon where it began, since each on adds 1 and
            // each off removes 1.
            Seq2Step23 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step23 == false)
        {
            Seq2Step23 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step23, Seq2Button23);
    }
    public void ButtonSeq2Bool24()
    {
        if (Seq2Step24 == true)
        {
            Seq2Step24 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step24 == false)
        {
            Seq2Step24 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step24, Seq2Button24);
    }
    public void ButtonSeq2Bool25()
    {
        if (Seq2Step25 == true)
        {
            Seq2Step25 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step25 == false)
        {
            Seq2Step25 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step25, Seq2Button25);
    }
    public void ButtonSeq2Bool26()
    {
        if (Seq2Step26 == true)
        {
            Seq2Step26 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step26 == false)
        {
            Seq2Step26 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step26, Seq2Button26);
    }
    public void ButtonSeq2Bool27()
    {
        if (Seq2Step27 == true)
        {
            Seq2Step27 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step27 == false)
        {
            Seq2Step27 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step27, Seq2Button27);
    }
    public void ButtonSeq2Bool28()
    {
        if (Seq2Step28 == true)
        {
            Seq2Step28 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step28 == false)
        {
            Seq2Step28 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step28, Seq2Button28);
    }
    public void ButtonSeq2Bool29()
    {
        if (Seq2Step29 == true)
        {
            Seq2Step29 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step29 == false)
        {
            Seq2Step29 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step29, Seq2Button29);
    }
    public void ButtonSeq2Bool30()
    {
        // Step 30 follows the same toggle as the others. Its counter change goes into the same
        // total that steps 1 to 29 feed, so the icon reflects all 30 flags together.
        if (Seq2Step30 == true)
        {
            Seq2Step30 = false;
            Seq2iconEraser();
        }
        else if (Seq2Step30 == false)
        {
            Seq2Step30 = true;
            Seq2iconDrawer();
        }
        ButtonPressed(Seq2Step30, Seq2Button30);
    }


    /// <summary>
    /// This counts one more active step and shows the icon. As long as the count starts at zero or
    /// above, which Seq2iconEraser's reset maintains, any increment reaches at least 1 and enables
    /// the image.
    /// </summary>
    void Seq2iconDrawer()
    {
        Seq2icon += 1;
        if (Seq2icon > 0)
        {
            Seq2iconimage.enabled = true;
        }
    }
    /// <summary>
    /// This counts one fewer active step and hides the icon once none remain. The reset to 0 stops
    /// the count going negative, which would otherwise make later Drawer calls fail to show the
    /// icon. Example: turning on steps 3, 7 and 12 gives 3. Turning off 7 and 12 leaves 1, and the
    /// icon stays visible. Turning off 3 reaches 0 and hides it.
    /// </summary>
    void Seq2iconEraser()
    {
        Seq2icon -= 1;
        if (Seq2icon <= 0)
        {
            Seq2iconimage.enabled = false;
            Seq2icon = 0;
        }
    }

    /// <summary>
    /// LED 1 turns green immediately, so the first step is shown for a full beat before
    /// Sequencer2Beat1 acts on it. The chain is started by name, which lets StopCoroutine with the
    /// same string halt it. Calling this again while a chain is running starts a second, parallel
    /// chain.
    /// </summary>
    public void StartSequencer2()
    {
        StartCoroutine("Sequencer2Beat1");
        Seq2Led1.sprite = Green;
        // BlueLedSeq2 runs as its own coroutine alongside the beat chain. It is given LED 1 and
        // the beat time read at this moment.
        StartCoroutine(BlueLedSeq2(Seq2Led1, Seq2BeatTime));
    }


    /// <summary>
    /// Step 1 is acted on only after one full wait. Button2Effect fires if Seq2Step1 is true when
    /// the wait ends, so toggling the step during the wait still counts. With Seq2BeatTime at 0.5,
    /// LED 1 lights at 0 s and step 1 fires at about 0.5 s, the same moment LED 2 is passed to
    /// SEQUENCERSeq2.
    /// </summary>
    private IEnumerator Sequencer2Beat1()
    {

        // Seq2BeatTime is read when a beat starts its wait. A tempo change therefore applies from
        // the next beat that starts, not to one already waiting.
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step1)
        {
            Button2Effect();
        }
        // The next beat is started before the LED call. StartCoroutine runs Sequencer2Beat2 only
        // up to its first yield, which is its wait, so this order does not shift the timing.
        // Because the target is named by a string, a misspelling is caught only at run time, when
        // Unity fails to find the coroutine.
        StartCoroutine("Sequencer2Beat2");
        SEQUENCERSeq2(Seq2Led2);
    }
    private IEnumerator Sequencer2Beat2()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step2)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat3");
        SEQUENCERSeq2(Seq2Led3);
    }
    private IEnumerator Sequencer2Beat3()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step3)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat4");
        SEQUENCERSeq2(Seq2Led4);
    }
    private IEnumerator Sequencer2Beat4()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step4)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat5");
        SEQUENCERSeq2(Seq2Led5);
    }
    private IEnumerator Sequencer2Beat5()
    {
        // Each beat adds one wait to the chain, so at a fixed tempo step 5 fires about 5 ×
        // Seq2BeatTime after StartSequencer2: about 1.25 s at 0.25 s per beat.
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step5)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat6");
        SEQUENCERSeq2(Seq2Led6);
    }
    private IEnumerator Sequencer2Beat6()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step6)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat7");
        SEQUENCERSeq2(Seq2Led7);
    }
    private IEnumerator Sequencer2Beat7()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step7)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat8");
        SEQUENCERSeq2(Seq2Led8);
    }
    private IEnumerator Sequencer2Beat8()
    {
        // Beat 8 reads Seq2Step8, the flag that ButtonSeq2Bool8 toggles. Handler, flag and beat
        // numbers must stay matched for a button to control the step it shows.
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step8)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat9");
        SEQUENCERSeq2(Seq2Led9);
    }
    private IEnumerator Sequencer2Beat9()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step9)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat10");
        SEQUENCERSeq2(Seq2Led10);
    }
    private IEnumerator Sequencer2Beat10()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step10)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat11");
        SEQUENCERSeq2(Seq2Led11);
    }
    private IEnumerator Sequencer2Beat11()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step11)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat12");
        // SEQUENCERSeq2 always receives the LED one step ahead of the flag this beat just read;
        // here that is LED 12, after step 11.
        SEQUENCERSeq2(Seq2Led12);


    }
    private IEnumerator Sequencer2Beat12()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step12)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat13");
        SEQUENCERSeq2(Seq2Led13);
    }
    private IEnumerator Sequencer2Beat13()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step13)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat14");
        SEQUENCERSeq2(Seq2Led14);
    }
    private IEnumerator Sequencer2Beat14()
    {
        // If the tempo changes mid-pattern, for example from 0.5 to 0.25 while beat 14 is waiting,
        // beat 14 still finishes its 0.5 s wait, and beat 15 onward waits 0.25 s.
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step14)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat15");
        SEQUENCERSeq2(Seq2Led15);
    }
    private IEnumerator Sequencer2Beat15()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step15)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat16");
        SEQUENCERSeq2(Seq2Led16);
    }
    private IEnumerator Sequencer2Beat16()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step16)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat17");
        SEQUENCERSeq2(Seq2Led17);
    }
    private IEnumerator Sequencer2Beat17()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step17)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat18");
        SEQUENCERSeq2(Seq2Led18);
    }
    /// <summary>
    /// This beat starts Sequencer2Beat19 by name and moves the LED to 19. Unity resolves the string
    /// on this MonoBehaviour at run time, so it must match that coroutine's name exactly.
    /// </summary>
    private IEnumerator Sequencer2Beat18()
    {
        yield return new WaitForSeconds(Seq2BeatTime);
        if (Seq2Step18)
        {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat19");
        SEQUENCERSeq2(Seq2Led19);
    }
}
