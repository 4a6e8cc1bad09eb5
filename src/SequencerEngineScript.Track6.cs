/*
 * Runs one 30-step sequencer track. Thirty toggle handlers flip the Seq6Step flags that mark which
 * steps sound. A chain of thirty coroutines walks those steps in order: each waits Seq6BeatTime,
 * plays AudioSource6 and flashes Pad6 when its step is set, then starts the next coroutine and
 * hands the next step's LED to SEQUENCERSeq6. The toggles also keep Seq6icon, a count of set
 * steps, in line with the flags, so the track icon shows only while at least one step is set. The
 * tempo buttons rewrite Seq6BeatTime, which the running chain reads at its next wait, while the
 * remaining methods switch this track's filter, echo, distortion, chorus and reverb components and
 * restore their defaults.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Flips step 1 and moves the set-step count with it: clearing a set step calls the eraser and
    /// setting a clear one calls the drawer, so each press changes the count by exactly one.
    /// ButtonPressed runs after the flip so it receives the new state; for example, pressing a
    /// cleared step sends true with Seq6Button1.
    /// </summary>
    public void ButtonSeq6Bool1()
    {
        if (Seq6Step1)
        {
            Seq6Step1 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step1 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step1, Seq6Button1);
    }

    /// <summary>
    /// Same pattern as step 1. Each handler pairs its flag with the same-numbered button, so a
    /// copied handler must have all three of its step numbers changed together.
    /// </summary>
    public void ButtonSeq6Bool2()
    {
        if (Seq6Step2)
        {
            Seq6Step2 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step2 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step2, Seq6Button2);
    }

    public void ButtonSeq6Bool3()
    {
        if (Seq6Step3)
        {
            Seq6Step3 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step3 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step3, Seq6Button3);
    }

    public void ButtonSeq6Bool4()
    {
        if (Seq6Step4)
        {
            Seq6Step4 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step4 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step4, Seq6Button4);
    }

    public void ButtonSeq6Bool5()
    {
        if (Seq6Step5)
        {
            Seq6Step5 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step5 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step5, Seq6Button5);
    }

    /// <summary>
    /// Sequencer6Beat6 reads this flag only after its wait ends, so a toggle made while that beat
    /// is waiting still decides the coming hit.
    /// </summary>
    public void ButtonSeq6Bool6()
    {
        if (Seq6Step6)
        {
            Seq6Step6 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step6 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step6, Seq6Button6);
    }

    public void ButtonSeq6Bool7()
    {
        if (Seq6Step7)
        {
            Seq6Step7 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step7 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step7, Seq6Button7);
    }

    public void ButtonSeq6Bool8()
    {
        if (Seq6Step8)
        {
            Seq6Step8 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step8 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step8, Seq6Button8);
    }

    public void ButtonSeq6Bool9()
    {
        if (Seq6Step9)
        {
            Seq6Step9 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step9 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step9, Seq6Button9);
    }

    public void ButtonSeq6Bool10()
    {
        if (Seq6Step10)
        {
            Seq6Step10 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step10 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step10, Seq6Button10);
    }

    public void ButtonSeq6Bool11()
    {
        if (Seq6Step11)
        {
            Seq6Step11 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step11 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step11, Seq6Button11);
    }

    public void ButtonSeq6Bool12()
    {
        if (Seq6Step12)
        {
            Seq6Step12 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step12 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step12, Seq6Button12);
    }

    public void ButtonSeq6Bool13()
    {
        if (Seq6Step13)
        {
            Seq6Step13 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step13 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step13, Seq6Button13);
    }

    public void ButtonSeq6Bool14()
    {
        if (Seq6Step14)
        {
            Seq6Step14 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step14 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step14, Seq6Button14);
    }

    public void ButtonSeq6Bool15()
    {
        if (Seq6Step15)
        {
            Seq6Step15 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step15 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step15, Seq6Button15);
    }

    /// <summary>
    /// The count is updated here and not in the beat chain, so the icon follows the flags even
    /// while no sequencer chain is running.
    /// </summary>
    public void ButtonSeq6Bool16()
    {
        if (Seq6Step16)
        {
            Seq6Step16 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step16 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step16, Seq6Button16);
    }

    public void ButtonSeq6Bool17()
    {
        if (Seq6Step17)
        {
            Seq6Step17 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step17 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step17, Seq6Button17);
    }

    public void ButtonSeq6Bool18()
    {
        if (Seq6Step18)
        {
            Seq6Step18 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step18 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step18, Seq6Button18);
    }

    public void ButtonSeq6Bool19()
    {
        if (Seq6Step19)
        {
            Seq6Step19 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step19 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step19, Seq6Button19);
    }

    public void ButtonSeq6Bool20()
    {
        if (Seq6Step20)
        {
            Seq6Step20 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step20 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step20, Seq6Button20);
    }

    public void ButtonSeq6Bool21()
    {
        if (Seq6Step21)
        {
            Seq6Step21 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step21 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step21, Seq6Button21);
    }

    public void ButtonSeq6Bool22()
    {
        if (Seq6Step22)
        {
            Seq6Step22 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step22 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step22, Seq6Button22);
    }

    public void ButtonSeq6Bool23()
    {
        if (Seq6Step23)
        {
            Seq6Step23 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step23 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step23, Seq6Button23);
    }

    public void ButtonSeq6Bool24()
    {
        if (Seq6Step24)
        {
            Seq6Step24 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step24 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step24, Seq6Button24);
    }

    public void ButtonSeq6Bool25()
    {
        if (Seq6Step25)
        {
            Seq6Step25 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step25 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step25, Seq6Button25);
    }

    public void ButtonSeq6Bool26()
    {
        if (Seq6Step26)
        {
            Seq6Step26 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step26 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step26, Seq6Button26);
    }

    public void ButtonSeq6Bool27()
    {
        if (Seq6Step27)
        {
            Seq6Step27 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step27 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step27, Seq6Button27);
    }

    public void ButtonSeq6Bool28()
    {
        if (Seq6Step28)
        {
            Seq6Step28 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step28 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step28, Seq6Button28);
    }

    public void ButtonSeq6Bool29()
    {
        if (Seq6Step29)
        {
            Seq6Step29 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step29 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step29, Seq6Button29);
    }

    /// <summary>
    /// Step 30 is the last step read before Sequencer6Beat30 wraps the chain back to step 1.
    /// </summary>
    public void ButtonSeq6Bool30()
    {
        if (Seq6Step30)
        {
            Seq6Step30 = false;
            Seq6iconEraser();
        }
        else
        {
            Seq6Step30 = true;
            Seq6iconDrawer();
        }

        ButtonPressed(Seq6Step30, Seq6Button30);
    }

    /// <summary>
    /// Adds one set step to the count and shows the icon once the count is above zero. For example,
    /// setting steps 3 and 7 gives a count of 2, and the icon is visible.
    /// </summary>
    void Seq6iconDrawer()
    {
        Seq6icon = Seq6icon + 1;
        if (Seq6icon > 0)
        {
            Seq6iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Removes one set step from the count and hides the icon at zero or below. Continuing the
    /// example, clearing step 3 leaves 1 with the icon still shown, and clearing step 7 reaches 0
    /// and hides it. The reset to zero stops a surplus eraser call from leaving a negative count
    /// that later drawer calls would have to climb back out of before the icon appears.
    /// </summary>
    void Seq6iconEraser()
    {
        Seq6icon = Seq6icon - 1;
        if (Seq6icon <= 0)
        {
            Seq6iconimage.enabled = false;
            Seq6icon = 0;
        }
    }

    /// <summary>
    /// Begins playback of this track. Each call starts its own beat chain, and nothing in this
    /// method stops a chain that is already running.
    /// </summary>
    public void StartSequencer6()
    {
        // The coroutine is started by name, so Unity looks it up at runtime. Renaming a
        // Sequencer6Beat method without updating these strings breaks the chain with no compile
        // error.
        StartCoroutine("Sequencer6Beat1");
        Seq6Led1.sprite = Green;
        // Step 1's LED is set here because each beat only passes on the LED of the step after it.
        StartCoroutine(BlueLed(Seq6Led1, Seq6BeatTime));
    }

    /// <summary>
    /// Waits one step length before checking, so step 1 sounds Seq6BeatTime after StartSequencer6
    /// rather than at once. The wait captures Seq6BeatTime when it begins, so a tempo change made
    /// mid-wait applies from the next step.
    /// </summary>
    IEnumerator Sequencer6Beat1()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step1)
        {
            Button6Effect();
        }

        // Starting the next beat as a new coroutine, instead of looping here, is what moves
        // playback forward. The current beat ends right after this call.
        StartCoroutine("Sequencer6Beat2");
        SEQUENCERSeq6(Seq6Led2);
    }

    IEnumerator Sequencer6Beat2()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step2)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat3");
        SEQUENCERSeq6(Seq6Led3);
    }

    IEnumerator Sequencer6Beat3()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step3)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat4");
        SEQUENCERSeq6(Seq6Led4);
    }

    IEnumerator Sequencer6Beat4()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step4)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat5");
        SEQUENCERSeq6(Seq6Led5);
    }

    IEnumerator Sequencer6Beat5()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step5)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat6");
        SEQUENCERSeq6(Seq6Led6);
    }

    IEnumerator Sequencer6Beat6()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step6)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat7");
        SEQUENCERSeq6(Seq6Led7);
    }

    IEnumerator Sequencer6Beat7()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step7)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat8");
        SEQUENCERSeq6(Seq6Led8);
    }

    IEnumerator Sequencer6Beat8()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step8)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat9");
        SEQUENCERSeq6(Seq6Led9);
    }

    IEnumerator Sequencer6Beat9()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step9)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat10");
        SEQUENCERSeq6(Seq6Led10);
    }

    IEnumerator Sequencer6Beat10()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step10)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat11");
        SEQUENCERSeq6(Seq6Led11);
    }

    IEnumerator Sequencer6Beat11()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step11)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat12");
        SEQUENCERSeq6(Seq6Led12);
    }

    IEnumerator Sequencer6Beat12()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step12)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat13");
        SEQUENCERSeq6(Seq6Led13);
    }

    IEnumerator Sequencer6Beat13()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step13)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat14");
        SEQUENCERSeq6(Seq6Led14);
    }

    IEnumerator Sequencer6Beat14()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step14)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat15");
        SEQUENCERSeq6(Seq6Led15);
    }

    IEnumerator Sequencer6Beat15()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step15)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat16");
        SEQUENCERSeq6(Seq6Led16);
    }

    /// <summary>
    /// As in every beat, the flag is checked only after the wait, so toggling step 16 during this
    /// wait affects this hit.
    /// </summary>
    IEnumerator Sequencer6Beat16()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step16)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat17");
        SEQUENCERSeq6(Seq6Led17);
    }

    IEnumerator Sequencer6Beat17()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step17)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat18");
        SEQUENCERSeq6(Seq6Led18);
    }

    IEnumerator Sequencer6Beat18()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step18)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat19");
        SEQUENCERSeq6(Seq6Led19);
    }

    IEnumerator Sequencer6Beat19()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step19)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat20");
        SEQUENCERSeq6(Seq6Led20);
    }

    IEnumerator Sequencer6Beat20()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step20)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat21");
        SEQUENCERSeq6(Seq6Led21);
    }

    IEnumerator Sequencer6Beat21()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step21)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat22");
        SEQUENCERSeq6(Seq6Led22);
    }

    IEnumerator Sequencer6Beat22()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step22)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat23");
        SEQUENCERSeq6(Seq6Led23);
    }

    IEnumerator Sequencer6Beat23()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step23)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat24");
        SEQUENCERSeq6(Seq6Led24);
    }

    IEnumerator Sequencer6Beat24()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step24)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat25");
        SEQUENCERSeq6(Seq6Led25);
    }

    IEnumerator Sequencer6Beat25()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step25)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat26");
        SEQUENCERSeq6(Seq6Led26);
    }

    IEnumerator Sequencer6Beat26()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step26)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat27");
        SEQUENCERSeq6(Seq6Led27);
    }

    IEnumerator Sequencer6Beat27()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step27)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat28");
        SEQUENCERSeq6(Seq6Led28);
    }

    IEnumerator Sequencer6Beat28()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step28)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat29");
        SEQUENCERSeq6(Seq6Led29);
    }

    IEnumerator Sequencer6Beat29()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step29)
        {
            Button6Effect();
        }

        StartCoroutine("Sequencer6Beat30");
        SEQUENCERSeq6(Seq6Led30);
    }

    /// <summary>
    /// Closes the loop. It passes step 1's LED to SEQUENCERSeq6 and restarts Beat1, so the pattern
    /// repeats every 30 steps. One cycle lasts 30 × Seq6BeatTime; for example, 30 × 0.125 = 3.75
    /// seconds.
    /// </summary>
    IEnumerator Sequencer6Beat30()
    {
        yield return new WaitForSeconds(Seq6BeatTime);

        if (Seq6Step30)
        {
            Button6Effect();
        }

        SEQUENCERSeq6(Seq6Led1);
        StartCoroutine("Sequencer6Beat1");
    }

    /// <summary>
    /// Sounds the track and shows Pad6 in the pressed sprite from its own sprite state, then hands
    /// Pad6 to the ButtonDefaultSprite coroutine. AudioSource.Play restarts a clip that is still
    /// playing, so hits closer together than the clip length cut it off.
    /// </summary>
    void Button6Effect()
    {
        AudioSource6.Play();
        Pad6.image.sprite = Pad6.spriteState.pressedSprite;
        StartCoroutine(ButtonDefaultSprite(Pad6));
    }

    /// <summary>
    /// Restores every effect parameter by writing, for each one, the slider, the matching audio
    /// property and the label text. Each effect's OFF method runs after its values are written, so
    /// the values are already in place for when that effect is switched back on.
    /// </summary>
    public void ResetSequencer6FX()
    {
        // VOLUME
        Seq6AudioVolume.value = 100;
        // The volume slider works on a 0–100 scale while AudioSource.volume takes 0–1, hence the
        // division: 100 / 100 = 1, full volume.
        AudioSource6.volume = (Seq6AudioVolume.value / 100);
        Seq6AudioVolumeTv.text = "100";

        // PITCH
        Seq6Pitch.value = 1.0f;
        // A pitch of 1 plays the clip at its normal rate.
        AudioSource6.pitch = (Seq6Pitch.value);
        Seq6PitchTv.text = "1.0";

        // STEREO PAN

        Seq6StereoPan.value = 0.0f;
        // panStereo runs from -1 (left) to 1 (right), so 0 centres the sound.
        AudioSource6.panStereo = (Seq6StereoPan.value);
        Seq6StereoPanTv.text = "0.0";

        // LOW PASS

        Seq6LPCutOff.value = 500f;
        AudioSource6LowPass.cutoffFrequency = 5000f;
        Seq6LPCutOffTv.text = "500";

        Seq6LPResonance.value = 1f;
        // A resonance Q of 1 is the value the label shows as "1.0".
        AudioSource6LowPass.lowpassResonanceQ = 1f;
        Seq6LPResonanceTv.text = "1.0";

        // Switching the filter off last leaves these values ready for Seq6LowPassON.
        Seq6LowPassOFF();

        // HIGH PASS

        Seq6HPCutOff.value = 500f;
        AudioSource6HighPass.cutoffFrequency = 5000f;
        Seq6HPCutOffTv.text = "500";

        Seq6HPResonance.value = 1f;
        AudioSource6HighPass.highpassResonanceQ = 1f;
        Seq6HPResonanceTv.text = "1.0";

        Seq6HighPassOFF();

        // ECHO

        Seq6EchoDelay.value = 500f;
        // The echo filter's delay is in milliseconds, so this is half a second.
        AudioSource6Echo.delay = 500f;
        Seq6EchoDelayTv.text = "500";

        Seq6DecayRatio.value = 0f;
        // With a decay ratio of 0 the echo does not repeat. Together with a wet mix of 0 and a dry
        // mix of 1 below, only the unprocessed signal passes even while the echo is enabled.
        AudioSource6Echo.decayRatio = 0f;
        Seq6DecayRatioTv.text = "0.0";

        Seq6WetMix.value = 0f;
        AudioSource6Echo.wetMix = 0f;
        Seq6WetMixTv.text = "0.0";

        Seq6DryMix.value = 1f;
        AudioSource6Echo.dryMix = 1f;
        Seq6DryMixTv.text = "1.0";

        Seq6EchoOFF();

        // DISTORTION

        Seq6DistLevel.value = 0.5f;
        // The distortion level runs from 0 to 1, so this is the midpoint.
        AudioSource6Distortion.distortionLevel = 0.5f;
        Seq6DistLevelTv.text = "0.5";

        Seq6DistortionOFF();

        // CHORUS

        Seq6ChorusDryMix.value = 0.5f;
        // Each chorus mix is copied from its slider after the slider is set, so the property and
        // the label both take the same 0.5.
        AudioSource6Chorus.dryMix = (Seq6ChorusDryMix.value);
        Seq6ChorusDryMixTv.text = "0.5";

        Seq6ChorusWetMix1.value = 0.5f;
        AudioSource6Chorus.wetMix1 = (Seq6ChorusWetMix1.value);
        Seq6ChorusWetMix1Tv.text = "0.5";

        Seq6ChorusWetMix2.value = 0.5f;
        AudioSource6Chorus.wetMix2 = (Seq6ChorusWetMix2.value);
        Seq6ChorusWetMix2Tv.text = "0.5";

        Seq6ChorusWetMix3.value = 0.5f;
        AudioSource6Chorus.wetMix3 = (Seq6ChorusWetMix3.value);
        Seq6ChorusWetMix3Tv.text = "0.5";

        Seq6ChorusDelay.value = 40f;
        AudioSource6Chorus.delay = (Seq6ChorusDelay.value);
        Seq6ChorusDelayTv.text = "40";

        Seq6ChorusRate.value = 0.8f;
        AudioSource6Chorus.rate = (Seq6ChorusRate.value);
        Seq6ChorusRateTv.text = "0.8";

        // The chorus depth is copied from the slider just as the other chorus values are, and the
        // label shows the same 0.03.
        Seq6ChorusDepth.value = 0.03f;
        AudioSource6Chorus.depth = (Seq6ChorusDepth.value);
        Seq6ChorusDepthTv.text = "0.03";

        Seq6ChorusOFF();

        // REVERB

        Seq6ReverbZoneOFF();
    }

    #region FX BPM Changer

    /// <summary>
    /// Lowers the tempo by 10, but only from 20 or more, so the tempo never drops below 10 from any
    /// start value of 10 or above. For example, 20 becomes 10, and a further press at 10 does
    /// nothing. This floor keeps the division below away from zero.
    /// </summary>
    public void BPMminesSeq6()
    {
        if (BPMSeq6 >= 20)
        {
            BPMSeq6 = BPMSeq6 - 10;
            BpmSeq6Tv.text = BPMSeq6.ToString();
            // Divides one beat's length (60 over the tempo) by four, so each step lasts a quarter
            // beat. At 120 that is 60 / 120 / 4 = 0.125 seconds. The running chain picks up the
            // new value at its next wait.
            Seq6BeatTime = 60 / BPMSeq6 / 4;
        }
    }
    
    /// <summary>
    /// Raises the tempo by 10 while it is below 240. From 230 a press reaches 240, and further
    /// presses then do nothing.
    /// </summary>
    public void BPMplusSeq6()
    {
        if (BPMSeq6 < 240)
        {
            BPMSeq6 = BPMSeq6 + 10;
            BpmSeq6Tv.text = BPMSeq6.ToString();
            // The same quarter-beat formula as when lowering; at 240 it gives 60 / 240 / 4 =
            // 0.0625 seconds per step.
            Seq6BeatTime = 60 / BPMSeq6 / 4;
        }
    }

    #endregion FX BPM Changer
    #region FX Functions

    // LOW PASS

    public void Seq6LowPassON()
    {
        // Enabling the component is what puts the low-pass into the signal path; the cutoff and
        // resonance written elsewhere apply only while it is enabled.
        AudioSource6LowPass.enabled = true;
        // Color takes channels from 0 to 1, so 223 is written as a fraction of 255 for the lit
        // label colour.
        Seq6LPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, LowPassSeq6On);
    }

    public void Seq6LowPassOFF()
    {
        AudioSource6LowPass.enabled = false;
        // The (float) casts make each channel a floating-point division, about 0.196 for a dark
        // grey. As integers, 50 / 255 would be 0 and turn the label black.
        Seq6LPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, LowPassSeq6On);
    }

    // HIGH PASS

    public void Seq6HighPassON()
    {
        // Mirrors the low-pass pair, with its own component, label and button.
        AudioSource6HighPass.enabled = true;
        Seq6HPButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, HighPassSeq6On);
    }

    public void Seq6HighPassOFF()
    {
        AudioSource6HighPass.enabled = false;
        Seq6HPButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, HighPassSeq6On);
    }

    // ECHO

    public void Seq6EchoON()
    {
        // After ResetSequencer6FX, enabling the echo still yields a dry-only sound until the wet
        // mix is raised, because the reset leaves wetMix at 0 and dryMix at 1.
        AudioSource6Echo.enabled = true;
        Seq6EchoButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, EchoSeq6On);
    }

    public void Seq6EchoOFF()
    {
        AudioSource6Echo.enabled = false;
        Seq6EchoButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, EchoSeq6On);
    }

    // DISTORTION
    public void Seq6DistortionON()
    {
        // After a reset, enabling distortion applies the 0.5 level set there.
        AudioSource6Distortion.enabled = true;
        Seq6DistButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, DistortionSeq6On);
    }

    public void Seq6DistortionOFF()
    {
        AudioSource6Distortion.enabled = false;
        Seq6DistButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, DistortionSeq6On);
    }

    // CHORUS

    public void Seq6ChorusON()
    {
        // After a reset, enabling the chorus applies the 0.5 mixes, 40 delay, 0.8 rate and 0.03
        // depth set there.
        AudioSource6Chorus.enabled = true;
        Seq6ChorusButtonOnTv.color = new Color(0f, 1f, (223f / 255f));
        ButtonPressed(true, ChorusSeq6On);
    }

    public void Seq6ChorusOFF()
    {
        AudioSource6Chorus.enabled = false;
        Seq6ChorusButtonOnTv.color = new Color(((float)50 / 255), ((float)50 / 255), ((float)50 / 255));
        ButtonPressed(false, ChorusSeq6On);
    }

    // REVERB 1
    public void Seq6ReverbZoneSET1()
    {
        // Both reverb settings use one component and differ only in preset. Marking this button
        // pressed and the other released keeps at most one setting shown as active at a time.
        AudioSource6ReverbZone.enabled = true;
        AudioSource6ReverbZone.reverbPreset = AudioReverbPreset.Dizzy;
        ButtonPressed(true, ReverbSeq6Set1);
        ButtonPressed(false, ReverbSeq6Set2);
    }

    // REVERB 2

    public void Seq6ReverbZoneSET2()
    {
        // Selecting this setting replaces the first one's preset on the same component rather than
        // adding a second reverb.
        AudioSource6ReverbZone.enabled = true;
        AudioSource6ReverbZone.reverbPreset = AudioReverbPreset.Drugged;
        ButtonPressed(true, ReverbSeq6Set2);
        ButtonPressed(false, ReverbSeq6Set1);
    }

    /// <summary>
    /// Clears both setting buttons before disabling the component, so neither setting stays shown
    /// as active once reverb is off.
    /// </summary>
    public void Seq6ReverbZoneOFF()
    {
        ButtonPressed(false, ReverbSeq6Set1);
        ButtonPressed(false, ReverbSeq6Set2);
        AudioSource6ReverbZone.enabled = false;
    }

    #endregion FX Functions
}
