/*
 * Handles the twelve pads and the first track's step sequencer. A pad tap goes through APlayN,
 * which either opens the track's step editor when MixerButtonBoolValue is set or calls
 * PlayFunctionN, which plays the track's AudioSource once when SEQUENCERn is false or toggles
 * pause and resume of its step loop when it is true. Step buttons flip the Seq1StepN flags and
 * keep a count that drives an indicator icon, and CheckSequencerN folds a track's thirty flags
 * into SEQUENCERn. Track 1 plays as a chain of coroutines started by name, each waiting one beat,
 * sounding its step and starting the next, so StopCurrentCoroutine can cancel it by those names.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using System.Collections;

public partial class SequencerEngineScript : MonoBehaviour
{ 
    /// <summary>
    /// Picks the sample loader from the saved "SoundPack" preference. The preference is read again
    /// for each comparison, so a value set elsewhere is read fresh on every call.
    /// </summary>
    private void LOADSAMPLES()
    {
        // A missing key makes PlayerPrefs.GetInt return 0, so a first run lands here on pack 1, as
        // do any zero or negative values.
        if (PlayerPrefs.GetInt ("SoundPack") <= 1) 
        {
            StartLoad1 ();
        } 
        else if (PlayerPrefs.GetInt ("SoundPack") == 2) 
        {
            StartLoad2 ();
        } 
        else if (PlayerPrefs.GetInt ("SoundPack") == 3) 
        {
            StartLoad3 ();
        } 
        else if (PlayerPrefs.GetInt ("SoundPack") == 4) 
        {
            SetSamplePack4 ();
        } 
        else if (PlayerPrefs.GetInt ("SoundPack") == 5) 
        {
            StartLoad5 ();
        } 
        else 
        {
            // Only values above 5 reach this branch, for example 6 or 99, and they fall back to
            // pack 1 just as values of 1 or less do.
            StartLoad1 ();
        }
    }


    /// <summary>
    /// Runs once per frame: the elapsed-time update comes first, then the back-button check, so
    /// BackPress sees the time already updated for this frame.
    /// </summary>
    void Update()
    {
        CalculateElapsedTime ();
        BackPress ();
    }

    /// <summary>
    /// Entry point for pad 1. MixerButtonBoolValue switches every pad between two modes: play the
    /// track, or open its step editor. APlay2 to APlay12 repeat this shape with their own index.
    /// </summary>
    public void APlay1()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction1();
        } 
        else 
        {
            // The info panel is hidden before the editor opens, so it is not left showing over the
            // step grid.
            infoText.SetActive (false);
            Seq1Open ();
        }
    }

    /// <summary>
    /// SEQUENCER1 must already reflect the step flags (CheckSequencer1 sets it) for this branch to
    /// choose between a one-shot play and the step loop.
    /// </summary>
    void PlayFunction1()
    {
        if (!SEQUENCER1) 
        {
            // No steps are programmed, so the pad acts as a plain trigger; AudioSource.Play
            // restarts the clip from its start if it is already sounding.
            AudioSource1.Play ();
        } 
        else 
        {
            // Pause1 is a toggle: a tap while it is false stops the loop, the next tap restarts
            // it.
            if (!Pause1) 
            {
                Pause1 = true;
                // Pauseicons is indexed by track number from 1 to 12, so the array needs at least
                // 13 entries; index 0 is not used here.
                Pauseicons [1].enabled = true;
                AudioSource1.Pause ();
                // The audio is paused first and then every pending beat coroutine of track 1 is
                // stopped, so no later beat can call Button1Effect and sound the track again.
                StopCurrentCoroutine (1);
            } 
            else 
            {
                Pause1 = false;
                Pauseicons [1].enabled = false;
                // Resuming calls StartSequencer1, which begins again at beat 1 with LED 1 lit
                // rather than at the step where the pause happened.
                StartSequencer1();
            }
        }
    }

    /// <summary>
    /// Same toggle as PlayFunction1 for track 2: it uses Pause2, Pauseicons[2], AudioSource2,
    /// coroutine group 2 and StartSequencer2. PlayFunction3 to PlayFunction12 follow the same
    /// pattern, each with its own number.
    /// </summary>
    void PlayFunction2()
    {
        if (!SEQUENCER2) 
        {
            AudioSource2.Play ();
        } 
        else 
        {
            if (!Pause2) 
            {
                Pause2 = true;
                Pauseicons [2].enabled = true;
                AudioSource2.Pause ();
                StopCurrentCoroutine (2);
            } 
            else 
            {
                Pause2 = false;
                Pauseicons [2].enabled = false;
                StartSequencer2();
            }
        }
    }

    void PlayFunction3()
    {
        if (!SEQUENCER3) 
        {
            AudioSource3.Play ();
        } 
        else 
        {
            if (!Pause3) 
            {
                Pause3 = true;
                Pauseicons [3].enabled = true;
                AudioSource3.Pause ();
                StopCurrentCoroutine (3);
            } 
            else 
            {
                Pause3 = false;
                Pauseicons [3].enabled = false;
                StartSequencer3();
            }
        }
    }

    void PlayFunction4()
    {
        if (!SEQUENCER4) 
        {
            AudioSource4.Play ();
        } 
        else 
        {
            if (!Pause4) 
            {
                Pause4 = true;
                Pauseicons [4].enabled = true;
                AudioSource4.Pause ();
                StopCurrentCoroutine (4);
            } 
            else 
            {
                Pause4 = false;
                Pauseicons [4].enabled = false;
                StartSequencer4();
            }
        }
    }

    void PlayFunction5()
    {
        if (!SEQUENCER5) 
        {
            AudioSource5.Play ();
        } 
        else 
        {
            if (!Pause5) 
            {
                Pause5 = true;
                Pauseicons [5].enabled = true;
                AudioSource5.Pause ();
                StopCurrentCoroutine (5);
            } 
            else 
            {
                Pause5 = false;
                Pauseicons [5].enabled = false;
                StartSequencer5();
            }
        }
    }

    void PlayFunction6()
    {
        if (!SEQUENCER6) 
        {
            AudioSource6.Play ();
        } 
        else 
        {
            if (!Pause6) 
            {
                Pause6 = true;
                Pauseicons [6].enabled = true;
                AudioSource6.Pause ();
                StopCurrentCoroutine (6);
            } 
            else 
            {
                Pause6 = false;
                Pauseicons [6].enabled = false;
                StartSequencer6();
            }
        }
    }

    void PlayFunction7()
    {
        if (!SEQUENCER7) 
        {
            AudioSource7.Play ();
        } 
        else 
        {
            if (!Pause7) 
            {
                Pause7 = true;
                Pauseicons [7].enabled = true;
                AudioSource7.Pause ();
                StopCurrentCoroutine (7);
            } 
            else 
            {
                Pause7 = false;
                Pauseicons [7].enabled = false;
                StartSequencer7();
            }
        }
    }

    void PlayFunction8()
    {
        if (!SEQUENCER8) 
        {
            AudioSource8.Play ();
        } 
        else 
        {
            if (!Pause8) 
            {
                Pause8 = true;
                Pauseicons [8].enabled = true;
                AudioSource8.Pause ();
                StopCurrentCoroutine (8);
            } 
            else 
            {
                Pause8 = false;
                Pauseicons [8].enabled = false;
                StartSequencer8();
            }
        }
    }

    void PlayFunction9()
    {
        if (!SEQUENCER9) 
        {
            AudioSource9.Play ();
        } 
        else 
        {
            if (!Pause9) 
            {
                Pause9 = true;
                Pauseicons [9].enabled = true;
                AudioSource9.Pause ();
                StopCurrentCoroutine (9);
            } 
            else 
            {
                Pause9 = false;
                Pauseicons [9].enabled = false;
                StartSequencer9();
            }
        }
    }

    /// <summary>
    /// Track 10's numbers have two digits, so StopCurrentCoroutine(10) builds names such as
    /// "Sequencer10Beat4".
    /// </summary>
    void PlayFunction10()
    {
        if (!SEQUENCER10) 
        {
            AudioSource10.Play ();
        } 
        else 
        {
            if (!Pause10) 
            {
                Pause10 = true;
                Pauseicons [10].enabled = true;
                AudioSource10.Pause ();
                StopCurrentCoroutine (10);
            } 
            else 
            {
                Pause10 = false;
                Pauseicons [10].enabled = false;
                StartSequencer10();
            }
        }
    }

    void PlayFunction11()
    {
        if (!SEQUENCER11) 
        {
            AudioSource11.Play ();
        } 
        else 
        {
            if (!Pause11) 
            {
                Pause11 = true;
                Pauseicons [11].enabled = true;
                AudioSource11.Pause ();
                StopCurrentCoroutine (11);
            } 
            else 
            {
                Pause11 = false;
                Pauseicons [11].enabled = false;
                StartSequencer11();
            }
        }
    }

    /// <summary>
    /// Track 12 is the highest index used, which sets the minimum Pauseicons length of 13.
    /// </summary>
    void PlayFunction12()
    {
        if (!SEQUENCER12) 
        {
            AudioSource12.Play ();
        } 
        else 
        {
            if (!Pause12) 
            {
                Pause12 = true;
                Pauseicons [12].enabled = true;
                AudioSource12.Pause ();
                StopCurrentCoroutine (12);
            } 
            else 
            {
                Pause12 = false;
                Pauseicons [12].enabled = false;
                StartSequencer12();
            }
        }
    }

    /// <summary>
    /// Cancels a track's beat chain by trying all thirty names Sequencer{track}Beat1 through
    /// Sequencer{track}Beat30. Only one link of the chain is waiting at a time, but which one is
    /// unknown, so every name is tried; stopping a name that is not running does nothing.
    /// </summary>
    void StopCurrentCoroutine(int CurrentCoroutine)
    {
        for (int i = 1; i <= 30; i++) 
        {
            int k = i;
            // For example, CurrentCoroutine 3 and i 7 give "Sequencer3Beat7".
            string E = "Sequencer" + CurrentCoroutine + "Beat" + k;
            // The string overload of StopCoroutine only matches coroutines started with
            // StartCoroutine(string), which is how the beat chain is started; the BlueLed
            // coroutine started with an IEnumerator is not matched by these names.
            StopCoroutine (E);
        }    
    }



    /// <summary>
    /// Pad 2 entry, the same as APlay1 but routed to PlayFunction2 or Seq2Open.
    /// </summary>
    public void APlay2()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction2();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq2Open ();
        }
    }

    public void APlay3()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction3();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq3Open ();
        }
    }

    public void APlay4()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction4();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq4Open ();
        }
    }

    public void APlay5()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction5();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq5Open ();
        }
    }

    public void APlay6()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction6();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq6Open ();
        }
    }

    public void APlay7()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction7();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq7Open ();
        }
    }

    public void APlay8()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction8();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq8Open();
        }
    }

    public void APlay9()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction9();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq9Open();
        }

    }

    /// <summary>
    /// Pad 10 entry: plays through PlayFunction10 or opens the editor through Seq10Open, depending
    /// on MixerButtonBoolValue.
    /// </summary>
    public void APlay10()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction10();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq10Open();
        }
    }

    public void APlay11()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction11();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq11Open ();
        }
    }

    /// <summary>
    /// Pad 12 entry, the last of the twelve.
    /// </summary>
    public void APlay12()
    {
        if (!MixerButtonBoolValue) 
        {
            PlayFunction12();
        } 
        else 
        {
            infoText.SetActive (false);
            Seq12Open ();
        }
    }

    /// <summary>
    /// Recomputes SEQUENCER1 from scratch as the OR of all thirty step flags of track 1. It has to
    /// be called after step flags change for PlayFunction1 to pick the right branch.
    /// </summary>
    void CheckSequencer1 ()
    {
        // Evaluation stops at the first true flag, so a track with step 1 set returns at once,
        // while an empty track checks all thirty flags.
        if (Seq1Step1 || Seq1Step2 || Seq1Step3 || Seq1Step4 || Seq1Step5 || Seq1Step6 || Seq1Step7 || Seq1Step8 || Seq1Step9 || Seq1Step10 || Seq1Step11 || Seq1Step12 || Seq1Step13 || Seq1Step14 || Seq1Step15 || Seq1Step16 || Seq1Step17 || Seq1Step18 || Seq1Step19 || Seq1Step20 || Seq1Step21 || Seq1Step22 || Seq1Step23 || Seq1Step24 || Seq1Step25 || Seq1Step26 || Seq1Step27 || Seq1Step28 || Seq1Step29 || Seq1Step30) 
        {
            // At least one step is set, so a tap on pad 1 will toggle the loop instead of firing
            // the sample once.
            SEQUENCER1 = true;
        } 
        else 
        {
            // Clearing the last step returns pad 1 to one-shot mode on its next tap.
            SEQUENCER1 = false;
        }
    }

    /// <summary>
    /// Same derivation for track 2 from Seq2Step1 to Seq2Step30; CheckSequencer3 to
    /// CheckSequencer12 repeat it for their tracks.
    /// </summary>
    void CheckSequencer2 ()
    {
        if (Seq2Step1 || Seq2Step2 || Seq2Step3 || Seq2Step4 || Seq2Step5 || Seq2Step6 || Seq2Step7 || Seq2Step8 || Seq2Step9 || Seq2Step10 || Seq2Step11 || Seq2Step12 || Seq2Step13 || Seq2Step14 || Seq2Step15 || Seq2Step16 || Seq2Step17 || Seq2Step18 || Seq2Step19 || Seq2Step20 || Seq2Step21 || Seq2Step22 || Seq2Step23 || Seq2Step24 || Seq2Step25 || Seq2Step26 || Seq2Step27 || Seq2Step28 || Seq2Step29 || Seq2Step30) 
        {
            SEQUENCER2 = true;
        } 
        else 
        {
            SEQUENCER2 = false;
        }
    }

    void CheckSequencer3 ()
    {
        if (Seq3Step1 || Seq3Step2 || Seq3Step3 || Seq3Step4 || Seq3Step5 || Seq3Step6 || Seq3Step7 || Seq3Step8 || Seq3Step9 || Seq3Step10 || Seq3Step11 || Seq3Step12 || Seq3Step13 || Seq3Step14 || Seq3Step15 || Seq3Step16 || Seq3Step17 || Seq3Step18 || Seq3Step19 || Seq3Step20 || Seq3Step21 || Seq3Step22 || Seq3Step23 || Seq3Step24 || Seq3Step25 || Seq3Step26 || Seq3Step27 || Seq3Step28 || Seq3Step29 || Seq3Step30) 
        {
            SEQUENCER3 = true;
        } 
        else 
        {
            SEQUENCER3 = false;
        }
    }

    void CheckSequencer4 ()
    {
        if (Seq4Step1 || Seq4Step2 || Seq4Step3 || Seq4Step4 || Seq4Step5 || Seq4Step6 || Seq4Step7 || Seq4Step8 || Seq4Step9 || Seq4Step10 || Seq4Step11 || Seq4Step12 || Seq4Step13 || Seq4Step14 || Seq4Step15 || Seq4Step16 || Seq4Step17 || Seq4Step18 || Seq4Step19 || Seq4Step20 || Seq4Step21 || Seq4Step22 || Seq4Step23 || Seq4Step24 || Seq4Step25 || Seq4Step26 || Seq4Step27 || Seq4Step28 || Seq4Step29 || Seq4Step30) 
        {
            SEQUENCER4 = true;
        } 
        else 
        {
            SEQUENCER4 = false;
        }
    }

    void CheckSequencer5 ()
    {
        if (Seq5Step1 || Seq5Step2 || Seq5Step3 || Seq5Step4 || Seq5Step5 || Seq5Step6 || Seq5Step7 || Seq5Step8 || Seq5Step9 || Seq5Step10 || Seq5Step11 || Seq5Step12 || Seq5Step13 || Seq5Step14 || Seq5Step15 || Seq5Step16 || Seq5Step17 || Seq5Step18 || Seq5Step19 || Seq5Step20 || Seq5Step21 || Seq5Step22 || Seq5Step23 || Seq5Step24 || Seq5Step25 || Seq5Step26 || Seq5Step27 || Seq5Step28 || Seq5Step29 || Seq5Step30) 
        {
            SEQUENCER5 = true;
        } 
        else 
        {
            SEQUENCER5 = false;
        }
    }

    void CheckSequencer6 ()
    {
        if (Seq6Step1 || Seq6Step2 || Seq6Step3 || Seq6Step4 || Seq6Step5 || Seq6Step6 || Seq6Step7 || Seq6Step8 || Seq6Step9 || Seq6Step10 || Seq6Step11 || Seq6Step12 || Seq6Step13 || Seq6Step14 || Seq6Step15 || Seq6Step16 || Seq6Step17 || Seq6Step18 || Seq6Step19 || Seq6Step20 || Seq6Step21 || Seq6Step22 || Seq6Step23 || Seq6Step24 || Seq6Step25 || Seq6Step26 || Seq6Step27 || Seq6Step28 || Seq6Step29 || Seq6Step30) 
        {
            SEQUENCER6 = true;
        } 
        else 
        {
            SEQUENCER6 = false;
        }
    }

    void CheckSequencer7 ()
    {
        if (Seq7Step1 || Seq7Step2 || Seq7Step3 || Seq7Step4 || Seq7Step5 || Seq7Step6 || Seq7Step7 || Seq7Step8 || Seq7Step9 || Seq7Step10 || Seq7Step11 || Seq7Step12 || Seq7Step13 || Seq7Step14 || Seq7Step15 || Seq7Step16 || Seq7Step17 || Seq7Step18 || Seq7Step19 || Seq7Step20 || Seq7Step21 || Seq7Step22 || Seq7Step23 || Seq7Step24 || Seq7Step25 || Seq7Step26 || Seq7Step27 || Seq7Step28 || Seq7Step29 || Seq7Step30) 
        {
            SEQUENCER7 = true;
        } 
        else 
        {
            SEQUENCER7 = false;
        }
    }

    void CheckSequencer8 ()
    {
        if (Seq8Step1 || Seq8Step2 || Seq8Step3 || Seq8Step4 || Seq8Step5 || Seq8Step6 || Seq8Step7 || Seq8Step8 || Seq8Step9 || Seq8Step10 || Seq8Step11 || Seq8Step12 || Seq8Step13 || Seq8Step14 || Seq8Step15 || Seq8Step16 || Seq8Step17 || Seq8Step18 || Seq8Step19 || Seq8Step20 || Seq8Step21 || Seq8Step22 || Seq8Step23 || Seq8Step24 || Seq8Step25 || Seq8Step26 || Seq8Step27 || Seq8Step28 || Seq8Step29 || Seq8Step30) 
        {
            SEQUENCER8 = true;
        } 
        else 
        {
            SEQUENCER8 = false;
        }
    }

    void CheckSequencer9 ()
    {
        if (Seq9Step1 || Seq9Step2 || Seq9Step3 || Seq9Step4 || Seq9Step5 || Seq9Step6 || Seq9Step7 || Seq9Step8 || Seq9Step9 || Seq9Step10 || Seq9Step11 || Seq9Step12 || Seq9Step13 || Seq9Step14 || Seq9Step15 || Seq9Step16 || Seq9Step17 || Seq9Step18 || Seq9Step19 || Seq9Step20 || Seq9Step21 || Seq9Step22 || Seq9Step23 || Seq9Step24 || Seq9Step25 || Seq9Step26 || Seq9Step27 || Seq9Step28 || Seq9Step29 || Seq9Step30) 
        {
            SEQUENCER9 = true;
        } 
        else 
        {
            SEQUENCER9 = false;
        }
    }

    void CheckSequencer10 ()
    {
        if (Seq10Step1 || Seq10Step2 || Seq10Step3 || Seq10Step4 || Seq10Step5 || Seq10Step6 || Seq10Step7 || Seq10Step8 || Seq10Step9 || Seq10Step10 || Seq10Step11 || Seq10Step12 || Seq10Step13 || Seq10Step14 || Seq10Step15 || Seq10Step16 || Seq10Step17 || Seq10Step18 || Seq10Step19 || Seq10Step20 || Seq10Step21 || Seq10Step22 || Seq10Step23 || Seq10Step24 || Seq10Step25 || Seq10Step26 || Seq10Step27 || Seq10Step28 || Seq10Step29 || Seq10Step30) 
        {
            SEQUENCER10 = true;
        } 
        else 
        {
            SEQUENCER10 = false;
        }
    }

    void CheckSequencer11 ()
    {
        if (Seq11Step1 || Seq11Step2 || Seq11Step3 || Seq11Step4 || Seq11Step5 || Seq11Step6 || Seq11Step7 || Seq11Step8 || Seq11Step9 || Seq11Step10 || Seq11Step11 || Seq11Step12 || Seq11Step13 || Seq11Step14 || Seq11Step15 || Seq11Step16 || Seq11Step17 || Seq11Step18 || Seq11Step19 || Seq11Step20 || Seq11Step21 || Seq11Step22 || Seq11Step23 || Seq11Step24 || Seq11Step25 || Seq11Step26 || Seq11Step27 || Seq11Step28 || Seq11Step29 || Seq11Step30) 
        {
            SEQUENCER11 = true;
        } 
        else 
        {
            SEQUENCER11 = false;
        }
    }

    /// <summary>
    /// Last of the twelve checks, for track 12's thirty steps.
    /// </summary>
    void CheckSequencer12 ()
    {
        if (Seq12Step1 || Seq12Step2 || Seq12Step3 || Seq12Step4 || Seq12Step5 || Seq12Step6 || Seq12Step7 || Seq12Step8 || Seq12Step9 || Seq12Step10 || Seq12Step11 || Seq12Step12 || Seq12Step13 || Seq12Step14 || Seq12Step15 || Seq12Step16 || Seq12Step17 || Seq12Step18 || Seq12Step19 || Seq12Step20 || Seq12Step21 || Seq12Step22 || Seq12Step23 || Seq12Step24 || Seq12Step25 || Seq12Step26 || Seq12Step27 || Seq12Step28 || Seq12Step29 || Seq12Step30) 
        {
            SEQUENCER12 = true;
        } 
        else 
        {
            SEQUENCER12 = false;
        }
    }
    #region Sequencer1
    /// <summary>
    /// Handler for step 1 of track 1: it inverts the flag, moves the step counter, then updates the
    /// button to match the new state.
    /// </summary>
    public void ButtonSeqBool1()
    {    
        if (Seq1Step1) 
        {
            Seq1Step1 = false;
            // Each clear calls the eraser and each set calls the drawer, which keeps Seq1icon
            // equal to the number of true Seq1Step flags as long as the flags only change through
            // these handlers.
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step1 = true;
            Seq1iconDrawer ();
        }
        // The flag is passed after the toggle, so ButtonPressed receives the new state, not the
        // old one.
        ButtonPressed (Seq1Step1, Seq1Button1);
    }

    /// <summary>
    /// Step 2 of track 1; ButtonSeqBool3 to ButtonSeqBool30 repeat this with their own flag and
    /// Seq1ButtonN.
    /// </summary>
    public void ButtonSeqBool2()
    {
        if (Seq1Step2) 
        {
            Seq1Step2 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step2 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step2, Seq1Button2);
    }

    public void ButtonSeqBool3()
    {
        if (Seq1Step3) 
        {
            Seq1Step3 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step3 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step3, Seq1Button3);
    }

    public void ButtonSeqBool4()
    {
        if (Seq1Step4) 
        {
            Seq1Step4 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step4 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step4, Seq1Button4);
    }

    public void ButtonSeqBool5()
    {
        if (Seq1Step5) 
        {
            Seq1Step5 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step5 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step5, Seq1Button5);
    }

    public void ButtonSeqBool6()
    {
        if (Seq1Step6) 
        {
            Seq1Step6 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step6 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step6, Seq1Button6);
    }

    public void ButtonSeqBool7()
    {
        if (Seq1Step7) 
        {
            Seq1Step7 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step7 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step7, Seq1Button7);
    }

    public void ButtonSeqBool8()
    {
        if (Seq1Step8) 
        {
            Seq1Step8 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step8 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step8, Seq1Button8);
    }

    public void ButtonSeqBool9()
    {
        if (Seq1Step9) 
        {
            Seq1Step9 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step9 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step9, Seq1Button9);
    }

    public void ButtonSeqBool10()
    {
        if (Seq1Step10) 
        {
            Seq1Step10 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step10 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step10, Seq1Button10);
    }

    public void ButtonSeqBool11()
    {
        if (Seq1Step11) 
        {
            Seq1Step11 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step11 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step11, Seq1Button11);
    }

    public void ButtonSeqBool12()
    {
        if (Seq1Step12) 
        {
            Seq1Step12 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step12 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step12, Seq1Button12);
    }

    public void ButtonSeqBool13()
    {
        if (Seq1Step13) 
        {
            Seq1Step13 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step13 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step13, Seq1Button13);
    }

    public void ButtonSeqBool14()
    {
        if (Seq1Step14) 
        {
            Seq1Step14 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step14 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step14, Seq1Button14);
    }

    public void ButtonSeqBool15()
    {
        if (Seq1Step15) 
        {
            Seq1Step15 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step15 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step15, Seq1Button15);
    }

    public void ButtonSeqBool16()
    {
        if (Seq1Step16) 
        {
            Seq1Step16 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step16 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step16, Seq1Button16);
    }

    public void ButtonSeqBool17()
    {
        if (Seq1Step17) 
        {
            Seq1Step17 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step17 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step17, Seq1Button17);
    }

    public void ButtonSeqBool18()
    {
        if (Seq1Step18) 
        {
            Seq1Step18 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step18 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step18, Seq1Button18);
    }

    public void ButtonSeqBool19()
    {
        if (Seq1Step19) 
        {
            Seq1Step19 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step19 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step19, Seq1Button19);
    }

    public void ButtonSeqBool20()
    {
        if (Seq1Step20) 
        {
            Seq1Step20 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step20 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step20, Seq1Button20);
    }

    public void ButtonSeqBool21()
    {
        if (Seq1Step21) 
        {
            Seq1Step21 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step21 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step21, Seq1Button21);
    }

    public void ButtonSeqBool22()
    {
        if (Seq1Step22) 
        {
            Seq1Step22 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step22 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step22, Seq1Button22);
    }

    public void ButtonSeqBool23()
    {
        if (Seq1Step23) 
        {
            Seq1Step23 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step23 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step23, Seq1Button23);
    }

    public void ButtonSeqBool24()
    {
        if (Seq1Step24) 
        {
            Seq1Step24 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step24 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step24, Seq1Button24);
    }

    public void ButtonSeqBool25()
    {
        if (Seq1Step25) 
        {
            Seq1Step25 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step25 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step25, Seq1Button25);
    }

    public void ButtonSeqBool26()
    {
        if (Seq1Step26) 
        {
            Seq1Step26 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step26 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step26, Seq1Button26);
    }

    public void ButtonSeqBool27()
    {
        if (Seq1Step27) 
        {
            Seq1Step27 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step27 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step27, Seq1Button27);
    }

    public void ButtonSeqBool28()
    {
        if (Seq1Step28) 
        {
            Seq1Step28 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step28 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step28, Seq1Button28);
    }

    public void ButtonSeqBool29()
    {
        if (Seq1Step29) 
        {
            Seq1Step29 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step29 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step29, Seq1Button29);
    }

    /// <summary>
    /// Step 30 is the last step flag of track 1 and the highest name StopCurrentCoroutine tries.
    /// </summary>
    public void ButtonSeqBool30()
    {
        if (Seq1Step30) 
        {
            Seq1Step30 = false;
            Seq1iconEraser ();
        }
        else 
        {
            Seq1Step30 = true;
            Seq1iconDrawer ();
        }
        ButtonPressed (Seq1Step30, Seq1Button30);
    }

    /// <summary>
    /// Counts one more set step and shows track 1's indicator icon.
    /// </summary>
    void Seq1iconDrawer ()
    {
        Seq1icon++;
        // After the increment the count is at least 1 whenever it started at 0 or above, so a
        // first set step always turns the icon on.
        if (Seq1icon > 0) 
        {
            Seq1iconimage.enabled = true;
        }
    }

    /// <summary>
    /// Counts one fewer set step and hides the icon once none remain. For example, set steps 3 and
    /// 7 to reach 2; clearing step 3 leaves 1 with the icon still on, and clearing step 7 reaches 0
    /// and hides it.
    /// </summary>
    void Seq1iconEraser ()
    {
        Seq1icon--;
        if (Seq1icon <= 0) 
        {
            Seq1iconimage.enabled = false;
            // Clamping to 0 means a count that went negative starts from zero again, so the next
            // set step shows the icon at once.
            Seq1icon = 0;
        }
    }
    /// <summary>
    /// Starts track 1's loop. The first LED is lit right away while beat 1 waits, so the lit LED
    /// always marks the step that will sound when the current wait ends.
    /// </summary>
    public void StartSequencer1()
    {
        // It is started by name, not by IEnumerator, so StopCurrentCoroutine(1) can stop it;
        // changing this to the IEnumerator overload would make pause unable to cancel the chain.
        StartCoroutine("Sequencer1Beat1");
        Seq1Led1.sprite = Green;
        // BlueLed receives LED 1 and the same beat length the chain waits on.
        StartCoroutine (BlueLed (Seq1Led1, Seq1BeatTime));
    }

    /// <summary>
    /// First link of the chain. Each link waits one beat, sounds its step if it is set, then starts
    /// the next link and lights the next LED, so only one link is waiting at any time.
    /// </summary>
    IEnumerator Sequencer1Beat1 ()
    {
        // Seq1BeatTime is read when each wait begins, so a tempo change applies from the next
        // beat. WaitForSeconds runs on scaled time, so Time.timeScale stretches or shrinks the
        // beats.
        yield return new WaitForSeconds (Seq1BeatTime);
        // The flag is read after the wait, so toggling step 1 while the beat counts down still
        // affects this pass.
        if (Seq1Step1) 
        {
            Button1Effect ();
        }
        // The next link is started before the LED update and by name, keeping every link stoppable
        // by StopCurrentCoroutine.
        StartCoroutine("Sequencer1Beat2");
        // Lights LED 2 while beat 2 waits, matching the LED-leads-step rule set up in
        // StartSequencer1.
        SEQUENCER(Seq1Led2);
    }

    /// <summary>
    /// Beat 2 fires two beat lengths after StartSequencer1; with Seq1BeatTime 0.25 that is 0.5 s,
    /// and step N in general sounds at N × 0.25 s.
    /// </summary>
    IEnumerator Sequencer1Beat2 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step2) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat3");
        SEQUENCER(Seq1Led3);
    }

    /// <summary>
    /// Third link, fired at 3 × Seq1BeatTime, lighting LED 4 for the next wait.
    /// </summary>
    IEnumerator Sequencer1Beat3 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step3) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat4");
        SEQUENCER(Seq1Led4);
    }

    /// <summary>
    /// Fourth link; with Seq1BeatTime 0.25 it fires at 1.0 s from the start.
    /// </summary>
    IEnumerator Sequencer1Beat4 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step4) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat5");
        SEQUENCER(Seq1Led5);
    }

    /// <summary>
    /// Fifth link: sounds step 5 if set, then starts beat 6 and lights LED 6.
    /// </summary>
    IEnumerator Sequencer1Beat5 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step5) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat6");
        SEQUENCER(Seq1Led6);
    }

    /// <summary>
    /// Sixth link, same pattern, moving on to beat 7 and LED 7.
    /// </summary>
    IEnumerator Sequencer1Beat6 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step6) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat7");
        SEQUENCER(Seq1Led7);
    }

    /// <summary>
    /// Seventh link; a pause now stops the waiting beat 8 through StopCurrentCoroutine.
    /// </summary>
    IEnumerator Sequencer1Beat7 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step7) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat8");
        SEQUENCER(Seq1Led8);
    }

    /// <summary>
    /// Eighth link, starting "Sequencer1Beat9" by name.
    /// </summary>
    IEnumerator Sequencer1Beat8 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step8) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat9");
        SEQUENCER(Seq1Led9);
    }

    /// <summary>
    /// Ninth link; this is where the names reach two digits, with "Sequencer1Beat10".
    /// </summary>
    IEnumerator Sequencer1Beat9 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step9) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat10");
        SEQUENCER(Seq1Led10);
    }

    /// <summary>
    /// Tenth link; with Seq1BeatTime 0.25 it fires at 2.5 s.
    /// </summary>
    IEnumerator Sequencer1Beat10 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step10) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat11");
        SEQUENCER(Seq1Led11);
    }

    /// <summary>
    /// Eleventh link, lighting LED 12 for the next wait.
    /// </summary>
    IEnumerator Sequencer1Beat11 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step11) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat12");
        SEQUENCER(Seq1Led12);
    }

    /// <summary>
    /// Twelfth link, same shape as the others.
    /// </summary>
    IEnumerator Sequencer1Beat12 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step12) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat13");
        SEQUENCER(Seq1Led13);
    }

    /// <summary>
    /// Thirteenth link, starting beat 14.
    /// </summary>
    IEnumerator Sequencer1Beat13 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step13) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat14");
        SEQUENCER(Seq1Led14);
    }

    /// <summary>
    /// Fourteenth link; every link uses Button1Effect, so all steps of track 1 sound the same
    /// effect.
    /// </summary>
    IEnumerator Sequencer1Beat14 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step14) 
        {
            Button1Effect ();
        }
        StartCoroutine("Sequencer1Beat15");
        SEQUENCER(Seq1Led15);
    }

    /// <summary>
    /// Fifteenth link; with Seq1BeatTime 0.25 it fires at 3.75 s from the start.
    /// </summary>
    IEnumerator Sequencer1Beat15 ()
    {
        yield return new WaitForSeconds (Seq1BeatTime);
        if (Seq1Step15) 
        {
            Button1Effect ();
        }
        // Hands on to the link named "Sequencer1Beat16" and lights LED 16, by name like every
        // other link.
        StartCoroutine("Sequencer1Beat16");
        SEQUENCER(Seq1Led16);
    }
    #endregion

}
