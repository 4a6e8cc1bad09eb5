/*
 * Runs the seventh track of a thirty-step sequencer. It caches that track's scene objects and
 * keeps one on/off flag per step. It plays the track's audio source on each enabled step while a
 * chain of timed coroutines loops over the steps. It also maps sliders and buttons onto the
 * source's volume, pitch, pan, filters and reverb. installSequencer7 has to run first, since every
 * other method reads the fields it fills; the beat coroutines read the step flags and Seq7BeatTime
 * when each wait ends or starts, so step edits and tempo changes are picked up on the next step
 * without restarting the loop.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Looks up every track-7 object by its exact scene name and caches the component the rest of
    /// the partial class uses. GameObject.Find returns null for a missing or inactive object, so a
    /// renamed object makes the chained GetComponent call throw here rather than later.
    /// </summary>
    void installSequencer7()
    {
        AudioSource7 = GameObject.Find("AudioSource7").GetComponent<AudioSource>();
        // The five filters and the reverb zone come from AudioSource7's GameObject or its
        // children. GetComponentInChildren checks the source's own object first, so the effects
        // may sit on it or below it.
        AudioSource7Echo = AudioSource7.GetComponentInChildren<AudioEchoFilter>();
        AudioSource7LowPass = AudioSource7.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource7HighPass = AudioSource7.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource7Distortion = AudioSource7.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource7Chorus = AudioSource7.GetComponentInChildren<AudioChorusFilter>();
        AudioSource7ReverbZone = AudioSource7.GetComponentInChildren<AudioReverbZone>();
        // Step buttons 1 to 30 must line up by number with Seq7Step1..30, Seq7Led1..30 and
        // Sequencer7Beat1..30, because each handler and beat hard-codes that pairing.
        Seq7Button1 = GameObject.Find("Seq7Button1").GetComponent<Button>();
        Seq7Button2 = GameObject.Find("Seq7Button2").GetComponent<Button>();
        Seq7Button3 = GameObject.Find("Seq7Button3").GetComponent<Button>();
        Seq7Button4 = GameObject.Find("Seq7Button4").GetComponent<Button>();
        Seq7Button5 = GameObject.Find("Seq7Button5").GetComponent<Button>();
        Seq7Button6 = GameObject.Find("Seq7Button6").GetComponent<Button>();
        Seq7Button7 = GameObject.Find("Seq7Button7").GetComponent<Button>();
        Seq7Button8 = GameObject.Find("Seq7Button8").GetComponent<Button>();
        Seq7Button9 = GameObject.Find("Seq7Button9").GetComponent<Button>();
        Seq7Button10 = GameObject.Find("Seq7Button10").GetComponent<Button>();
        Seq7Button11 = GameObject.Find("Seq7Button11").GetComponent<Button>();
        Seq7Button12 = GameObject.Find("Seq7Button12").GetComponent<Button>();
        Seq7Button13 = GameObject.Find("Seq7Button13").GetComponent<Button>();
        Seq7Button14 = GameObject.Find("Seq7Button14").GetComponent<Button>();
        Seq7Button15 = GameObject.Find("Seq7Button15").GetComponent<Button>();
        Seq7Button16 = GameObject.Find("Seq7Button16").GetComponent<Button>();

        Seq7Button17 = GameObject.Find("Seq7Button17").GetComponent<Button>();
        Seq7Button18 = GameObject.Find("Seq7Button18").GetComponent<Button>();
        Seq7Button19 = GameObject.Find("Seq7Button19").GetComponent<Button>();
        Seq7Button20 = GameObject.Find("Seq7Button20").GetComponent<Button>();
        Seq7Button21 = GameObject.Find("Seq7Button21").GetComponent<Button>();
        Seq7Button22 = GameObject.Find("Seq7Button22").GetComponent<Button>();
        Seq7Button23 = GameObject.Find("Seq7Button23").GetComponent<Button>();
        Seq7Button24 = GameObject.Find("Seq7Button24").GetComponent<Button>();
        Seq7Button25 = GameObject.Find("Seq7Button25").GetComponent<Button>();
        Seq7Button26 = GameObject.Find("Seq7Button26").GetComponent<Button>();
        Seq7Button27 = GameObject.Find("Seq7Button27").GetComponent<Button>();
        Seq7Button28 = GameObject.Find("Seq7Button28").GetComponent<Button>();
        Seq7Button29 = GameObject.Find("Seq7Button29").GetComponent<Button>();
        Seq7Button30 = GameObject.Find("Seq7Button30").GetComponent<Button>();

        Seq7MinesButton = GameObject.Find("Seq7MinesButton").GetComponent<Button>();
        Seq7PlusButton = GameObject.Find("Seq7PlusButton").GetComponent<Button>();

        Seq7ClearButton = GameObject.Find("Seq7ClearButton").GetComponent<Button>();
        Seq7BackButton = GameObject.Find("Seq7BackButton").GetComponent<Button>();

        ResetSeq7 = GameObject.Find("ResetSeq7").GetComponent<Button>();
        Reverb1Seq7 = GameObject.Find("Reverb1Seq7").GetComponent<Button>();
        Reverb2Seq7 = GameObject.Find("Reverb2Seq7").GetComponent<Button>();
        ReverbSeq7Off = GameObject.Find("ReverbSeq7Off").GetComponent<Button>();
        LowPassSeq7Off = GameObject.Find("LowPassSeq7Off").GetComponent<Button>();
        HighPassSeq7Off = GameObject.Find("HighPassSeq7Off").GetComponent<Button>();
        EchoSeq7Off = GameObject.Find("EchoSeq7Off").GetComponent<Button>();
        DistortionSeq7Off = GameObject.Find("DistortionSeq7Off").GetComponent<Button>();
        ChorusSeq7Off = GameObject.Find("ChorusSeq7Off").GetComponent<Button>();

        // GetComponentsInChildren includes the button's own Image, which comes first in the array,
        // so index 1 is the first Image below the button, used as the step's LED. If the child
        // holding the LED image moves or is removed, this index picks the wrong image or throws.
        Seq7Led1 = Seq7Button1.GetComponentsInChildren<Image>()[1];
        Seq7Led2 = Seq7Button2.GetComponentsInChildren<Image>()[1];
        Seq7Led3 = Seq7Button3.GetComponentsInChildren<Image>()[1];
        Seq7Led4 = Seq7Button4.GetComponentsInChildren<Image>()[1];
        Seq7Led5 = Seq7Button5.GetComponentsInChildren<Image>()[1];
        Seq7Led6 = Seq7Button6.GetComponentsInChildren<Image>()[1];
        Seq7Led7 = Seq7Button7.GetComponentsInChildren<Image>()[1];
        Seq7Led8 = Seq7Button8.GetComponentsInChildren<Image>()[1];
        Seq7Led9 = Seq7Button9.GetComponentsInChildren<Image>()[1];
        Seq7Led10 = Seq7Button10.GetComponentsInChildren<Image>()[1];
        Seq7Led11 = Seq7Button11.GetComponentsInChildren<Image>()[1];
        Seq7Led12 = Seq7Button12.GetComponentsInChildren<Image>()[1];
        Seq7Led13 = Seq7Button13.GetComponentsInChildren<Image>()[1];
        Seq7Led14 = Seq7Button14.GetComponentsInChildren<Image>()[1];
        Seq7Led15 = Seq7Button15.GetComponentsInChildren<Image>()[1];
        Seq7Led16 = Seq7Button16.GetComponentsInChildren<Image>()[1];

        Seq7Led17 = Seq7Button17.GetComponentsInChildren<Image>()[1];
        Seq7Led18 = Seq7Button18.GetComponentsInChildren<Image>()[1];
        Seq7Led19 = Seq7Button19.GetComponentsInChildren<Image>()[1];
        Seq7Led20 = Seq7Button20.GetComponentsInChildren<Image>()[1];
        Seq7Led21 = Seq7Button21.GetComponentsInChildren<Image>()[1];
        Seq7Led22 = Seq7Button22.GetComponentsInChildren<Image>()[1];
        Seq7Led23 = Seq7Button23.GetComponentsInChildren<Image>()[1];
        Seq7Led24 = Seq7Button24.GetComponentsInChildren<Image>()[1];
        Seq7Led25 = Seq7Button25.GetComponentsInChildren<Image>()[1];
        Seq7Led26 = Seq7Button26.GetComponentsInChildren<Image>()[1];
        Seq7Led27 = Seq7Button27.GetComponentsInChildren<Image>()[1];
        Seq7Led28 = Seq7Button28.GetComponentsInChildren<Image>()[1];
        Seq7Led29 = Seq7Button29.GetComponentsInChildren<Image>()[1];
        Seq7Led30 = Seq7Button30.GetComponentsInChildren<Image>()[1];

        // Each Slider is paired with a Text ending in Tv that shows its value; SliderListenersSeq7
        // and ResetSequencer7FX both rely on these pairs.
        BpmSeq7Tv = GameObject.Find("BpmSeq7Tv").GetComponent<Text>();
        Seq7AudioVolume = GameObject.Find("Seq7AudioVolume").GetComponent<Slider>();
        Seq7AudioVolumeTv = GameObject.Find("Seq7AudioVolumeTv").GetComponent<Text>();
        Seq7Pitch = GameObject.Find("Seq7Pitch").GetComponent<Slider>();
        Seq7PitchTv = GameObject.Find("Seq7PitchTv").GetComponent<Text>();
        Seq7StereoPan = GameObject.Find("Seq7StereoPan").GetComponent<Slider>();
        Seq7StereoPanTv = GameObject.Find("Seq7StereoPanTv").GetComponent<Text>();

        Seq7LPCutOff = GameObject.Find("Seq7LPCutOff").GetComponent<Slider>();
        Seq7LPCutOffTv = GameObject.Find("Seq7LPCutOffTv").GetComponent<Text>();
        Seq7LPResonance = GameObject.Find("Seq7LPResonance").GetComponent<Slider>();
        Seq7LPResonanceTv = GameObject.Find("Seq7LPResonanceTv").GetComponent<Text>();
        Seq7LPButtonOnTv = GameObject.Find("Seq7LPButtonOnTv").GetComponent<Text>();
        LowPassSeq7On = GameObject.Find("LowPassSeq7On").GetComponent<Button>();

        Seq7HPCutOff = GameObject.Find("Seq7HPCutOff").GetComponent<Slider>();
        Seq7HPCutOffTv = GameObject.Find("Seq7HPCutOffTv").GetComponent<Text>();
        Seq7HPResonance = GameObject.Find("Seq7HPResonance").GetComponent<Slider>();
        Seq7HPResonanceTv = GameObject.Find("Seq7HPResonanceTv").GetComponent<Text>();
        Seq7HPButtonOnTv = GameObject.Find("Seq7HPButtonOnTv").GetComponent<Text>();
        HighPassSeq7On = GameObject.Find("HighPassSeq7On").GetComponent<Button>();

        Seq7EchoDelay = GameObject.Find("Seq7EchoDelay").GetComponent<Slider>();
        Seq7EchoDelayTv = GameObject.Find("Seq7EchoDelayTv").GetComponent<Text>();
        Seq7DecayRatio = GameObject.Find("Seq7DecayRatio").GetComponent<Slider>();
        Seq7DecayRatioTv = GameObject.Find("Seq7DecayRatioTv").GetComponent<Text>();
        Seq7WetMix = GameObject.Find("Seq7WetMix").GetComponent<Slider>();
        Seq7WetMixTv = GameObject.Find("Seq7WetMixTv").GetComponent<Text>();
        Seq7DryMix = GameObject.Find("Seq7DryMix").GetComponent<Slider>();
        Seq7DryMixTv = GameObject.Find("Seq7DryMixTv").GetComponent<Text>();
        Seq7EchoButtonOnTv = GameObject.Find("Seq7EchoButtonOnTv").GetComponent<Text>();
        EchoSeq7On = GameObject.Find("EchoSeq7On").GetComponent<Button>();

        Seq7DistLevel = GameObject.Find("Seq7DistLevel").GetComponent<Slider>();
        Seq7DistLevelTv = GameObject.Find("Seq7DistLevelTv").GetComponent<Text>();
        Seq7DistButtonOnTv = GameObject.Find("Seq7DistButtonOnTv").GetComponent<Text>();
        DistortionSeq7On = GameObject.Find("DistortionSeq7On").GetComponent<Button>();
        Seq7ChorusDryMix = GameObject.Find("Seq7ChorusDryMix").GetComponent<Slider>();
        Seq7ChorusDryMixTv = GameObject.Find("Seq7ChorusDryMixTv").GetComponent<Text>();
        Seq7ChorusWetMix1 = GameObject.Find("Seq7ChorusWetMix1").GetComponent<Slider>();
        Seq7ChorusWetMix1Tv = GameObject.Find("Seq7ChorusWetMix1Tv").GetComponent<Text>();
        Seq7ChorusWetMix2 = GameObject.Find("Seq7ChorusWetMix2").GetComponent<Slider>();
        Seq7ChorusWetMix2Tv = GameObject.Find("Seq7ChorusWetMix2Tv").GetComponent<Text>();
        Seq7ChorusWetMix3 = GameObject.Find("Seq7ChorusWetMix3").GetComponent<Slider>();
        Seq7ChorusWetMix3Tv = GameObject.Find("Seq7ChorusWetMix3Tv").GetComponent<Text>();
        Seq7ChorusDelay = GameObject.Find("Seq7ChorusDelay").GetComponent<Slider>();
        Seq7ChorusDelayTv = GameObject.Find("Seq7ChorusDelayTv").GetComponent<Text>();
        Seq7ChorusRate = GameObject.Find("Seq7ChorusRate").GetComponent<Slider>();
        Seq7ChorusRateTv = GameObject.Find("Seq7ChorusRateTv").GetComponent<Text>();
        Seq7ChorusDepth = GameObject.Find("Seq7ChorusDepth").GetComponent<Slider>();
        Seq7ChorusDepthTv = GameObject.Find("Seq7ChorusDepthTv").GetComponent<Text>();
        ChorusSeq7On = GameObject.Find("ChorusSeq7On").GetComponent<Button>();
        Seq7ChorusButtonOnTv = GameObject.Find("Seq7ChorusButtonOnTv").GetComponent<Text>();

        // These are found by the same names as Reverb1Seq7 and Reverb2Seq7 above, so each pair
        // refers to one button; the reverb methods below highlight through ReverbSeq7Set1 and
        // ReverbSeq7Set2.
        ReverbSeq7Set1 = GameObject.Find("Reverb1Seq7").GetComponent<Button>();
        ReverbSeq7Set2 = GameObject.Find("Reverb2Seq7").GetComponent<Button>();

        // Seq7Open and Seq7Close drive this animator through its "Seq7Open" bool.
        Sequencer7Animator = GameObject.Find("Sequencer7Panel").GetComponent<Animator>();

        // Runs after every field above has been assigned, so anything it wires up can read them.
        Seq7ButtonListeners();
    }

    /// <summary>
    /// Flips step 1 and keeps Seq7icon equal to the number of enabled steps: turning on calls the
    /// drawer and turning off the eraser. Sequencer7Beat1 reads Seq7Step1 only when its wait ends,
    /// so a change made while the loop runs is heard the next time step 1 comes round, even within
    /// the current pass.
    /// </summary>
    public void ButtonSeq7Bool1()
    {
        if (Seq7Step1)
        {
            Seq7Step1 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step1 = true;
            Seq7iconDrawer();
        }

        // The flag is passed after flipping, so the button's pressed look always shows the new
        // state.
        ButtonPressed(Seq7Step1, Seq7Button1);
    }

    /// <summary>
    /// Same toggle as step 1 for step 2; every handler up to step 30 repeats it with its own flag
    /// and button.
    /// </summary>
    public void ButtonSeq7Bool2()
    {
        if (Seq7Step2)
        {
            Seq7Step2 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step2 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step2, Seq7Button2);
    }

    public void ButtonSeq7Bool3()
    {
        if (Seq7Step3)
        {
            Seq7Step3 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step3 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step3, Seq7Button3);
    }

    public void ButtonSeq7Bool4()
    {
        if (Seq7Step4)
        {
            Seq7Step4 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step4 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step4, Seq7Button4);
    }

    public void ButtonSeq7Bool5()
    {
        if (Seq7Step5)
        {
            Seq7Step5 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step5 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step5, Seq7Button5);
    }

    public void ButtonSeq7Bool6()
    {
        if (Seq7Step6)
        {
            Seq7Step6 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step6 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step6, Seq7Button6);
    }

    public void ButtonSeq7Bool7()
    {
        if (Seq7Step7)
        {
            Seq7Step7 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step7 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step7, Seq7Button7);
    }

    public void ButtonSeq7Bool8()
    {
        if (Seq7Step8)
        {
            Seq7Step8 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step8 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step8, Seq7Button8);
    }

    public void ButtonSeq7Bool9()
    {
        if (Seq7Step9)
        {
            Seq7Step9 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step9 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step9, Seq7Button9);
    }

    public void ButtonSeq7Bool10()
    {
        if (Seq7Step10)
        {
            Seq7Step10 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step10 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step10, Seq7Button10);
    }

    public void ButtonSeq7Bool11()
    {
        if (Seq7Step11)
        {
            Seq7Step11 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step11 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step11, Seq7Button11);
    }

    public void ButtonSeq7Bool12()
    {
        if (Seq7Step12)
        {
            Seq7Step12 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step12 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step12, Seq7Button12);
    }

    public void ButtonSeq7Bool13()
    {
        if (Seq7Step13)
        {
            Seq7Step13 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step13 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step13, Seq7Button13);
    }

    public void ButtonSeq7Bool14()
    {
        if (Seq7Step14)
        {
            Seq7Step14 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step14 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step14, Seq7Button14);
    }

    public void ButtonSeq7Bool15()
    {
        if (Seq7Step15)
        {
            Seq7Step15 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step15 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step15, Seq7Button15);
    }

    public void ButtonSeq7Bool16()
    {
        if (Seq7Step16)
        {
            Seq7Step16 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step16 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step16, Seq7Button16);
    }

    /// <summary>
    /// Steps 17 to 30 follow the same pattern; a handler paired with the wrong index would flip one
    /// step while highlighting another button.
    /// </summary>
    public void ButtonSeq7Bool17()
    {
        if (Seq7Step17)
        {
            Seq7Step17 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step17 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step17, Seq7Button17);
    }

    public void ButtonSeq7Bool18()
    {
        if (Seq7Step18)
        {
            Seq7Step18 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step18 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step18, Seq7Button18);
    }

    public void ButtonSeq7Bool19()
    {
        if (Seq7Step19)
        {
            Seq7Step19 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step19 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step19, Seq7Button19);
    }

    public void ButtonSeq7Bool20()
    {
        if (Seq7Step20)
        {
            Seq7Step20 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step20 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step20, Seq7Button20);
    }

    public void ButtonSeq7Bool21()
    {
        if (Seq7Step21)
        {
            Seq7Step21 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step21 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step21, Seq7Button21);
    }

    public void ButtonSeq7Bool22()
    {
        if (Seq7Step22)
        {
            Seq7Step22 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step22 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step22, Seq7Button22);
    }

    public void ButtonSeq7Bool23()
    {
        if (Seq7Step23)
        {
            Seq7Step23 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step23 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step23, Seq7Button23);
    }

    public void ButtonSeq7Bool24()
    {
        if (Seq7Step24)
        {
            Seq7Step24 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step24 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step24, Seq7Button24);
    }

    public void ButtonSeq7Bool25()
    {
        if (Seq7Step25)
        {
            Seq7Step25 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step25 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step25, Seq7Button25);
    }

    public void ButtonSeq7Bool26()
    {
        if (Seq7Step26)
        {
            Seq7Step26 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step26 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step26, Seq7Button26);
    }

    public void ButtonSeq7Bool27()
    {
        if (Seq7Step27)
        {
            Seq7Step27 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step27 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step27, Seq7Button27);
    }

    public void ButtonSeq7Bool28()
    {
        if (Seq7Step28)
        {
            Seq7Step28 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step28 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step28, Seq7Button28);
    }

    public void ButtonSeq7Bool29()
    {
        if (Seq7Step29)
        {
            Seq7Step29 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step29 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step29, Seq7Button29);
    }

    public void ButtonSeq7Bool30()
    {
        if (Seq7Step30)
        {
            Seq7Step30 = false;
            Seq7iconEraser();
        }
        else
        {
            Seq7Step30 = true;
            Seq7iconDrawer();
        }

        ButtonPressed(Seq7Step30, Seq7Button30);
    }

    /// <summary>
    /// Counts one more enabled step and shows the track icon. For example, with two steps on the
    /// count is 2 and the icon stays visible until both are turned off.
    /// </summary>
    void Seq7iconDrawer()
    {
        Seq7icon = Seq7icon + 1;
        // After the increment the count is at least 1 whenever it started at 0 or above, so the
        // icon is shown.
        if (Seq7icon > 0)
        {
            Seq7iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Counts one fewer enabled step and hides the icon at zero. For example, a count of 1 drops to
    /// 0 and hides it. A call at 0 drops to -1, is reset to 0 and hides it, so the counter does not
    /// stay negative.
    /// </summary>
    void Seq7iconEraser()
    {
        Seq7icon = Seq7icon - 1;
        if (Seq7icon <= 0)
        {
            Seq7iconimage.enabled = false;
            Seq7icon = 0;
        }
    }

    /// <summary>
    /// Starts the loop by coroutine name, so a string-based StopCoroutine call with the same name
    /// can stop it. LED 1 lights green at once because step 1's own coroutine only sets up LED 2
    /// onward; BlueLed gets one beat time to return it to blue.
    /// </summary>
    public void StartSequencer7()
    {
        StartCoroutine("Sequencer7Beat1");
        Seq7Led1.sprite = Green;
        StartCoroutine(BlueLed(Seq7Led1, Seq7BeatTime));
    }

    /// <summary>
    /// Each SequencerBeatN waits one step length, plays the track if step N is on, then starts step
    /// N+1 and ends. Only one beat coroutine of a chain is waiting at any time, so stopping
    /// playback means stopping whichever step is currently running. At 140 BPM the wait is 60 / 140
    /// / 4 ≈ 0.107 s.
    /// </summary>
    IEnumerator Sequencer7Beat1()
    {
        // The wait length is read from Seq7BeatTime when this line runs, so a tempo change made
        // during the wait applies from the following step.
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step1)
        {
            Button7Effect();
        }

        // Started by name, like Beat1, so the whole chain stays stoppable by string.
        StartCoroutine("Sequencer7Beat2");
        // Schedules LED 2 to turn green one step length from now. That is the same moment
        // Sequencer7Beat2's wait ends, so the light and the sound of step 2 coincide.
        SEQUENCERSeq7(Seq7Led2);
    }

    IEnumerator Sequencer7Beat2()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step2)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat3");
        SEQUENCERSeq7(Seq7Led3);
    }

    IEnumerator Sequencer7Beat3()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step3)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat4");
        SEQUENCERSeq7(Seq7Led4);
    }

    IEnumerator Sequencer7Beat4()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step4)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat5");
        SEQUENCERSeq7(Seq7Led5);
    }

    IEnumerator Sequencer7Beat5()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step5)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat6");
        SEQUENCERSeq7(Seq7Led6);
    }

    IEnumerator Sequencer7Beat6()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step6)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat7");
        SEQUENCERSeq7(Seq7Led7);
    }

    IEnumerator Sequencer7Beat7()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step7)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat8");
        SEQUENCERSeq7(Seq7Led8);
    }

    IEnumerator Sequencer7Beat8()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step8)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat9");
        SEQUENCERSeq7(Seq7Led9);
    }

    IEnumerator Sequencer7Beat9()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step9)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat10");
        SEQUENCERSeq7(Seq7Led10);
    }

    IEnumerator Sequencer7Beat10()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step10)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat11");
        SEQUENCERSeq7(Seq7Led11);
    }

    IEnumerator Sequencer7Beat11()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step11)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat12");
        SEQUENCERSeq7(Seq7Led12);
    }

    IEnumerator Sequencer7Beat12()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step12)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat13");
        SEQUENCERSeq7(Seq7Led13);
    }

    IEnumerator Sequencer7Beat13()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step13)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat14");
        SEQUENCERSeq7(Seq7Led14);
    }

    IEnumerator Sequencer7Beat14()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step14)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat15");
        SEQUENCERSeq7(Seq7Led15);
    }

    IEnumerator Sequencer7Beat15()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step15)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat16");
        SEQUENCERSeq7(Seq7Led16);
    }

    IEnumerator Sequencer7Beat16()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step16)
        {
            Button7Effect();
        }

        // The chain runs through all thirty steps. The blank line between steps 16 and 17 in
        // installSequencer7 marks a split of the buttons only; timing treats every step the same.
        StartCoroutine("Sequencer7Beat17");
        SEQUENCERSeq7(Seq7Led17);
    }

    IEnumerator Sequencer7Beat17()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step17)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat18");
        SEQUENCERSeq7(Seq7Led18);
    }

    IEnumerator Sequencer7Beat18()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step18)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat19");
        SEQUENCERSeq7(Seq7Led19);
    }

    IEnumerator Sequencer7Beat19()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step19)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat20");
        SEQUENCERSeq7(Seq7Led20);
    }

    IEnumerator Sequencer7Beat20()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step20)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat21");
        SEQUENCERSeq7(Seq7Led21);
    }

    IEnumerator Sequencer7Beat21()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step21)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat22");
        SEQUENCERSeq7(Seq7Led22);
    }

    IEnumerator Sequencer7Beat22()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step22)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat23");
        SEQUENCERSeq7(Seq7Led23);
    }

    IEnumerator Sequencer7Beat23()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step23)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat24");
        SEQUENCERSeq7(Seq7Led24);
    }

    IEnumerator Sequencer7Beat24()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step24)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat25");
        SEQUENCERSeq7(Seq7Led25);
    }

    IEnumerator Sequencer7Beat25()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step25)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat26");
        SEQUENCERSeq7(Seq7Led26);
    }

    IEnumerator Sequencer7Beat26()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step26)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat27");
        SEQUENCERSeq7(Seq7Led27);
    }

    IEnumerator Sequencer7Beat27()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step27)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat28");
        SEQUENCERSeq7(Seq7Led28);
    }

    IEnumerator Sequencer7Beat28()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step28)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat29");
        SEQUENCERSeq7(Seq7Led29);
    }

    IEnumerator Sequencer7Beat29()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step29)
        {
            Button7Effect();
        }

        StartCoroutine("Sequencer7Beat30");
        SEQUENCERSeq7(Seq7Led30);
    }

    /// <summary>
    /// The last step wraps the loop back to step 1, so a full pass takes thirty step lengths. At
    /// 140 BPM that is about 30 × 0.107 ≈ 3.21 s.
    /// </summary>
    IEnumerator Sequencer7Beat30()
    {
        yield return new WaitForSeconds(Seq7BeatTime);

        if (Seq7Step30)
        {
            Button7Effect();
        }

        // LED 1 is scheduled before Beat1 restarts. Both waits begin in the same frame, so their
        // order here does not change when LED 1 turns green relative to step 1's sound.
        SEQUENCERSeq7(Seq7Led1);
        StartCoroutine("Sequencer7Beat1");
    }

    /// <summary>
    /// Triggers one hit: AudioSource.Play restarts the clip from the beginning if it is still
    /// sounding. The pad is then shown with its pressed sprite, and ButtonDefaultSprite is handed
    /// the pad to change it back.
    /// </summary>
    void Button7Effect()
    {
        AudioSource7.Play();
        Pad7.image.sprite = Pad7.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad7));
    }

    /// <summary>
    /// Puts every track-7 control back to its default and turns all effects off. Setting a Slider's
    /// value raises onValueChanged when the value changes, so the listeners from
    /// SliderListenersSeq7 also write the same property. The explicit text line after each pair
    /// runs last and sets the shown format, for example "1.0" rather than the listener's "1.00".
    /// </summary>
    public void ResetSequencer7FX()
    {
        Seq7AudioVolume.value = 100;
        // The volume slider works on a 0–100 scale, while AudioSource.volume takes 0–1, so 100
        // becomes 1.0.
        AudioSource7.volume = (Seq7AudioVolume.value / 100);
        Seq7AudioVolumeTv.text = "100";

        Seq7Pitch.value = 1.0f;
        AudioSource7.pitch = (Seq7Pitch.value);
        Seq7PitchTv.text = "1.0";

        Seq7StereoPan.value = 0.0f;
        AudioSource7.panStereo = (Seq7StereoPan.value);
        Seq7StereoPanTv.text = "0.0";

        // The cutoff slider counts tens of hertz, matching the listener's ×10. A slider value of
        // 500 corresponds to the 5000 Hz set on the filter.
        Seq7LPCutOff.value = 500f;
        AudioSource7LowPass.cutoffFrequency = 5000f;
        Seq7LPCutOffTv.text = "500";

        Seq7LPResonance.value = 1f;
        AudioSource7LowPass.lowpassResonanceQ = 1f;
        Seq7LPResonanceTv.text = "1.0";

        // Parameters are reset before the filter is switched off, so the next Seq7LowPassON starts
        // from these defaults.
        Seq7LowPassOFF();

        // The high-pass cutoff uses the same tens-of-hertz scale: slider 500 corresponds to 5000
        // Hz.
        Seq7HPCutOff.value = 500f;
        AudioSource7HighPass.cutoffFrequency = 5000f;
        Seq7HPCutOffTv.text = "500";

        Seq7HPResonance.value = 1f;
        AudioSource7HighPass.highpassResonanceQ = 1f;
        Seq7HPResonanceTv.text = "1.0";

        Seq7HighPassOFF();

        // The echo delay slider is in milliseconds with no scaling, so slider and filter get the
        // same 500.
        Seq7EchoDelay.value = 500f;
        AudioSource7Echo.delay = 500f;
        Seq7EchoDelayTv.text = "500";

        // A decay ratio of 0 with a wet mix of 0 and a dry mix of 1 passes only the unprocessed
        // signal, even before the echo is switched off.
        Seq7DecayRatio.value = 0f;
        AudioSource7Echo.decayRatio = 0f;
        Seq7DecayRatioTv.text = "0.0";

        Seq7WetMix.value = 0f;
        AudioSource7Echo.wetMix = 0f;
        Seq7WetMixTv.text = "0.0";

        Seq7DryMix.value = 1f;
        AudioSource7Echo.dryMix = 1f;
        Seq7DryMixTv.text = "1.0";

        Seq7EchoOFF();

        Seq7DistLevel.value = 0.5f;
        AudioSource7Distortion.distortionLevel = 0.5f;
        Seq7DistLevelTv.text = "0.5";

        Seq7DistortionOFF();

        // Chorus values go through each slider's own value, so the filter gets exactly what the
        // slider holds after any clamping to its range.
        Seq7ChorusDryMix.value = 0.5f;
        AudioSource7Chorus.dryMix = (Seq7ChorusDryMix.value);
        Seq7ChorusDryMixTv.text = "0.5";

        Seq7ChorusWetMix1.value = 0.5f;
        AudioSource7Chorus.wetMix1 = (Seq7ChorusWetMix1.value);
        Seq7ChorusWetMix1Tv.text = "0.5";

        Seq7ChorusWetMix2.value = 0.5f;
        AudioSource7Chorus.wetMix2 = (Seq7ChorusWetMix2.value);
        Seq7ChorusWetMix2Tv.text = "0.5";

        Seq7ChorusWetMix3.value = 0.5f;
        AudioSource7Chorus.wetMix3 = (Seq7ChorusWetMix3.value);
        Seq7ChorusWetMix3Tv.text = "0.5";

        Seq7ChorusDelay.value = 40f;
        AudioSource7Chorus.delay = (Seq7ChorusDelay.value);
        Seq7ChorusDelayTv.text = "40";

        Seq7ChorusRate.value = 0.8f;
        AudioSource7Chorus.rate = (Seq7ChorusRate.value);
        Seq7ChorusRateTv.text = "0.8";

        Seq7ChorusDepth.value = 0.03f;
        AudioSource7Chorus.depth = (Seq7ChorusDepth.value);
        Seq7ChorusDepthTv.text = "0.03";

        Seq7ChorusOFF();

        // Also clears both reverb preset highlights, so no preset button appears pressed after a
        // reset.
        Seq7ReverbZoneOFF();
    }

    /// <summary>
    /// Lowers the tempo by 10 BPM while it is at least 20, so the lowest reachable value is 10. For
    /// example, 140 becomes 130, and the step length becomes 60 / 130 / 4 ≈ 0.115 s. At 10 BPM a
    /// step lasts 1.5 s.
    /// </summary>
    public void BPMminesSeq7()
    {
        if (BPMSeq7 >= 20)
        {
            BPMSeq7 = BPMSeq7 - 10;
            BpmSeq7Tv.text = BPMSeq7.ToString();
            // Sixty divided by BPM gives seconds per beat, and dividing by 4 gives four steps per
            // beat. BPMSeq7 is floating-point, so the division keeps its fraction.
            Seq7BeatTime = 60 / BPMSeq7 / 4;
        }
    }

    /// <summary>
    /// Raises the tempo by 10 BPM while it is below 240, so from 230 it reaches 240 and stops
    /// there. At 240 BPM a step lasts 60 / 240 / 4 = 0.0625 s.
    /// </summary>
    public void BPMplusSeq7()
    {
        if (BPMSeq7 < 240)
        {
            BPMSeq7 = BPMSeq7 + 10;
            BpmSeq7Tv.text = BPMSeq7.ToString();
            Seq7BeatTime = 60 / BPMSeq7 / 4;
        }
    }

    /// <summary>
    /// Enabling the component puts the low-pass into the signal path with whatever cutoff and
    /// resonance it holds. The label turns the on colour (blue 223/255 ≈ 0.875) and the button
    /// shows pressed.
    /// </summary>
    public void Seq7LowPassON()
    {
        AudioSource7LowPass.enabled = true;
        Seq7LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq7On);
    }

    /// <summary>
    /// Disabling the component bypasses the filter but keeps its settings. The label turns grey at
    /// 50/255 ≈ 0.196 per channel.
    /// </summary>
    public void Seq7LowPassOFF()
    {
        AudioSource7LowPass.enabled = false;
        Seq7LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq7On);
    }

    public void Seq7HighPassON()
    {
        AudioSource7HighPass.enabled = true;
        Seq7HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq7On);
    }

    public void Seq7HighPassOFF()
    {
        AudioSource7HighPass.enabled = false;
        Seq7HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq7On);
    }

    /// <summary>
    /// The echo, distortion and chorus switches below work like the low-pass pair: each enables or
    /// disables its component, recolours its label and sets its button's pressed look.
    /// </summary>
    public void Seq7EchoON()
    {
        AudioSource7Echo.enabled = true;
        Seq7EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq7On);
    }

    public void Seq7EchoOFF()
    {
        AudioSource7Echo.enabled = false;
        Seq7EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq7On);
    }

    public void Seq7DistortionON()
    {
        AudioSource7Distortion.enabled = true;
        Seq7DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq7On);
    }

    public void Seq7DistortionOFF()
    {
        AudioSource7Distortion.enabled = false;
        Seq7DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq7On);
    }

    public void Seq7ChorusON()
    {
        AudioSource7Chorus.enabled = true;
        Seq7ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq7On);
    }

    public void Seq7ChorusOFF()
    {
        AudioSource7Chorus.enabled = false;
        Seq7ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq7On);
    }

    /// <summary>
    /// Enables the reverb zone with the Dizzy preset. It highlights preset 1 and clears preset 2,
    /// so only the chosen preset button shows pressed.
    /// </summary>
    public void Seq7ReverbZoneSET1()
    {
        AudioSource7ReverbZone.enabled = true;
        AudioSource7ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq7Set1);
        ButtonPressed(false, ReverbSeq7Set2);
    }

    /// <summary>
    /// Mirrors SET1 with the Drugged preset and the highlights swapped.
    /// </summary>
    public void Seq7ReverbZoneSET2()
    {
        AudioSource7ReverbZone.enabled = true;
        AudioSource7ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq7Set2);
        ButtonPressed(false, ReverbSeq7Set1);
    }

    /// <summary>
    /// Clears both preset highlights and disables the zone; the last chosen preset stays on the
    /// component for the next enable.
    /// </summary>
    public void Seq7ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq7Set1);
        ButtonPressed(false, ReverbSeq7Set2);
        AudioSource7ReverbZone.enabled = false;
    }

    /// <summary>
    /// Registers one handler per slider that copies the slider's value into its audio property and
    /// label. Each handler reads slider.value directly, which equals the value the event passes in.
    /// </summary>
    private void SliderListenersSeq7()
    {
        Seq7AudioVolume.onValueChanged.AddListener((value) =>
        {
            var volumeValue = Seq7AudioVolume.value;
            // Maps the 0–100 slider onto the 0–1 volume range.
            AudioSource7.volume = volumeValue / 100;
            // The cast truncates, so 57.8 is shown as "57" while the source gets 0.578.
            Seq7AudioVolumeTv.text = ((int)volumeValue).ToString();
        });
        Seq7Pitch.onValueChanged.AddListener((value) =>
        {
            var pitchValue = Seq7Pitch.value;
            AudioSource7.pitch = pitchValue;
            Seq7PitchTv.text = pitchValue.ToString("0.0");
        });
        Seq7StereoPan.onValueChanged.AddListener((value) =>
        {
            var stereoPanValue = Seq7StereoPan.value;
            AudioSource7.panStereo = stereoPanValue;
            Seq7StereoPanTv.text = stereoPanValue.ToString("0.0");
        });
        Seq7LPCutOff.onValueChanged.AddListener((value) =>
        {
            // The cast binds before the multiplication, so the value is truncated first. A slider
            // at 523.7 becomes 523 and then 5230 Hz.
            var lpcutoffValue = (int) Seq7LPCutOff.value * 10;
            AudioSource7LowPass.cutoffFrequency = lpcutoffValue;
            // Integer division by 10 shows the slider's whole number again, 523 in that example.
            Seq7LPCutOffTv.text = (lpcutoffValue / 10).ToString();
        });
        Seq7LPResonance.onValueChanged.AddListener((value) =>
        {
            var lpresValue = Seq7LPResonance.value;
            AudioSource7LowPass.lowpassResonanceQ = lpresValue;
            Seq7LPResonanceTv.text = lpresValue.ToString("0.00");
        });
        Seq7HPCutOff.onValueChanged.AddListener((value) =>
        {
            // Same tens-of-hertz scale and truncation as the low-pass cutoff.
            var hpcutoffValue = (int) Seq7HPCutOff.value * 10;
            AudioSource7HighPass.cutoffFrequency = hpcutoffValue;
            Seq7HPCutOffTv.text = (hpcutoffValue / 10).ToString();
        });
        Seq7HPResonance.onValueChanged.AddListener((value) =>
        {
            var hpresValue = Seq7HPResonance.value;
            AudioSource7HighPass.highpassResonanceQ = hpresValue;
            Seq7HPResonanceTv.text = hpresValue.ToString("0.00");
        });
        Seq7EchoDelay.onValueChanged.AddListener((value) =>
        {
            // Truncates the delay to whole milliseconds, so the filter and the label both get, for
            // example, 250 for 250.9.
            var echoDelayValue = (int) Seq7EchoDelay.value;
            AudioSource7Echo.delay = echoDelayValue;
            Seq7EchoDelayTv.text = echoDelayValue.ToString();
        });
        Seq7DecayRatio.onValueChanged.AddListener((value) =>
        {
            var decayValue = Seq7DecayRatio.value;
            AudioSource7Echo.decayRatio = decayValue;
            Seq7DecayRatioTv.text = decayValue.ToString("0.00");
        });
        Seq7WetMix.onValueChanged.AddListener((value) =>
        {
            var wetMixValue = Seq7WetMix.value;
            AudioSource7Echo.wetMix = wetMixValue;
            Seq7WetMixTv.text = wetMixValue.ToString("0.00");
        });
        Seq7DryMix.onValueChanged.AddListener((value) =>
        {
            var dryMixValue = Seq7DryMix.value;
            AudioSource7Echo.dryMix = dryMixValue;
            Seq7DryMixTv.text = dryMixValue.ToString("0.00");
        });
        Seq7DistLevel.onValueChanged.AddListener((value) =>
        {
            var distLevelValue = Seq7DistLevel.value;
            AudioSource7Distortion.distortionLevel = distLevelValue;
            Seq7DistLevelTv.text = distLevelValue.ToString("0.00");
        });
        Seq7ChorusDryMix.onValueChanged.AddListener((value) =>
        {
            var cdrymixValue = Seq7ChorusDryMix.value;
            AudioSource7Chorus.dryMix = cdrymixValue;
            Seq7ChorusDryMixTv.text = cdrymixValue.ToString("0.00");
        });
        Seq7ChorusWetMix1.onValueChanged.AddListener((value) =>
        {
            var cwet1Value = Seq7ChorusWetMix1.value;
            AudioSource7Chorus.wetMix1 = cwet1Value;
            Seq7ChorusWetMix1Tv.text = cwet1Value.ToString("0.00");
        });
        Seq7ChorusWetMix2.onValueChanged.AddListener((value) =>
        {
            var cwet2Value = Seq7ChorusWetMix2.value;
            AudioSource7Chorus.wetMix2 = cwet2Value;
            Seq7ChorusWetMix2Tv.text = cwet2Value.ToString("0.00");
        });
        Seq7ChorusWetMix3.onValueChanged.AddListener((value) =>
        {
            var cwet3Value = Seq7ChorusWetMix3.value;
            AudioSource7Chorus.wetMix3 = cwet3Value;
            Seq7ChorusWetMix3Tv.text = cwet3Value.ToString("0.00");
        });
        Seq7ChorusDelay.onValueChanged.AddListener((value) =>
        {
            var cDelayValue = Seq7ChorusDelay.value;
            AudioSource7Chorus.delay = cDelayValue;
            // Chorus delay and rate show one decimal; the other chorus values show two.
            Seq7ChorusDelayTv.text = cDelayValue.ToString("0.0");
        });
        Seq7ChorusRate.onValueChanged.AddListener((value) =>
        {
            var cRateValue = Seq7ChorusRate.value;
            AudioSource7Chorus.rate = cRateValue;
            Seq7ChorusRateTv.text = cRateValue.ToString("0.0");
        });
        Seq7ChorusDepth.onValueChanged.AddListener((value) =>
        {
            var cDepthValue = Seq7ChorusDepth.value;
            AudioSource7Chorus.depth = cDepthValue;
            Seq7ChorusDepthTv.text = cDepthValue.ToString("0.00");
        });
    }

    /// <summary>
    /// Only flips the animator bool; the panel's animation states decide what is shown.
    /// </summary>
    public void Seq7Open()
    {
        Sequencer7Animator.SetBool("Seq7Open", true);
    }

    /// <summary>
    /// CheckSequencer7 runs before the panel starts closing, and MixerButtonFunction runs after the
    /// close is requested.
    /// </summary>
    public void Seq7Close()
    {
        CheckSequencer7();
        Sequencer7Animator.SetBool("Seq7Open", false);
        MixerButtonFunction();
    }

    /// <summary>
    /// Unpauses track 7, hides its pause icon and turns every step off. The beat chain is not
    /// stopped, so the LEDs keep stepping with no sound until steps are enabled again.
    /// </summary>
    public void Seq7Clear()
    {
        Pause7 = false;
        Pauseicons[7].enabled = false;
        // Forcing the count to 0 before calling the eraser makes it drop to -1. The eraser then
        // resets it to 0 and hides the icon, whatever the count was before.
        Seq7icon = 0;
        Seq7iconEraser();
        Seq7Step1 = false;
        // Passing false shows each step button as released, matching the cleared flag.
        ButtonPressed(Seq7Step1, Seq7Button1);
        Seq7Step2 = false;
        ButtonPressed(Seq7Step2, Seq7Button2);
        Seq7Step3 = false;
        ButtonPressed(Seq7Step3, Seq7Button3);
        Seq7Step4 = false;
        ButtonPressed(Seq7Step4, Seq7Button4);
        Seq7Step5 = false;
        ButtonPressed(Seq7Step5, Seq7Button5);
        Seq7Step6 = false;
        ButtonPressed(Seq7Step6, Seq7Button6);
        Seq7Step7 = false;
        ButtonPressed(Seq7Step7, Seq7Button7);
        Seq7Step8 = false;
        ButtonPressed(Seq7Step8, Seq7Button8);
        Seq7Step9 = false;
        ButtonPressed(Seq7Step9, Seq7Button9);
        Seq7Step10 = false;
        ButtonPressed(Seq7Step10, Seq7Button10);
        Seq7Step11 = false;
        ButtonPressed(Seq7Step11, Seq7Button11);
        Seq7Step12 = false;
        ButtonPressed(Seq7Step12, Seq7Button12);
        Seq7Step13 = false;
        ButtonPressed(Seq7Step13, Seq7Button13);
        Seq7Step14 = false;
        ButtonPressed(Seq7Step14, Seq7Button14);
        Seq7Step15 = false;
        ButtonPressed(Seq7Step15, Seq7Button15);
        Seq7Step16 = false;
        ButtonPressed(Seq7Step16, Seq7Button16);
        Seq7Step17 = false;
        ButtonPressed(Seq7Step17, Seq7Button17);
        Seq7Step18 = false;
        ButtonPressed(Seq7Step18, Seq7Button18);
        Seq7Step19 = false;
        ButtonPressed(Seq7Step19, Seq7Button19);
        Seq7Step20 = false;
        ButtonPressed(Seq7Step20, Seq7Button20);
        Seq7Step21 = false;
        ButtonPressed(Seq7Step21, Seq7Button21);
        Seq7Step22 = false;
        ButtonPressed(Seq7Step22, Seq7Button22);
        Seq7Step23 = false;
        ButtonPressed(Seq7Step23, Seq7Button23);
        Seq7Step24 = false;
        ButtonPressed(Seq7Step24, Seq7Button24);
        Seq7Step25 = false;
        ButtonPressed(Seq7Step25, Seq7Button25);
        Seq7Step26 = false;
        ButtonPressed(Seq7Step26, Seq7Button26);
        Seq7Step27 = false;
        ButtonPressed(Seq7Step27, Seq7Button27);
        Seq7Step28 = false;
        ButtonPressed(Seq7Step28, Seq7Button28);
        Seq7Step29 = false;
        ButtonPressed(Seq7Step29, Seq7Button29);
        Seq7Step30 = false;
        ButtonPressed(Seq7Step30, Seq7Button30);
    }

    /// <summary>
    /// Sets the default tempo of 140 BPM and its step length of about 0.107 s. It does not update
    /// BpmSeq7Tv, so the label shows 140 only once set elsewhere.
    /// </summary>
    private void BPMDegerleriniAyarla7()
    {
        BPMSeq7 = 140F;
        Seq7BeatTime = (60 / BPMSeq7) / 4;
    }

    /// <summary>
    /// Starts the LED sequence for one step using the step length in force now.
    /// </summary>
    private void SEQUENCERSeq7(Image CurrentImage)
    {
        StartCoroutine(GreenLedSeq7(CurrentImage, Seq7BeatTime));
    }

    /// <summary>
    /// Waits the given time, lights the LED green, then hands it to BlueLedSeq7. BlueLedSeq7 turns
    /// it blue after one more step length, read when it starts. Each step's LED is therefore green
    /// for about one step while its sound plays.
    /// </summary>
    IEnumerator GreenLedSeq7(Image CurrentImage1, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq7(CurrentImage1, Seq7BeatTime));
    }

    /// <summary>
    /// Returns the LED to the blue sprite after the wait, ending its lit period.
    /// </summary>
    IEnumerator BlueLedSeq7(Image CurrentImage, float time)
    {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }
}
