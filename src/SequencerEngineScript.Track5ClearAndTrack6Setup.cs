/*
 * Resets track 5's thirty steps, sets its tempo, and runs its two-stage LED timing, then finds
 * track 6's audio, filter and UI objects by name and wires their click handlers. Track 5 LED
 * timing is a coroutine chain: SEQUENCERSeq5 starts GreenLedSeq5, which waits one beat time, shows
 * the Green sprite, then starts BlueLedSeq5, which waits again and shows Blue. Seq5BeatTime, set
 * by BPMDegerleriniAyarla5, times both stages. For track 6, installSequencer6 must run before
 * Seq6ButtonListeners, because the listeners attach to the fields that the lookups fill;
 * installSequencer6 calls it as its last step.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.Audio;

public partial class SequencerEngineScript : MonoBehaviour
    {
    /// <summary>
    /// Puts track 5 back to an empty pattern. It clears the pause flag, pause icon and Seq5icon,
    /// then turns off all thirty steps. Each step flag is set to false and paired with a
    /// ButtonPressed(false, ...) call for the button of the same number.
    /// </summary>
    public void Seq5Clear() //RESET DE STEPS DEL SEQUENCER
        {
        // Pauseicons is indexed at 5 here, so the array must hold at least six entries or this
        // throws IndexOutOfRangeException.
        Pause5 = false;
        Pauseicons[5].enabled = false;
        // Seq5icon is zeroed before Seq5iconEraser is called, so the eraser runs with the counter
        // already at 0.
        Seq5icon = 0;
        Seq5iconEraser();

        // Steps 1 to 16 follow. Each flag and its button share a number, so adding or removing a
        // step means editing both the flag and the button line.
        Seq5Step1 = false;
        ButtonPressed(false, Seq5Button1);
        Seq5Step2 = false;
        ButtonPressed(false, Seq5Button2);
        Seq5Step3 = false;
        ButtonPressed(false, Seq5Button3);
        Seq5Step4 = false;
        ButtonPressed(false, Seq5Button4);
        Seq5Step5 = false;
        ButtonPressed(false, Seq5Button5);
        Seq5Step6 = false;
        ButtonPressed(false, Seq5Button6);
        Seq5Step7 = false;
        ButtonPressed(false, Seq5Button7);
        Seq5Step8 = false;
        ButtonPressed(false, Seq5Button8);
        Seq5Step9 = false;
        ButtonPressed(false, Seq5Button9);
        Seq5Step10 = false;
        ButtonPressed(false, Seq5Button10);
        Seq5Step11 = false;
        ButtonPressed(false, Seq5Button11);
        Seq5Step12 = false;
        ButtonPressed(false, Seq5Button12);
        Seq5Step13 = false;
        ButtonPressed(false, Seq5Button13);
        Seq5Step14 = false;
        ButtonPressed(false, Seq5Button14);
        Seq5Step15 = false;
        ButtonPressed(false, Seq5Button15);
        Seq5Step16 = false;
        ButtonPressed(false, Seq5Button16);

        // Steps 17 to 30 follow the same flag-then-button pattern, giving thirty steps in all to
        // match the thirty Seq5Button fields.
        Seq5Step17 = false;
        ButtonPressed(false, Seq5Button17);
        Seq5Step18 = false;
        ButtonPressed(false, Seq5Button18);
        Seq5Step19 = false;
        ButtonPressed(false, Seq5Button19);
        Seq5Step20 = false;
        ButtonPressed(false, Seq5Button20);
        Seq5Step21 = false;
        ButtonPressed(false, Seq5Button21);
        Seq5Step22 = false;
        ButtonPressed(false, Seq5Button22);
        Seq5Step23 = false;
        ButtonPressed(false, Seq5Button23);
        Seq5Step24 = false;
        ButtonPressed(false, Seq5Button24);
        Seq5Step25 = false;
        ButtonPressed(false, Seq5Button25);
        Seq5Step26 = false;
        ButtonPressed(false, Seq5Button26);
        Seq5Step27 = false;
        ButtonPressed(false, Seq5Button27);
        Seq5Step28 = false;
        ButtonPressed(false, Seq5Button28);
        Seq5Step29 = false;
        ButtonPressed(false, Seq5Button29);
        Seq5Step30 = false;
        ButtonPressed(false, Seq5Button30);
        } //RESET DE STEPS DEL SEQUENCER
    /// <summary>
    /// Fixes track 5 at 140 BPM and derives the step length from it. Dividing 60 by BPM gives
    /// seconds per beat, and dividing by 4 gives a quarter of that: 60 / 140 ≈ 0.4286 s, / 4 ≈
    /// 0.1071 s. BPM must be assigned first because the second line reads it. Since 60f is a float,
    /// the division is floating-point even if BPMSeq5 is an integer, and a zero BPM would give
    /// infinity rather than throw.
    /// </summary>
    void BPMDegerleriniAyarla5()
        {
        BPMSeq5 = 140;
        Seq5BeatTime = 60f / BPMSeq5 / 4;
        }
    /// <summary>
    /// Returns at once after starting the coroutine. The LED change happens later, over two beat
    /// times, so callers cannot rely on the sprite having changed when this returns.
    /// </summary>
    void SEQUENCERSeq5(Image CurrentImage) //SECUENCERSECUENCER 
        {
        
        // Seq5BeatTime is read now for the first wait only. A tempo change made after this call
        // affects just the second stage.
        StartCoroutine(GreenLedSeq5(CurrentImage,Seq5BeatTime));
        }
    /// <summary>
    /// Waits the given time, sets the Green sprite, then starts the Blue stage. The Blue stage is
    /// passed Seq5BeatTime as read at that moment, not the time parameter. At 140 BPM the image
    /// turns Green after about 0.107 s and Blue after about 0.214 s. Repeated calls on the same
    /// Image each run their own chain, so the last sprite set wins.
    /// </summary>
    IEnumerator GreenLedSeq5(Image CurrentImage1, float time) //SECUENCERSECUENCER
        {
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLedSeq5(CurrentImage1,Seq5BeatTime));
        }
    /// <summary>
    /// Ends the chain by waiting one more beat time and leaving the image on the Blue sprite.
    /// Nothing here stops or restarts the sequence.
    /// </summary>
    IEnumerator BlueLedSeq5(Image CurrentImage, float time)
        {
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
        
        }
#region SEQUENCER CONTROL FLOW BUTTONS Seq6
    /// <summary>
    /// Registers click handlers for every track 6 control. Button.onClick.AddListener appends
    /// rather than replaces, so calling this twice registers each handler twice and one click runs
    /// it twice. Every button field must already be assigned, or AddListener on a null field throws
    /// NullReferenceException.
    /// </summary>
    void Seq6ButtonListeners()
        {

        // Each step button is routed to the handler with the same number: button 1 to
        // ButtonSeq6Bool1, and so on up to 30.
        Seq6Button1.onClick.AddListener(() => { ButtonSeq6Bool1(); });
        Seq6Button2.onClick.AddListener(() => { ButtonSeq6Bool2(); });
        Seq6Button3.onClick.AddListener(() => { ButtonSeq6Bool3(); });
        Seq6Button4.onClick.AddListener(() => { ButtonSeq6Bool4(); });
        Seq6Button5.onClick.AddListener(() => { ButtonSeq6Bool5(); });
        Seq6Button6.onClick.AddListener(() => { ButtonSeq6Bool6(); });
        Seq6Button7.onClick.AddListener(() => { ButtonSeq6Bool7(); });
        Seq6Button8.onClick.AddListener(() => { ButtonSeq6Bool8(); });
        Seq6Button9.onClick.AddListener(() => { ButtonSeq6Bool9(); });
        Seq6Button10.onClick.AddListener(() => { ButtonSeq6Bool10(); });
        Seq6Button11.onClick.AddListener(() => { ButtonSeq6Bool11(); });
        Seq6Button12.onClick.AddListener(() => { ButtonSeq6Bool12(); });
        Seq6Button13.onClick.AddListener(() => { ButtonSeq6Bool13(); });
        Seq6Button14.onClick.AddListener(() => { ButtonSeq6Bool14(); });
        Seq6Button15.onClick.AddListener(() => { ButtonSeq6Bool15(); });
        Seq6Button16.onClick.AddListener(() => { ButtonSeq6Bool16(); });

        // Steps 17 to 30 continue the one-to-one mapping. A mismatched number here would toggle
        // the wrong step.
        Seq6Button17.onClick.AddListener(() => { ButtonSeq6Bool17(); });
        Seq6Button18.onClick.AddListener(() => { ButtonSeq6Bool18(); });
        Seq6Button19.onClick.AddListener(() => { ButtonSeq6Bool19(); });
        Seq6Button20.onClick.AddListener(() => { ButtonSeq6Bool20(); });
        Seq6Button21.onClick.AddListener(() => { ButtonSeq6Bool21(); });
        Seq6Button22.onClick.AddListener(() => { ButtonSeq6Bool22(); });
        Seq6Button23.onClick.AddListener(() => { ButtonSeq6Bool23(); });
        Seq6Button24.onClick.AddListener(() => { ButtonSeq6Bool24(); });
        Seq6Button25.onClick.AddListener(() => { ButtonSeq6Bool25(); });
        Seq6Button26.onClick.AddListener(() => { ButtonSeq6Bool26(); });
        Seq6Button27.onClick.AddListener(() => { ButtonSeq6Bool27(); });
        Seq6Button28.onClick.AddListener(() => { ButtonSeq6Bool28(); });
        Seq6Button29.onClick.AddListener(() => { ButtonSeq6Bool29(); });
        Seq6Button30.onClick.AddListener(() => { ButtonSeq6Bool30(); });

        // Tempo down and up buttons for track 6.
        Seq6MinesButton.onClick.AddListener(() => { BPMminesSeq6(); });
        Seq6PlusButton.onClick.AddListener(() => { BPMplusSeq6(); });

        // The clear button calls Seq6Clear and the back button calls Seq6Close.
        Seq6ClearButton.onClick.AddListener(() => { Seq6Clear(); });
        Seq6BackButton.onClick.AddListener(() => { Seq6Close(); });

        ResetSeq6.onClick.AddListener(() => { ResetSequencer6FX(); });
        Reverb1Seq6.onClick.AddListener(() => { Seq6ReverbZoneSET1(); });
        Reverb2Seq6.onClick.AddListener(() => { Seq6ReverbZoneSET2(); });
        ReverbSeq6Off.onClick.AddListener(() => { Seq6ReverbZoneOFF(); });

        // The low-pass On button is found later in installSequencer6 than its Off button, but both
        // are assigned before this method runs.
        LowPassSeq6On.onClick.AddListener(() => { Seq6LowPassON(); });
        LowPassSeq6Off.onClick.AddListener(() => { Seq6LowPassOFF(); });

        HighPassSeq6On.onClick.AddListener(() => { Seq6HighPassON(); });
        HighPassSeq6Off.onClick.AddListener(() => { Seq6HighPassOFF(); });

        // Echo, distortion and chorus each have a separate On and Off button, not a single toggle.
        EchoSeq6On.onClick.AddListener(() => { Seq6EchoON(); });
        EchoSeq6Off.onClick.AddListener(() => { Seq6EchoOFF(); });
        DistortionSeq6On.onClick.AddListener(() => { Seq6DistortionON(); });
        DistortionSeq6Off.onClick.AddListener(() => { Seq6DistortionOFF(); });
        ChorusSeq6On.onClick.AddListener(() => { Seq6ChorusON(); });
        ChorusSeq6Off.onClick.AddListener(() => { Seq6ChorusOFF(); });



        }
    /// <summary>
    /// Finds every track 6 object by its scene name and caches it in a field. GameObject.Find
    /// matches only active objects and returns null when nothing matches, so a renamed or inactive
    /// object makes the following GetComponent call throw NullReferenceException.
    /// </summary>
    void installSequencer6()
        {
        // AudioSource6 must be assigned first, because the six filter and reverb lookups below
        // search from it.
        AudioSource6 = GameObject.Find("AudioSource6").GetComponent<AudioSource>();
        // GetComponentInChildren checks the object itself and then its children, and returns the
        // first match or null. A missing filter leaves its field null without any error here.
        AudioSource6Echo = AudioSource6.GetComponentInChildren<AudioEchoFilter>();
        AudioSource6LowPass = AudioSource6.GetComponentInChildren<AudioLowPassFilter>();
        AudioSource6HighPass = AudioSource6.GetComponentInChildren<AudioHighPassFilter>();
        AudioSource6Distortion = AudioSource6.GetComponentInChildren<AudioDistortionFilter>();
        AudioSource6Chorus = AudioSource6.GetComponentInChildren<AudioChorusFilter>();
        AudioSource6ReverbZone = AudioSource6.GetComponentInChildren<AudioReverbZone>();
        // The thirty step buttons share the naming pattern Seq6Button plus the number. All must
        // exist before the LED lookups below, which read from these fields.
        Seq6Button1 = GameObject.Find("Seq6Button1").GetComponent<Button>();
        Seq6Button2 = GameObject.Find("Seq6Button2").GetComponent<Button>();
        Seq6Button3 = GameObject.Find("Seq6Button3").GetComponent<Button>();
        Seq6Button4 = GameObject.Find("Seq6Button4").GetComponent<Button>();
        Seq6Button5 = GameObject.Find("Seq6Button5").GetComponent<Button>();
        Seq6Button6 = GameObject.Find("Seq6Button6").GetComponent<Button>();
        Seq6Button7 = GameObject.Find("Seq6Button7").GetComponent<Button>();
        Seq6Button8 = GameObject.Find("Seq6Button8").GetComponent<Button>();
        Seq6Button9 = GameObject.Find("Seq6Button9").GetComponent<Button>();
        Seq6Button10 = GameObject.Find("Seq6Button10").GetComponent<Button>();
        Seq6Button11 = GameObject.Find("Seq6Button11").GetComponent<Button>();
        Seq6Button12 = GameObject.Find("Seq6Button12").GetComponent<Button>();
        Seq6Button13 = GameObject.Find("Seq6Button13").GetComponent<Button>();
        Seq6Button14 = GameObject.Find("Seq6Button14").GetComponent<Button>();
        Seq6Button15 = GameObject.Find("Seq6Button15").GetComponent<Button>();
        Seq6Button16 = GameObject.Find("Seq6Button16").GetComponent<Button>();

        Seq6Button17 = GameObject.Find("Seq6Button17").GetComponent<Button>();
        Seq6Button18 = GameObject.Find("Seq6Button18").GetComponent<Button>();
        Seq6Button19 = GameObject.Find("Seq6Button19").GetComponent<Button>();
        Seq6Button20 = GameObject.Find("Seq6Button20").GetComponent<Button>();
        Seq6Button21 = GameObject.Find("Seq6Button21").GetComponent<Button>();
        Seq6Button22 = GameObject.Find("Seq6Button22").GetComponent<Button>();
        Seq6Button23 = GameObject.Find("Seq6Button23").GetComponent<Button>();
        Seq6Button24 = GameObject.Find("Seq6Button24").GetComponent<Button>();
        Seq6Button25 = GameObject.Find("Seq6Button25").GetComponent<Button>();
        Seq6Button26 = GameObject.Find("Seq6Button26").GetComponent<Button>();
        Seq6Button27 = GameObject.Find("Seq6Button27").GetComponent<Button>();
        Seq6Button28 = GameObject.Find("Seq6Button28").GetComponent<Button>();
        Seq6Button29 = GameObject.Find("Seq6Button29").GetComponent<Button>();
        Seq6Button30 = GameObject.Find("Seq6Button30").GetComponent<Button>();

        // Tempo minus and plus buttons, then clear and back.
        Seq6MinesButton = GameObject.Find("Seq6MinesButton").GetComponent<Button>();
        Seq6PlusButton = GameObject.Find("Seq6PlusButton").GetComponent<Button>();

        Seq6ClearButton = GameObject.Find("Seq6ClearButton").GetComponent<Button>();
        Seq6BackButton = GameObject.Find("Seq6BackButton").GetComponent<Button>();

        // Only the Off buttons for low pass, high pass, echo, distortion and chorus are found in
        // this block. Their On buttons are found further down, next to each effect's sliders.
        ResetSeq6 = GameObject.Find("ResetSeq6").GetComponent<Button>();
        Reverb1Seq6 = GameObject.Find("Reverb1Seq6").GetComponent<Button>();
        Reverb2Seq6 = GameObject.Find("Reverb2Seq6").GetComponent<Button>();
        ReverbSeq6Off = GameObject.Find("ReverbSeq6Off").GetComponent<Button>();
        LowPassSeq6Off = GameObject.Find("LowPassSeq6Off").GetComponent<Button>();
        HighPassSeq6Off = GameObject.Find("HighPassSeq6Off").GetComponent<Button>();
        EchoSeq6Off = GameObject.Find("EchoSeq6Off").GetComponent<Button>();
        DistortionSeq6Off = GameObject.Find("DistortionSeq6Off").GetComponent<Button>();
        ChorusSeq6Off = GameObject.Find("ChorusSeq6Off").GetComponent<Button>();

        // GetComponentsInChildren lists the button's own Image first when it has one, so index 1
        // takes the next Image found below it as the LED. A button with fewer than two Images
        // throws IndexOutOfRangeException.
        Seq6Led1 = Seq6Button1.GetComponentsInChildren<Image>()[1];
        Seq6Led2 = Seq6Button2.GetComponentsInChildren<Image>()[1];
        Seq6Led3 = Seq6Button3.GetComponentsInChildren<Image>()[1];
        Seq6Led4 = Seq6Button4.GetComponentsInChildren<Image>()[1];
        Seq6Led5 = Seq6Button5.GetComponentsInChildren<Image>()[1];
        Seq6Led6 = Seq6Button6.GetComponentsInChildren<Image>()[1];
        Seq6Led7 = Seq6Button7.GetComponentsInChildren<Image>()[1];
        Seq6Led8 = Seq6Button8.GetComponentsInChildren<Image>()[1];
        Seq6Led9 = Seq6Button9.GetComponentsInChildren<Image>()[1];
        Seq6Led10 = Seq6Button10.GetComponentsInChildren<Image>()[1];
        Seq6Led11 = Seq6Button11.GetComponentsInChildren<Image>()[1];
        Seq6Led12 = Seq6Button12.GetComponentsInChildren<Image>()[1];
        Seq6Led13 = Seq6Button13.GetComponentsInChildren<Image>()[1];
        Seq6Led14 = Seq6Button14.GetComponentsInChildren<Image>()[1];
        Seq6Led15 = Seq6Button15.GetComponentsInChildren<Image>()[1];
        Seq6Led16 = Seq6Button16.GetComponentsInChildren<Image>()[1];


        // LEDs for steps 17 to 30 use the same second-Image rule.
        Seq6Led17 = Seq6Button17.GetComponentsInChildren<Image>()[1];
        Seq6Led18 = Seq6Button18.GetComponentsInChildren<Image>()[1];
        Seq6Led19 = Seq6Button19.GetComponentsInChildren<Image>()[1];
        Seq6Led20 = Seq6Button20.GetComponentsInChildren<Image>()[1];
        Seq6Led21 = Seq6Button21.GetComponentsInChildren<Image>()[1];
        Seq6Led22 = Seq6Button22.GetComponentsInChildren<Image>()[1];
        Seq6Led23 = Seq6Button23.GetComponentsInChildren<Image>()[1];
        Seq6Led24 = Seq6Button24.GetComponentsInChildren<Image>()[1];
        Seq6Led25 = Seq6Button25.GetComponentsInChildren<Image>()[1];
        Seq6Led26 = Seq6Button26.GetComponentsInChildren<Image>()[1];
        Seq6Led27 = Seq6Button27.GetComponentsInChildren<Image>()[1];
        Seq6Led28 = Seq6Button28.GetComponentsInChildren<Image>()[1];
        Seq6Led29 = Seq6Button29.GetComponentsInChildren<Image>()[1];
        Seq6Led30 = Seq6Button30.GetComponentsInChildren<Image>()[1];

        // Tempo text, then the volume, pitch and stereo-pan sliders, each paired with a Text that
        // has the same name plus Tv.
        BpmSeq6Tv = GameObject.Find("BpmSeq6Tv").GetComponent<Text>();
        Seq6AudioVolume = GameObject.Find("Seq6AudioVolume").GetComponent<Slider>();
        Seq6AudioVolumeTv = GameObject.Find("Seq6AudioVolumeTv").GetComponent<Text>();
        Seq6Pitch = GameObject.Find("Seq6Pitch").GetComponent<Slider>();
        Seq6PitchTv = GameObject.Find("Seq6PitchTv").GetComponent<Text>();
        Seq6StereoPan = GameObject.Find("Seq6StereoPan").GetComponent<Slider>();
        Seq6StereoPanTv = GameObject.Find("Seq6StereoPanTv").GetComponent<Text>();

        // Low-pass cutoff and resonance sliders with their texts, the On-state text, and the
        // LowPassSeq6On button that the listeners need.
        Seq6LPCutOff = GameObject.Find("Seq6LPCutOff").GetComponent<Slider>();
        Seq6LPCutOffTv = GameObject.Find("Seq6LPCutOffTv").GetComponent<Text>();
        Seq6LPResonance = GameObject.Find("Seq6LPResonance").GetComponent<Slider>();
        Seq6LPResonanceTv = GameObject.Find("Seq6LPResonanceTv").GetComponent<Text>();
        Seq6LPButtonOnTv = GameObject.Find("Seq6LPButtonOnTv").GetComponent<Text>();
        LowPassSeq6On = GameObject.Find("LowPassSeq6On").GetComponent<Button>();

        // High-pass controls follow the same slider, text and On-button layout as low pass.
        Seq6HPCutOff = GameObject.Find("Seq6HPCutOff").GetComponent<Slider>();
        Seq6HPCutOffTv = GameObject.Find("Seq6HPCutOffTv").GetComponent<Text>();
        Seq6HPResonance = GameObject.Find("Seq6HPResonance").GetComponent<Slider>();
        Seq6HPResonanceTv = GameObject.Find("Seq6HPResonanceTv").GetComponent<Text>();
        Seq6HPButtonOnTv = GameObject.Find("Seq6HPButtonOnTv").GetComponent<Text>();
        HighPassSeq6On = GameObject.Find("HighPassSeq6On").GetComponent<Button>();

        // Echo delay, decay ratio, wet and dry mix sliders and texts, then the echo On text and
        // button.
        Seq6EchoDelay = GameObject.Find("Seq6EchoDelay").GetComponent<Slider>();
        Seq6EchoDelayTv = GameObject.Find("Seq6EchoDelayTv").GetComponent<Text>();
        Seq6DecayRatio = GameObject.Find("Seq6DecayRatio").GetComponent<Slider>();
        Seq6DecayRatioTv = GameObject.Find("Seq6DecayRatioTv").GetComponent<Text>();
        Seq6WetMix = GameObject.Find("Seq6WetMix").GetComponent<Slider>();
        Seq6WetMixTv = GameObject.Find("Seq6WetMixTv").GetComponent<Text>();
        Seq6DryMix = GameObject.Find("Seq6DryMix").GetComponent<Slider>();
        Seq6DryMixTv = GameObject.Find("Seq6DryMixTv").GetComponent<Text>();
        Seq6EchoButtonOnTv = GameObject.Find("Seq6EchoButtonOnTv").GetComponent<Text>();
        EchoSeq6On = GameObject.Find("EchoSeq6On").GetComponent<Button>();

        // Distortion level and On controls, then the chorus dry mix, three wet mixes, delay, rate
        // and depth sliders with their texts.
        Seq6DistLevel = GameObject.Find("Seq6DistLevel").GetComponent<Slider>();
        Seq6DistLevelTv = GameObject.Find("Seq6DistLevelTv").GetComponent<Text>();
        Seq6DistButtonOnTv = GameObject.Find("Seq6DistButtonOnTv").GetComponent<Text>();
        DistortionSeq6On = GameObject.Find("DistortionSeq6On").GetComponent<Button>();
        Seq6ChorusDryMix = GameObject.Find("Seq6ChorusDryMix").GetComponent<Slider>();
        Seq6ChorusDryMixTv = GameObject.Find("Seq6ChorusDryMixTv").GetComponent<Text>();
        Seq6ChorusWetMix1 = GameObject.Find("Seq6ChorusWetMix1").GetComponent<Slider>();
        Seq6ChorusWetMix1Tv = GameObject.Find("Seq6ChorusWetMix1Tv").GetComponent<Text>();
        Seq6ChorusWetMix2 = GameObject.Find("Seq6ChorusWetMix2").GetComponent<Slider>();
        Seq6ChorusWetMix2Tv = GameObject.Find("Seq6ChorusWetMix2Tv").GetComponent<Text>();
        Seq6ChorusWetMix3 = GameObject.Find("Seq6ChorusWetMix3").GetComponent<Slider>();
        Seq6ChorusWetMix3Tv = GameObject.Find("Seq6ChorusWetMix3Tv").GetComponent<Text>();
        Seq6ChorusDelay = GameObject.Find("Seq6ChorusDelay").GetComponent<Slider>();
        Seq6ChorusDelayTv = GameObject.Find("Seq6ChorusDelayTv").GetComponent<Text>();
        Seq6ChorusRate = GameObject.Find("Seq6ChorusRate").GetComponent<Slider>();
        Seq6ChorusRateTv = GameObject.Find("Seq6ChorusRateTv").GetComponent<Text>();
        Seq6ChorusDepth = GameObject.Find("Seq6ChorusDepth").GetComponent<Slider>();
        Seq6ChorusDepthTv = GameObject.Find("Seq6ChorusDepthTv").GetComponent<Text>();
        ChorusSeq6On = GameObject.Find("ChorusSeq6On").GetComponent<Button>();
        Seq6ChorusButtonOnTv = GameObject.Find("Seq6ChorusButtonOnTv").GetComponent<Text>();

        ReverbSeq6Set1 = GameObject.Find("Reverb1Seq6").GetComponent<Button>();
        ReverbSeq6Set2 = GameObject.Find("Reverb2Seq6").GetComponent<Button>();

        // The Animator is taken from the Sequencer6Panel object, not from the buttons.
        Sequencer6Animator = GameObject.Find("Sequencer6Panel").GetComponent<Animator>();

        // Listeners are attached only after every button field above has been assigned. Moving
        // this call earlier would hit null fields.
        Seq6ButtonListeners();
        }
#endregion

    } //FINISH
