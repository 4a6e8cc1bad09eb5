/*
 * Sets up and runs the third sequencer track. installSequencer3 finds, by scene object name, the
 * track's AudioSource, its effect filters, thirty step buttons with their indicator images, and
 * the effect sliders, labels and buttons, and stores them in fields. Each ButtonSeq3BoolN handler
 * toggles one step flag, keeps a shared on-step counter that shows or hides an icon, and passes
 * the new state to ButtonPressed. StartSequencer3 starts a chain of coroutines; each one waits
 * Seq3BeatTime, fires Button3Effect if its step is on, starts the next step's coroutine by name
 * and hands the next LED to SEQUENCERSeq3. installSequencer3 has to run before any other method
 * here, because they read the fields it fills.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{

    /// <summary>
    /// Every lookup chains GetComponent onto GameObject.Find. Find returns null when no active
    /// object has that name, so a renamed or inactive object makes this method throw a
    /// NullReferenceException at that line. Any assignments after it then never run.
    /// </summary>
    private void installSequencer3()
    {
        // AudioSource3 has to be assigned first, because the five filter lookups below search from
        // it.
        AudioSource3 = GameObject.Find("AudioSource3").GetComponent<AudioSource>();
        // GetComponentInChildren checks AudioSource3's own GameObject and then its descendants. It
        // returns null rather than throwing when no match exists, so a missing filter only shows
        // up later when its field is used.
        AudioSource3Echo = AudioSource3.GetComponentInChildren
                <AudioEchoFilter>();
        AudioSource3LowPass = AudioSource3.GetComponentInChildren
            <AudioLowPassFilter>();
        AudioSource3HighPass = AudioSource3.GetComponentInChildren
            <AudioHighPassFilter>();
        AudioSource3Distortion = AudioSource3.GetComponentInChildren
            <AudioDistortionFilter>();
        AudioSource3Chorus = AudioSource3.GetComponentInChildren
            <AudioChorusFilter>();
        // The reverb zone is found the same way, as a component on or under the audio source's
        // object.
        AudioSource3ReverbZone = AudioSource3.GetComponentInChildren
            <AudioReverbZone>();
        // The thirty step buttons are found by name in index order. Seq3ButtonN must be the button
        // for step N, because the handlers and the LED lookups below pair them by number.
        Seq3Button1 = GameObject.Find("Seq3Button1").GetComponent<Button>();
        Seq3Button2 = GameObject.Find("Seq3Button2").GetComponent<Button>();
        Seq3Button3 = GameObject.Find("Seq3Button3").GetComponent<Button>();
        Seq3Button4 = GameObject.Find("Seq3Button4").GetComponent<Button>();
        Seq3Button5 = GameObject.Find("Seq3Button5").GetComponent<Button>();
        Seq3Button6 = GameObject.Find("Seq3Button6").GetComponent<Button>();
        Seq3Button7 = GameObject.Find("Seq3Button7").GetComponent<Button>();
        Seq3Button8 = GameObject.Find("Seq3Button8").GetComponent<Button>();
        Seq3Button9 = GameObject.Find("Seq3Button9").GetComponent<Button>();
        Seq3Button10 = GameObject.Find("Seq3Button10").GetComponent<Button>();
        Seq3Button11 = GameObject.Find("Seq3Button11").GetComponent<Button>();
        Seq3Button12 = GameObject.Find("Seq3Button12").GetComponent<Button>();
        Seq3Button13 = GameObject.Find("Seq3Button13").GetComponent<Button>();
        Seq3Button14 = GameObject.Find("Seq3Button14").GetComponent<Button>();
        Seq3Button15 = GameObject.Find("Seq3Button15").GetComponent<Button>();
        Seq3Button16 = GameObject.Find("Seq3Button16").GetComponent<Button>();
        Seq3Button17 = GameObject.Find("Seq3Button17").GetComponent<Button>();
        Seq3Button18 = GameObject.Find("Seq3Button18").GetComponent<Button>();
        Seq3Button19 = GameObject.Find("Seq3Button19").GetComponent<Button>();
        Seq3Button20 = GameObject.Find("Seq3Button20").GetComponent<Button>();
        Seq3Button21 = GameObject.Find("Seq3Button21").GetComponent<Button>();
        Seq3Button22 = GameObject.Find("Seq3Button22").GetComponent<Button>();
        Seq3Button23 = GameObject.Find("Seq3Button23").GetComponent<Button>();
        Seq3Button24 = GameObject.Find("Seq3Button24").GetComponent<Button>();
        Seq3Button25 = GameObject.Find("Seq3Button25").GetComponent<Button>();
        Seq3Button26 = GameObject.Find("Seq3Button26").GetComponent<Button>();
        Seq3Button27 = GameObject.Find("Seq3Button27").GetComponent<Button>();
        Seq3Button28 = GameObject.Find("Seq3Button28").GetComponent<Button>();
        Seq3Button29 = GameObject.Find("Seq3Button29").GetComponent<Button>();
        Seq3Button30 = GameObject.Find("Seq3Button30").GetComponent<Button>();
        // GetComponentsInChildren returns Images in hierarchy order, starting with the button's
        // own GameObject. Index 1 is therefore the second Image in that order. A button with fewer
        // than two Images throws IndexOutOfRangeException here.
        Seq3Led1 = Seq3Button1.GetComponentsInChildren<Image>()[1];
        Seq3Led2 = Seq3Button2.GetComponentsInChildren<Image>()[1];
        Seq3Led3 = Seq3Button3.GetComponentsInChildren<Image>()[1];
        Seq3Led4 = Seq3Button4.GetComponentsInChildren<Image>()[1];
        Seq3Led5 = Seq3Button5.GetComponentsInChildren<Image>()[1];
        Seq3Led6 = Seq3Button6.GetComponentsInChildren<Image>()[1];
        Seq3Led7 = Seq3Button7.GetComponentsInChildren<Image>()[1];
        Seq3Led8 = Seq3Button8.GetComponentsInChildren<Image>()[1];
        Seq3Led9 = Seq3Button9.GetComponentsInChildren<Image>()[1];
        Seq3Led10 = Seq3Button10.GetComponentsInChildren<Image>()[1];
        Seq3Led11 = Seq3Button11.GetComponentsInChildren<Image>()[1];
        Seq3Led12 = Seq3Button12.GetComponentsInChildren<Image>()[1];
        Seq3Led13 = Seq3Button13.GetComponentsInChildren<Image>()[1];
        Seq3Led14 = Seq3Button14.GetComponentsInChildren<Image>()[1];
        Seq3Led15 = Seq3Button15.GetComponentsInChildren<Image>()[1];
        Seq3Led16 = Seq3Button16.GetComponentsInChildren<Image>()[1];
        Seq3Led17 = Seq3Button17.GetComponentsInChildren<Image>()[1];
        Seq3Led18 = Seq3Button18.GetComponentsInChildren<Image>()[1];
        Seq3Led19 = Seq3Button19.GetComponentsInChildren<Image>()[1];
        Seq3Led20 = Seq3Button20.GetComponentsInChildren<Image>()[1];
        Seq3Led21 = Seq3Button21.GetComponentsInChildren<Image>()[1];
        Seq3Led22 = Seq3Button22.GetComponentsInChildren<Image>()[1];
        Seq3Led23 = Seq3Button23.GetComponentsInChildren<Image>()[1];
        Seq3Led24 = Seq3Button24.GetComponentsInChildren<Image>()[1];
        Seq3Led25 = Seq3Button25.GetComponentsInChildren<Image>()[1];
        Seq3Led26 = Seq3Button26.GetComponentsInChildren<Image>()[1];
        Seq3Led27 = Seq3Button27.GetComponentsInChildren<Image>()[1];
        Seq3Led28 = Seq3Button28.GetComponentsInChildren<Image>()[1];
        Seq3Led29 = Seq3Button29.GetComponentsInChildren<Image>()[1];
        Seq3Led30 = Seq3Button30.GetComponentsInChildren<Image>()[1];
        // From here on, each slider or button comes paired with a Text whose name ends in Tv, and
        // both names must exist in the scene.
        Bpm3Tv = GameObject.Find("Bpm3Tv").GetComponent<Text>();
        Seq3AudioVolume = GameObject.Find("Seq3AudioVolume").GetComponent<Slider>();
        Seq3AudioVolumeTv = GameObject.Find("Seq3AudioVolumeTv").GetComponent<Text>();
        Seq3Pitch = GameObject.Find("Seq3Pitch").GetComponent<Slider>();
        Seq3PitchTv = GameObject.Find("Seq3PitchTv").GetComponent<Text>();
        Seq3StereoPan = GameObject.Find("Seq3StereoPan").GetComponent<Slider>();
        Seq3StereoPanTv = GameObject.Find("Seq3StereoPanTv").GetComponent<Text>();
        // The low-pass group has a cutoff and a resonance slider, plus an on-button and its label.
        Seq3LPCutOff = GameObject.Find("Seq3LPCutOff").GetComponent<Slider>();
        Seq3LPCutOffTv = GameObject.Find("Seq3LPCutOffTv").GetComponent<Text>();
        Seq3LPResonance = GameObject.Find("Seq3LPResonance").GetComponent<Slider>();
        Seq3LPResonanceTv = GameObject.Find("Seq3LPResonanceTv").GetComponent<Text>();
        Seq3LPButtonOnTv = GameObject.Find("Seq3LPButtonOnTv").GetComponent<Text>();
        LowPassSeq3On = GameObject.Find("LowPassSeq3On").GetComponent<Button>();
        // The high-pass group mirrors the low-pass group: cutoff and resonance sliders, an
        // on-button and its label.
        Seq3HPCutOff = GameObject.Find("Seq3HPCutOff").GetComponent<Slider>();
        Seq3HPCutOffTv = GameObject.Find("Seq3HPCutOffTv").GetComponent<Text>();
        Seq3HPResonance = GameObject.Find("Seq3HPResonance").GetComponent<Slider>();
        Seq3HPResonanceTv = GameObject.Find("Seq3HPResonanceTv").GetComponent<Text>();
        Seq3HPButtonOnTv = GameObject.Find("Seq3HPButtonOnTv").GetComponent<Text>();
        HighPassSeq3On = GameObject.Find("HighPassSeq3On").GetComponent<Button>();
        // The echo group has four sliders (delay, decay ratio, wet mix, dry mix), each with a
        // label, plus an on-button and its label.
        Seq3EchoDelay = GameObject.Find("Seq3EchoDelay").GetComponent<Slider>();
        Seq3EchoDelayTv = GameObject.Find("Seq3EchoDelayTv").GetComponent<Text>();
        Seq3DecayRatio = GameObject.Find("Seq3DecayRatio").GetComponent<Slider>();
        Seq3DecayRatioTv = GameObject.Find("Seq3DecayRatioTv").GetComponent<Text>();
        Seq3WetMix = GameObject.Find("Seq3WetMix").GetComponent<Slider>();
        Seq3WetMixTv = GameObject.Find("Seq3WetMixTv").GetComponent<Text>();
        Seq3DryMix = GameObject.Find("Seq3DryMix").GetComponent<Slider>();
        Seq3DryMixTv = GameObject.Find("Seq3DryMixTv").GetComponent<Text>();
        Seq3EchoButtonOnTv = GameObject.Find("Seq3EchoButtonOnTv").GetComponent<Text>();
        EchoSeq3On = GameObject.Find("EchoSeq3On").GetComponent<Button>();
        // The distortion group has one level slider, its label, and an on-button with its label.
        Seq3DistLevel = GameObject.Find("Seq3DistLevel").GetComponent<Slider>();
        Seq3DistLevelTv = GameObject.Find("Seq3DistLevelTv").GetComponent<Text>();
        Seq3DistButtonOnTv = GameObject.Find("Seq3DistButtonOnTv").GetComponent<Text>();
        DistortionSeq3On = GameObject.Find("DistortionSeq3On").GetComponent<Button>();
        // The chorus group has seven sliders, from dry mix through depth, each with its label. The
        // on-button and its label follow them.
        Seq3ChorusDryMix = GameObject.Find("Seq3ChorusDryMix").GetComponent<Slider>();
        Seq3ChorusDryMixTv = GameObject.Find("Seq3ChorusDryMixTv").GetComponent<Text>();
        Seq3ChorusWetMix1 = GameObject.Find("Seq3ChorusWetMix1").GetComponent<Slider>();
        Seq3ChorusWetMix1Tv = GameObject.Find("Seq3ChorusWetMix1Tv").GetComponent<Text>();
        Seq3ChorusWetMix2 = GameObject.Find("Seq3ChorusWetMix2").GetComponent<Slider>();
        Seq3ChorusWetMix2Tv = GameObject.Find("Seq3ChorusWetMix2Tv").GetComponent<Text>();
        Seq3ChorusWetMix3 = GameObject.Find("Seq3ChorusWetMix3").GetComponent<Slider>();
        Seq3ChorusWetMix3Tv = GameObject.Find("Seq3ChorusWetMix3Tv").GetComponent<Text>();
        Seq3ChorusDelay = GameObject.Find("Seq3ChorusDelay").GetComponent<Slider>();
        Seq3ChorusDelayTv = GameObject.Find("Seq3ChorusDelayTv").GetComponent<Text>();
        Seq3ChorusRate = GameObject.Find("Seq3ChorusRate").GetComponent<Slider>();
        Seq3ChorusRateTv = GameObject.Find("Seq3ChorusRateTv").GetComponent<Text>();
        Seq3ChorusDepth = GameObject.Find("Seq3ChorusDepth").GetComponent<Slider>();
        Seq3ChorusDepthTv = GameObject.Find("Seq3ChorusDepthTv").GetComponent<Text>();
        ChorusSeq3On = GameObject.Find("ChorusSeq3On").GetComponent<Button>();
        Seq3ChorusButtonOnTv = GameObject.Find("Seq3ChorusButtonOnTv").GetComponent<Text>();
        // The field names put the number last (ReverbSeq3Set1), while the scene names put it in
        // the middle (Reverb1Seq3). A rename on either side has to keep this lookup string in
        // step.
        ReverbSeq3Set1 = GameObject.Find("Reverb1Seq3").GetComponent<Button>();
        ReverbSeq3Set2 = GameObject.Find("Reverb2Seq3").GetComponent<Button>();
        // The Animator comes from the panel object "Sequencer3Panel", not from any of the controls
        // above.
        Sequencer3Animator = GameObject.Find("Sequencer3Panel").GetComponent<Animator>();
    }
    #region bool Buttons Section Seq3
    /// <summary>
    /// Flips step 1. Turning it on calls Seq3iconDrawer and turning it off calls Seq3iconEraser, so
    /// the shared counter moves in step with the flag. ButtonPressed runs after the flip and so
    /// receives the new state. For example, if the step was off, it gets true together with
    /// Seq3Button1. Two presses leave both the flag and the counter where they started. The extra
    /// braces around the call only form a plain block.
    /// </summary>
    public void ButtonSeq3Bool1()
    {
        if (Seq3Step1 == false)
        {
            Seq3Step1 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step1 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step1, Seq3Button1);
        }
    }
    /// <summary>
    /// Same pattern as step 1, applied to step 2. All thirty handlers differ only in which flag and
    /// which button they use, so a change to the toggle rule has to be copied into every one of
    /// them.
    /// </summary>
    public void ButtonSeq3Bool2()
        {
        if (Seq3Step2 == false)
        {
            Seq3Step2 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step2 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step2, Seq3Button2);
        }
    }
    /// <summary>
    /// The flag is compared with false, so the first press after start turns the step on, as long
    /// as the flag starts out false.
    /// </summary>
    public void ButtonSeq3Bool3()
        {
        if (Seq3Step3 == false)
        {
            Seq3Step3 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step3 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step3, Seq3Button3);
        }
    }
    public void ButtonSeq3Bool4()
        {
        if (Seq3Step4 == false)
        {
            Seq3Step4 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step4 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step4, Seq3Button4);
        }
    }
    public void ButtonSeq3Bool5()
        {
        if (Seq3Step5 == false)
        {
            Seq3Step5 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step5 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step5, Seq3Button5);
        }
    }
    public void ButtonSeq3Bool6()
        {
        if (Seq3Step6 == false)
        {
            Seq3Step6 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step6 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step6, Seq3Button6);
        }
    }
    public void ButtonSeq3Bool7()
        {
        if (Seq3Step7 == false)
        {
            Seq3Step7 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step7 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step7, Seq3Button7);
        }
    }
    public void ButtonSeq3Bool8()
        {
        if (Seq3Step8 == false)
        {
            Seq3Step8 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step8 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step8, Seq3Button8);
        }
    }
    public void ButtonSeq3Bool9()
        {
        if (Seq3Step9 == false)
        {
            Seq3Step9 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step9 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step9, Seq3Button9);
        }
    }
    /// <summary>
    /// Step 10 works the same way. Because the icon counter is shared, the icon reflects whether
    /// any step is on, not this step alone.
    /// </summary>
    public void ButtonSeq3Bool10()
        {
        if (Seq3Step10 == false)
        {
            Seq3Step10 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step10 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step10, Seq3Button10);
        }
    }
    public void ButtonSeq3Bool11()
        {
        if (Seq3Step11 == false)
        {
            Seq3Step11 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step11 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step11, Seq3Button11);
        }
    }
    public void ButtonSeq3Bool12()
        {
        if (Seq3Step12 == false)
        {
            Seq3Step12 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step12 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step12, Seq3Button12);
        }
    }
    public void ButtonSeq3Bool13()
        {
        if (Seq3Step13 == false)
        {
            Seq3Step13 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step13 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step13, Seq3Button13);
        }
    }
    public void ButtonSeq3Bool14()
        {
        if (Seq3Step14 == false)
        {
            Seq3Step14 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step14 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step14, Seq3Button14);
        }
    }
    public void ButtonSeq3Bool15()
        {
        if (Seq3Step15 == false)
        {
            Seq3Step15 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step15 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step15, Seq3Button15);
        }
    }
    public void ButtonSeq3Bool16()
        {
        if (Seq3Step16 == false)
        {
            Seq3Step16 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step16 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step16, Seq3Button16);
        }
    }
    public void ButtonSeq3Bool17()
        {
        if (Seq3Step17 == false)
        {
            Seq3Step17 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step17 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step17, Seq3Button17);
        }
    }
    public void ButtonSeq3Bool18()
        {
        if (Seq3Step18 == false)
        {
            Seq3Step18 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step18 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step18, Seq3Button18);
        }
    }
    public void ButtonSeq3Bool19()
        {
        if (Seq3Step19 == false)
        {
            Seq3Step19 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step19 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step19, Seq3Button19);
        }
    }
    /// <summary>
    /// Step 20: same toggle, then ButtonPressed with Seq3Button20.
    /// </summary>
    public void ButtonSeq3Bool20()
        {
        if (Seq3Step20 == false)
        {
            Seq3Step20 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step20 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step20, Seq3Button20);
        }
    }
    public void ButtonSeq3Bool21()
        {
        if (Seq3Step21 == false)
        {
            Seq3Step21 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step21 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step21, Seq3Button21);
        }
    }
    public void ButtonSeq3Bool22()
        {
        if (Seq3Step22 == false)
        {
            Seq3Step22 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step22 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step22, Seq3Button22);
        }
    }
    public void ButtonSeq3Bool23()
        {
        if (Seq3Step23 == false)
        {
            Seq3Step23 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step23 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step23, Seq3Button23);
        }
    }
    public void ButtonSeq3Bool24()
        {
        if (Seq3Step24 == false)
        {
            Seq3Step24 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step24 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step24, Seq3Button24);
        }
    }
    public void ButtonSeq3Bool25()
        {
        if (Seq3Step25 == false)
        {
            Seq3Step25 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step25 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step25, Seq3Button25);
        }
    }
    public void ButtonSeq3Bool26()
        {
        if (Seq3Step26 == false)
        {
            Seq3Step26 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step26 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step26, Seq3Button26);
        }
    }
    public void ButtonSeq3Bool27()
        {
        if (Seq3Step27 == false)
        {
            Seq3Step27 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step27 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step27, Seq3Button27);
        }
    }
    public void ButtonSeq3Bool28()
        {
        if (Seq3Step28 == false)
        {
            Seq3Step28 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step28 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step28, Seq3Button28);
        }
    }
    public void ButtonSeq3Bool29()
        {
        if (Seq3Step29 == false)
        {
            Seq3Step29 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step29 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step29, Seq3Button29);
        }
    }
    /// <summary>
    /// Step 30 is the last handler. Each handler is public with no parameters, the form a UI Button
    /// OnClick event can call.
    /// </summary>
    public void ButtonSeq3Bool30()
        {
        if (Seq3Step30 == false)
        {
            Seq3Step30 = true;
            Seq3iconDrawer();
        }
        else
        {
            Seq3Step30 = false;
            Seq3iconEraser();
        }
        {
            ButtonPressed(Seq3Step30, Seq3Button30);
        }
    }
    #endregion

    #region bool Buttons Icon Side Seq3
    /// <summary>
    /// Counts the steps that are on and shows the icon whenever the count is positive.
    /// Seq3iconimage must already hold an Image by the time a step is first toggled. Example:
    /// turning on steps 1 and 5 makes Seq3icon 2; turning off step 1 leaves 1, and the icon stays
    /// visible.
    /// </summary>
    void Seq3iconDrawer()
    {
        Seq3icon++;
        // After an increment, this check fails only if the counter was negative beforehand. The
        // eraser's reset to 0 keeps it from going negative.
        if (Seq3icon > 0)
        {
            Seq3iconimage.enabled = true;
        }
    }
    /// <summary>
    /// Decrements the on-step counter and hides the icon once no steps remain on.
    /// </summary>
    void Seq3iconEraser()
    {
        Seq3icon--;
        if (Seq3icon <= 0)
        {
            Seq3iconimage.enabled = false;
            // The counter is clamped to 0 here. Without this, a surplus eraser call would leave it
            // negative, and the next step turned on would not show the icon. For example, -1 would
            // only rise to 0 and fail the > 0 check.
            Seq3icon = 0;
        }
    }
    #endregion

    #region Sequencer Section Seq3
    /// <summary>
    /// Uses the string form of StartCoroutine, which is the form that StopCoroutine with the same
    /// name string can stop. Step 1's LED turns green at once, and BlueLedSeq3 gets that LED
    /// together with the current beat time. The sound for step 1 plays only after Sequencer3Beat1
    /// finishes its first wait.
    /// </summary>
    public void StartSequencer3()               //Starts the sequencer
    {
        StartCoroutine("Sequencer3Beat1");
        {
            Seq3Led1.sprite = Green;
            StartCoroutine(BlueLedSeq3(Seq3Led1, Seq3BeatTime));
        }
    }

    /// <summary>
    /// Each step waits one beat before acting. With Seq3BeatTime at 0.25, step 1 sounds 0.25 s
    /// after start, step 2 at 0.5 s, step 3 at 0.75 s, and so on.
    /// </summary>
    IEnumerator Sequencer3Beat1()         //Base of Every Sequencer Step Test for Button & starts next step
    {
        // A new WaitForSeconds is built from the current Seq3BeatTime at every step. A tempo
        // change made during a wait therefore applies from the next step, not the one already
        // waiting.
        yield return new WaitForSeconds(Seq3BeatTime);
        // The step flag is read after the wait, so toggling a step while its wait is running still
        // affects this pass.
        if (Seq3Step1 == true)
        {
            Button3Effect();
        }
        // The next coroutine starts before the LED update. It runs only as far as its own
        // WaitForSeconds in this frame, so this order does not delay the LED.
        StartCoroutine("Sequencer3Beat2");
        // SEQUENCERSeq3 receives the LED of the step that comes next, not the one that just
        // played. Step 1's LED was set directly in StartSequencer3.
        SEQUENCERSeq3(Seq3Led2);

    }


    /// <summary>
    /// Step 2 follows the same wait, test and hand-off as step 1, then moves the chain on to step
    /// 3.
    /// </summary>
    IEnumerator Sequencer3Beat2()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step2 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat3");
        SEQUENCERSeq3(Seq3Led3);
    }


    /// <summary>
    /// Every link calls the next one by a string name. Renaming a coroutine method breaks the chain
    /// at runtime, not at compile time.
    /// </summary>
    IEnumerator Sequencer3Beat3()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step3 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat4");
        SEQUENCERSeq3(Seq3Led4);
    }

    IEnumerator Sequencer3Beat4()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step4 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat5");
        SEQUENCERSeq3(Seq3Led5);
    }

    IEnumerator Sequencer3Beat5()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step5 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat6");
        SEQUENCERSeq3(Seq3Led6);
    }

    IEnumerator Sequencer3Beat6()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step6 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat7");
        SEQUENCERSeq3(Seq3Led7);
    }

    IEnumerator Sequencer3Beat7()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step7 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat8");
        SEQUENCERSeq3(Seq3Led8);
    }

    /// <summary>
    /// Step 8 hands off to step 9 and passes LED 9 to SEQUENCERSeq3.
    /// </summary>
    IEnumerator Sequencer3Beat8()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step8 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat9");
        SEQUENCERSeq3(Seq3Led9);
    }

    IEnumerator Sequencer3Beat9()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step9 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat10");
        SEQUENCERSeq3(Seq3Led10);
    }

    /// <summary>
    /// Step 10 behaves the same. The beat coroutines pass no data to one another; everything they
    /// share lives in the Seq3 fields.
    /// </summary>
    IEnumerator Sequencer3Beat10()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step10 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat11");
        SEQUENCERSeq3(Seq3Led11);
    }

    IEnumerator Sequencer3Beat11()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step11 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat12");
        SEQUENCERSeq3(Seq3Led12);
    }

    IEnumerator Sequencer3Beat12()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step12 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat13");
        SEQUENCERSeq3(Seq3Led13);
    }

    /// <summary>
    /// Step 13 follows the same pattern and continues the chain with step 14.
    /// </summary>
    IEnumerator Sequencer3Beat13()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step13 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat14");
        SEQUENCERSeq3(Seq3Led14);
    }

    IEnumerator Sequencer3Beat14()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step14 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat15");
        SEQUENCERSeq3(Seq3Led15);
    }

    IEnumerator Sequencer3Beat15()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step15 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat16");
        SEQUENCERSeq3(Seq3Led16);
    }

    /// <summary>
    /// Step 16 follows the same wait-test-hand-off pattern and starts step 17 by name.
    /// </summary>
    IEnumerator Sequencer3Beat16()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step16 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat17");
        SEQUENCERSeq3(Seq3Led17);
    }

    IEnumerator Sequencer3Beat17()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step17 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat18");
        SEQUENCERSeq3(Seq3Led18);
    }

    /// <summary>
    /// Step 18 starts Sequencer3Beat19 by name and passes LED 19 to SEQUENCERSeq3. The chain keeps
    /// going only as long as each named coroutine exists on this MonoBehaviour.
    /// </summary>
    IEnumerator Sequencer3Beat18()
    {
        yield return new WaitForSeconds(Seq3BeatTime);
        if (Seq3Step18 == true)
        {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat19");
        SEQUENCERSeq3(Seq3Led19);
    }

    #endregion
}
