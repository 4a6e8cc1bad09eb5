/*
 * Loads up to eighteen audio files from a folder on the device into clips. A row of buttons picks
 * one, and play and stop buttons drive it through a single AudioSource. Start finds the source and
 * every button by GameObject name, launches one loading coroutine per slot, and wires each
 * button's click to a handler. Each coroutine reads the file at its own index in the folder
 * listing, stores the result in its RecordN field, and only then enables and labels the matching
 * button. A tap goes through AttachSoundClip, which sets the player's clip and moves the pressed
 * sprite, with PreviousButton as the shared record of the current choice.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using UnityEngine.UI;

/// <summary>
/// Needs a scene with active objects named RecPlayer, PlayButton, StopButton and RecButton1 to
/// RecButton18, since Start looks each of them up by that exact name.
/// </summary>
public class RecordPlayer : MonoBehaviour {
	/// <summary>
	/// Read only in Start to build MusicFolder, so changing it later has no effect on loading.
	/// </summary>
	string myPath = string.Empty;
    int HowManyFiles;
	
	/// <summary>
	/// One request per slot, kept so the next load of that slot can dispose the previous request
	/// before starting a new one.
	/// </summary>
	private WWW audioLoader;
	private WWW audioLoader2;
	private WWW audioLoader3;
	private WWW audioLoader4;
    private WWW audioLoader5;
    private WWW audioLoader6;
    private WWW audioLoader7;
    private WWW audioLoader8;
    private WWW audioLoader9;
    private WWW audioLoader10;
    private WWW audioLoader11;
    private WWW audioLoader12;
    private WWW audioLoader13;
    private WWW audioLoader14;
    private WWW audioLoader15;
    private WWW audioLoader16;
    private WWW audioLoader17;
    private WWW audioLoader18;
    /// <summary>
    /// Built once, but every coroutine calls GetFiles on it again, so a reload sees the folder as
    /// it is then. Slot N always takes index N-1 of that listing.
    /// </summary>
    DirectoryInfo MusicFolder;



    /// <summary>
    /// Every clip plays through this one source, so choosing another slot replaces the sound rather
    /// than mixing it.
    /// </summary>
    AudioSource RecPlayer;

    /// <summary>
    /// Stays null until the slot's first successful load. A later failed load leaves the previous
    /// clip here.
    /// </summary>
    AudioClip Record1;
    AudioClip Record2;
    AudioClip Record3;
    AudioClip Record4;
    AudioClip Record5;
    AudioClip Record6;
    AudioClip Record7;
    AudioClip Record8;
    AudioClip Record9;
    AudioClip Record10;
    AudioClip Record11;
    AudioClip Record12;
    AudioClip Record13;
    AudioClip Record14;
    AudioClip Record15;
    AudioClip Record16;
    AudioClip Record17;
    AudioClip Record18;

    /// <summary>
    /// Filled in Start by name lookup. RecButton1 to RecButton18 match slots 1 to 18.
    /// </summary>
    Button PlayButton;
    Button StopButton;
    Button RecButton1;
    Button RecButton2;
    Button RecButton3;
    Button RecButton4;
    Button RecButton5;
    Button RecButton6;
    Button RecButton7;
    Button RecButton8;
    Button RecButton9;
    Button RecButton10;
    Button RecButton11;
    Button RecButton12;
    Button RecButton13;
    Button RecButton14;
    Button RecButton15;
    Button RecButton16;
    Button RecButton17;
    Button RecButton18;

    /// <summary>
    /// Public, so both sprites come from the Inspector. ButtonPressedEffect puts Pressed on the
    /// chosen button and Released back on the one before it.
    /// </summary>
    public Sprite Pressed;
    public Sprite Released;

    /// <summary>
    /// Starts at 1, so the first tap resets button 1's sprite even if it was never pressed.
    /// StartAudio also treats slot 1 as chosen until a tap says otherwise.
    /// </summary>
    int PreviousButton = 1;

    /// <summary>
    /// Opaque white. Because an Image's color tints its sprite, this shows the sprite in its own
    /// colors once a slot is ready.
    /// </summary>
    Color ActiveButtonColor;
    // Use this for initialization
    void Start () {
			myPath = "sdcard/RecordedSounds/";
			// Building a DirectoryInfo does not check that the folder exists. If it is missing,
			// GetFiles throws in each coroutine instead, and no button gets enabled.
			MusicFolder = new DirectoryInfo(myPath);

        // GameObject.Find returns null when no active object has the name, and GetComponent on it
        // then throws. That stops Start before the coroutines and listeners below are set up.
        RecPlayer = GameObject.Find("RecPlayer").GetComponent<AudioSource>();


        PlayButton = GameObject.Find("PlayButton").GetComponent<Button>();
        StopButton = GameObject.Find("StopButton").GetComponent<Button>();
        RecButton1 = GameObject.Find("RecButton1").GetComponent<Button>();
        RecButton2 = GameObject.Find("RecButton2").GetComponent<Button>();
        RecButton3 = GameObject.Find("RecButton3").GetComponent<Button>();
        RecButton4 = GameObject.Find("RecButton4").GetComponent<Button>();
        RecButton5 = GameObject.Find("RecButton5").GetComponent<Button>();
        RecButton6 = GameObject.Find("RecButton6").GetComponent<Button>();
        RecButton7 = GameObject.Find("RecButton7").GetComponent<Button>();
        RecButton8 = GameObject.Find("RecButton8").GetComponent<Button>();
        RecButton9 = GameObject.Find("RecButton9").GetComponent<Button>();
        RecButton10 = GameObject.Find("RecButton10").GetComponent<Button>();
        RecButton11 = GameObject.Find("RecButton11").GetComponent<Button>();
        RecButton12 = GameObject.Find("RecButton12").GetComponent<Button>();
        RecButton13 = GameObject.Find("RecButton13").GetComponent<Button>();
        RecButton14 = GameObject.Find("RecButton14").GetComponent<Button>();
        RecButton15 = GameObject.Find("RecButton15").GetComponent<Button>();
        RecButton16 = GameObject.Find("RecButton16").GetComponent<Button>();
        RecButton17 = GameObject.Find("RecButton17").GetComponent<Button>();
        RecButton18 = GameObject.Find("RecButton18").GetComponent<Button>();


        // Applied by EnableButton to each button whose clip has loaded.
        ActiveButtonColor = new Color(1f, 1f, 1f, 1f);



        // Coroutines started by name must match the method names exactly, and a rename is not
        // caught at compile time. All eighteen start in the same frame and run independently, so
        // they can finish in any order.
        StartCoroutine("StartAudio");
        StartCoroutine("StartAudio2");
        StartCoroutine("StartAudio3");
        StartCoroutine("StartAudio4");
        StartCoroutine("StartAudio5");
        StartCoroutine("StartAudio6");
        StartCoroutine("StartAudio7");
        StartCoroutine("StartAudio8");
        StartCoroutine("StartAudio9");
        StartCoroutine("StartAudio10");
        StartCoroutine("StartAudio11");
        StartCoroutine("StartAudio12");
        StartCoroutine("StartAudio13");
        StartCoroutine("StartAudio14");
        StartCoroutine("StartAudio15");
        StartCoroutine("StartAudio16");
        StartCoroutine("StartAudio17");
        StartCoroutine("StartAudio18");


        // Each lambda passes a fixed slot number, so one handler serves all eighteen buttons.
        PlayButton.onClick.AddListener(() => { PlayFunction();  });
        StopButton.onClick.AddListener(() => { StopFunction();  });
        RecButton1.onClick.AddListener(() => { AttachSoundClip(1); });
        RecButton2.onClick.AddListener(() => { AttachSoundClip(2); });
        RecButton3.onClick.AddListener(() => { AttachSoundClip(3); });
        RecButton4.onClick.AddListener(() => { AttachSoundClip(4); });
        RecButton5.onClick.AddListener(() => { AttachSoundClip(5); });
        RecButton6.onClick.AddListener(() => { AttachSoundClip(6); });
        RecButton7.onClick.AddListener(() => { AttachSoundClip(7); });
        RecButton8.onClick.AddListener(() => { AttachSoundClip(8); });
        RecButton9.onClick.AddListener(() => { AttachSoundClip(9); });
        RecButton10.onClick.AddListener(() => { AttachSoundClip(10); });
        RecButton11.onClick.AddListener(() => { AttachSoundClip(11); });
        RecButton12.onClick.AddListener(() => { AttachSoundClip(12); });
        RecButton13.onClick.AddListener(() => { AttachSoundClip(13); });
        RecButton14.onClick.AddListener(() => { AttachSoundClip(14); });
        RecButton15.onClick.AddListener(() => { AttachSoundClip(15); });
        RecButton16.onClick.AddListener(() => { AttachSoundClip(16); });
        RecButton17.onClick.AddListener(() => { AttachSoundClip(17); });
        RecButton18.onClick.AddListener(() => { AttachSoundClip(18); });


    }

    /// <summary>
    /// Plays whichever clip AttachSoundClip or StartAudio last put on the source.
    /// </summary>
    void PlayFunction()
    {
        RecPlayer.Play();
    }

    void StopFunction()
    {
        RecPlayer.Stop();
    }


    /// <summary>
    /// Maps a slot number to its RecordN field, then updates the button sprites. For example, a tap
    /// on RecButton7 gives AttachSoundClip(7), which sets the clip to Record7 and presses button 7.
    /// A value outside 1 to 18 changes no clip but is still passed on.
    /// </summary>
    void AttachSoundClip(int ClipOrder)
    {
        if (ClipOrder == 1)
        {
            // If this slot has not loaded yet, the field is still null and the player is given
            // null.
            RecPlayer.clip = Record1;
        }


        else if (ClipOrder == 2)
        {
            RecPlayer.clip = Record2;
        }


        else if (ClipOrder == 3)
        {
            RecPlayer.clip = Record3;
        }


        else if (ClipOrder == 4)
        {
            RecPlayer.clip = Record4;
        }

        else if (ClipOrder == 5)
        {
            RecPlayer.clip = Record5;
        }

        else if (ClipOrder == 6)
        {
            RecPlayer.clip = Record6;
        }

        else if (ClipOrder == 7)
        {
            RecPlayer.clip = Record7;
        }

        else if (ClipOrder == 8)
        {
            RecPlayer.clip = Record8;
        }

        else if (ClipOrder == 9)
        {
            RecPlayer.clip = Record9;
        }


        else if (ClipOrder == 10)
        {
            RecPlayer.clip = Record10;
        }


        else if (ClipOrder == 11)
        {
            RecPlayer.clip = Record11;
        }


        else if (ClipOrder == 12)
        {
            RecPlayer.clip = Record12;
        }

        else if (ClipOrder == 13)
        {
            RecPlayer.clip = Record13;
        }

        else if (ClipOrder == 14)
        {
            RecPlayer.clip = Record14;
        }

        else if (ClipOrder == 15)
        {
            RecPlayer.clip = Record15;
        }

        else if (ClipOrder == 16)
        {
            RecPlayer.clip = Record16;
        }


        else if (ClipOrder == 17)
        {
            RecPlayer.clip = Record17;
        }

        else if (ClipOrder == 18)
        {
            RecPlayer.clip = Record18;
        }
        // Runs after the clip is set, so PreviousButton keeps naming the slot whose clip the
        // player holds. StartAudio and the other loaders check against that.
        ButtonPressedEffect(ClipOrder);

    }

    /// <summary>
    /// Releases the previously chosen button, presses the new one and records it. For example, with
    /// PreviousButton 3 and ButtonOrder 9, button 3 gets Released, button 9 gets Pressed and
    /// PreviousButton becomes 9.
    /// </summary>
    void ButtonPressedEffect(int ButtonOrder)
    {
        if (PreviousButton == 1)
        {
            RecButton1.image.sprite = Released;
        }
        else if (PreviousButton == 2)
        {
            RecButton2.image.sprite = Released;
        }
        else if (PreviousButton == 3)
        {
            RecButton3.image.sprite = Released;
        }
        else if (PreviousButton == 4)
        {
            RecButton4.image.sprite = Released;
        }
        else if (PreviousButton == 5)
        {
            RecButton5.image.sprite = Released;
        }
        else if (PreviousButton == 6)
        {
            RecButton6.image.sprite = Released;
        }
        else if (PreviousButton == 7)
        {
            RecButton7.image.sprite = Released;
        }       
        else if (PreviousButton == 8)
        {
            RecButton8.image.sprite = Released;
        }
        else if (PreviousButton == 9)
        {
            RecButton9.image.sprite = Released;
        }
        else if (PreviousButton == 10)
        {
            RecButton10.image.sprite = Released;
        }
        else if (PreviousButton == 11)
        {
            RecButton11.image.sprite = Released;
        }
        else if (PreviousButton == 12)
        {
            RecButton12.image.sprite = Released;
        }
        else if (PreviousButton == 13)
        {
            RecButton13.image.sprite = Released;
        }
        else if (PreviousButton == 14)
        {
            RecButton14.image.sprite = Released;
        }
        else if (PreviousButton == 15)
        {
            RecButton15.image.sprite = Released;
        }
        else if (PreviousButton == 16)
        {
            RecButton16.image.sprite = Released;
        }       
        else if (PreviousButton == 17)
        {
            RecButton17.image.sprite = Released;
        }
        else if (PreviousButton == 18)
        {
            RecButton18.image.sprite = Released;
        }


        // Tapping the chosen button again first releases it above and then presses it here, so it
        // ends up pressed.
        if (ButtonOrder == 1)
        {
            RecButton1.image.sprite = Pressed;
        }
        else if (ButtonOrder == 2)
        {
            RecButton2.image.sprite = Pressed;
        }
        else if (ButtonOrder == 3)
        {
            RecButton3.image.sprite = Pressed;
        }
        else if (ButtonOrder == 4)
        {
            RecButton4.image.sprite = Pressed;
        }
        else if (ButtonOrder == 5)
        {
            RecButton5.image.sprite = Pressed;
        }
        else if (ButtonOrder == 6)
        {
            RecButton6.image.sprite = Pressed;
        }
        else if (ButtonOrder == 7)
        {
            RecButton7.image.sprite = Pressed;
        }
        else if (ButtonOrder == 8)
        {
            RecButton8.image.sprite = Pressed;
        }
        else if (ButtonOrder == 9)
        {
            RecButton9.image.sprite = Pressed;
        }
        else if (ButtonOrder == 10)
        {
            RecButton10.image.sprite = Pressed;
        }
        else if (ButtonOrder == 11)
        {
            RecButton11.image.sprite = Pressed;
        }
        else if (ButtonOrder == 12)
        {
            RecButton12.image.sprite = Pressed;
        }
        else if (ButtonOrder == 13)
        {
            RecButton13.image.sprite = Pressed;
        }
        else if (ButtonOrder == 14)
        {
            RecButton14.image.sprite = Pressed;
        }
        else if (ButtonOrder == 15)
        {
            RecButton15.image.sprite = Pressed;
        }
        else if (ButtonOrder == 16)
        {
            RecButton16.image.sprite = Pressed;
        }
        else if (ButtonOrder == 17)
        {
            RecButton17.image.sprite = Pressed;
        }
        else if (ButtonOrder == 18)
        {
            RecButton18.image.sprite = Pressed;
        }
        // Must come last. Set earlier, the release step above would hit the new button instead of
        // the old one.
        PreviousButton = ButtonOrder;

    }

    /// <summary>
    /// Loads slot 1 from the first file in the listing. Each loader repeats this pattern for its
    /// own index: dispose the old request, read the file, wait, stop on error, swap the clip,
    /// enable the button.
    /// </summary>
    IEnumerator StartAudio()
    {
        // Null on the first run. On a reload this frees the previous request before its field is
        // overwritten.
        if (audioLoader != null) audioLoader.Dispose();
        // GetFiles lists every file in the folder, whatever its type. With an empty folder,
        // indexing [0] throws, which ends this coroutine and leaves button 1 unchanged.
        audioLoader = new WWW("file:///" + MusicFolder.GetFiles()[0].FullName);
        // Checked once per frame until the read finishes, so the frame loop is not blocked.
        while (!audioLoader.isDone)
        {
            yield return null;
        }
        // Returns before touching Record1 or the button, so a failed reload keeps the last good
        // clip playable.
        if (!string.IsNullOrEmpty(audioLoader.error))
        {
            yield break;
        }
        // The arguments ask for a non-streamed 3D clip. The clip is read from the loader only
        // after isDone, so the whole file is already in memory. The clip it replaces is released
        // here, since the player is given the new one below if it held the old one.
        Destroy(Record1);
        Record1 = audioLoader.GetAudioClip(true, false);
        // Only the first loader also assigns the player's clip, so Play has something to play
        // before any button is tapped, or after a reload while button 1 is the one chosen. This
        // assignment does not call ButtonPressedEffect, so no button shows the pressed sprite yet.
        if (PreviousButton == 1) RecPlayer.clip = Record1;
        // The button is made usable only after its clip exists.
        EnableButton(RecButton1, 1);
    }


    /// <summary>
    /// Same as StartAudio for slot 2, at listing index 1. Only slot 1 also assigns the player's
    /// clip.
    /// </summary>
    IEnumerator StartAudio2()
    {
        if (audioLoader2 != null) audioLoader2.Dispose();
        // Needs at least two files in the folder. Otherwise the index throws and this slot stays
        // off.
        audioLoader2 = new WWW("file:///" + MusicFolder.GetFiles()[1].FullName);
        while (!audioLoader2.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader2.error))
        {
            yield break;
        }
        // The clip being replaced is released, unless the player still holds it.
        if (RecPlayer.clip != Record2) Destroy(Record2);
        Record2 = audioLoader2.GetAudioClip(true, false);
        // Labels and enables button 2 even if other slots are still loading or have failed.
        EnableButton(RecButton2, 2);
    }


    /// <summary>
    /// Slot 3, taken from listing index 2.
    /// </summary>
    IEnumerator StartAudio3()
    {
        if (audioLoader3 != null) audioLoader3.Dispose();
        audioLoader3 = new WWW("file:///" + MusicFolder.GetFiles()[2].FullName);
        while (!audioLoader3.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader3.error))
        {
            yield break;
        }
        // If the player still holds the old clip, it is kept and only the field is repointed. The
        // old sound then keeps playing until button 3 is tapped again.
        if (RecPlayer.clip != Record3) Destroy(Record3);
        Record3 = audioLoader3.GetAudioClip(true, false);
        EnableButton(RecButton3, 3);
    }

    /// <summary>
    /// Slot 4, at index 3. A folder with exactly three files makes this index throw.
    /// </summary>
    IEnumerator StartAudio4()
    {
        if (audioLoader4 != null) audioLoader4.Dispose();
        audioLoader4 = new WWW("file:///" + MusicFolder.GetFiles()[3].FullName);
        while (!audioLoader4.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader4.error))
        {
            yield break;
        }
        // The check compares references, so it spares only the exact clip object the source holds.
        if (RecPlayer.clip != Record4) Destroy(Record4);
        Record4 = audioLoader4.GetAudioClip(true, false);
        EnableButton(RecButton4, 4);
    }



    /// <summary>
    /// Slot 5, at index 4.
    /// </summary>
    IEnumerator StartAudio5()
    {
        if (audioLoader5 != null) audioLoader5.Dispose();
        audioLoader5 = new WWW("file:///" + MusicFolder.GetFiles()[4].FullName);
        while (!audioLoader5.isDone)
        {
            yield return null;
        }
        // On error the field, the button and the disposed earlier request all stay as they were.
        if (!string.IsNullOrEmpty(audioLoader5.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record5) Destroy(Record5);
        Record5 = audioLoader5.GetAudioClip(true, false);
        EnableButton(RecButton5, 5);
    }
    /// <summary>
    /// Slot 6, at index 5.
    /// </summary>
    IEnumerator StartAudio6()
    {
        if (audioLoader6 != null) audioLoader6.Dispose();
        audioLoader6 = new WWW("file:///" + MusicFolder.GetFiles()[5].FullName);
        while (!audioLoader6.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader6.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record6) Destroy(Record6);
        Record6 = audioLoader6.GetAudioClip(true, false);
        EnableButton(RecButton6, 6);
    }

    /// <summary>
    /// Slot 7, at index 6.
    /// </summary>
    IEnumerator StartAudio7()
    {
        if (audioLoader7 != null) audioLoader7.Dispose();
        audioLoader7 = new WWW("file:///" + MusicFolder.GetFiles()[6].FullName);
        while (!audioLoader7.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader7.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record7) Destroy(Record7);
        Record7 = audioLoader7.GetAudioClip(true, false);
        EnableButton(RecButton7, 7);
    }


    /// <summary>
    /// Slot 8, at index 7.
    /// </summary>
    IEnumerator StartAudio8()
    {
        if (audioLoader8 != null) audioLoader8.Dispose();
        audioLoader8 = new WWW("file:///" + MusicFolder.GetFiles()[7].FullName);
        while (!audioLoader8.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader8.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record8) Destroy(Record8);
        Record8 = audioLoader8.GetAudioClip(true, false);
        EnableButton(RecButton8, 8);
    }

    /// <summary>
    /// Slot 9, at index 8.
    /// </summary>
    IEnumerator StartAudio9()
    {
        if (audioLoader9 != null) audioLoader9.Dispose();
        audioLoader9 = new WWW("file:///" + MusicFolder.GetFiles()[8].FullName);
        while (!audioLoader9.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader9.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record9) Destroy(Record9);
        Record9 = audioLoader9.GetAudioClip(true, false);
        EnableButton(RecButton9, 9);
    }

    /// <summary>
    /// Slot 10, at index 9.
    /// </summary>
    IEnumerator StartAudio10()
    {
        if (audioLoader10 != null) audioLoader10.Dispose();
        audioLoader10 = new WWW("file:///" + MusicFolder.GetFiles()[9].FullName);
        while (!audioLoader10.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader10.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record10) Destroy(Record10);
        Record10 = audioLoader10.GetAudioClip(true, false);
        EnableButton(RecButton10, 10);
    }
    /// <summary>
    /// Slot 11, at index 10.
    /// </summary>
    IEnumerator StartAudio11()
    {
        if (audioLoader11 != null) audioLoader11.Dispose();
        audioLoader11 = new WWW("file:///" + MusicFolder.GetFiles()[10].FullName);
        while (!audioLoader11.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader11.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record11) Destroy(Record11);
        Record11 = audioLoader11.GetAudioClip(true, false);
        EnableButton(RecButton11, 11);
    }

    /// <summary>
    /// Slot 12, at index 11.
    /// </summary>
    IEnumerator StartAudio12()
    {
        if (audioLoader12 != null) audioLoader12.Dispose();
        audioLoader12 = new WWW("file:///" + MusicFolder.GetFiles()[11].FullName);
        while (!audioLoader12.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader12.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record12) Destroy(Record12);
        Record12 = audioLoader12.GetAudioClip(true, false);
        EnableButton(RecButton12, 12);
    }


    /// <summary>
    /// Slot 13, at index 12.
    /// </summary>
    IEnumerator StartAudio13()
    {
        if (audioLoader13 != null) audioLoader13.Dispose();
        audioLoader13 = new WWW("file:///" + MusicFolder.GetFiles()[12].FullName);
        while (!audioLoader13.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader13.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record13) Destroy(Record13);
        Record13 = audioLoader13.GetAudioClip(true, false);
        EnableButton(RecButton13, 13);
    }

    /// <summary>
    /// Slot 14, at index 13.
    /// </summary>
    IEnumerator StartAudio14()
    {
        if (audioLoader14 != null) audioLoader14.Dispose();
        audioLoader14 = new WWW("file:///" + MusicFolder.GetFiles()[13].FullName);
        while (!audioLoader14.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader14.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record14) Destroy(Record14);
        Record14 = audioLoader14.GetAudioClip(true, false);
        EnableButton(RecButton14, 14);
    }

    /// <summary>
    /// Slot 15, at index 14.
    /// </summary>
    IEnumerator StartAudio15()
    {
        if (audioLoader15 != null) audioLoader15.Dispose();
        audioLoader15 = new WWW("file:///" + MusicFolder.GetFiles()[14].FullName);
        while (!audioLoader15.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader15.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record15) Destroy(Record15);
        Record15 = audioLoader15.GetAudioClip(true, false);
        EnableButton(RecButton15, 15);
    }
    /// <summary>
    /// Slot 16, at index 15.
    /// </summary>
    IEnumerator StartAudio16()
    {
        if (audioLoader16 != null) audioLoader16.Dispose();
        audioLoader16 = new WWW("file:///" + MusicFolder.GetFiles()[15].FullName);
        while (!audioLoader16.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader16.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record16) Destroy(Record16);
        Record16 = audioLoader16.GetAudioClip(true, false);
        EnableButton(RecButton16, 16);
    }

    /// <summary>
    /// Slot 17, at index 16.
    /// </summary>
    IEnumerator StartAudio17()
    {
        if (audioLoader17 != null) audioLoader17.Dispose();
        audioLoader17 = new WWW("file:///" + MusicFolder.GetFiles()[16].FullName);
        while (!audioLoader17.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader17.error))
        {
            yield break;
        }
        if (RecPlayer.clip != Record17) Destroy(Record17);
        Record17 = audioLoader17.GetAudioClip(true, false);
        EnableButton(RecButton17, 17);
    }

    /// <summary>
    /// Slot 18, at index 17. This is the last file position any slot reads, so files past the
    /// eighteenth are never loaded.
    /// </summary>
    IEnumerator StartAudio18()
    {
        if (audioLoader18 != null) audioLoader18.Dispose();
        audioLoader18 = new WWW("file:///" + MusicFolder.GetFiles()[17].FullName);
        while (!audioLoader18.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(audioLoader18.error))
        {
            yield break;
        }
        // As in the other slots, a clip the player is using is not released here.
        if (RecPlayer.clip != Record18) Destroy(Record18);
        Record18 = audioLoader18.GetAudioClip(true, false);
        EnableButton(RecButton18, 18);
    }



    /// <summary>
    /// Within this class, this is the only place a button is made interactable. It runs once per
    /// successful load, so a reload just repeats the same settings.
    /// </summary>
    void EnableButton(Button RecButton, int ButtonOrder)
    {
        RecButton.interactable = true;
        // The label shows the slot number, not the file name. For example, slot 12 reads "Sound
        // 12". GetComponentInChildren also searches the button's own object.
        RecButton.GetComponentInChildren<Text>().text = "Sound " + ButtonOrder.ToString();
        // Sets the Image color directly, with the same effect as through the button's image
        // property used in ButtonPressedEffect.
        RecButton.GetComponent<Image>().color = ActiveButtonColor;
    }


    /// <summary>
    /// Public entry point that reruns one slot's loader, for example after that slot's file in the
    /// folder has changed. Values outside 1 to 18 start nothing.
    /// </summary>
    public void ReArrangeSoundFiles(int HangiKayitHazirlanacak)
    {
        if (HangiKayitHazirlanacak == 1)
        {
            // Reloading slot 1 also puts the new clip on the player if slot 1 is the current
            // choice.
            StartCoroutine("StartAudio");
        }
        else if (HangiKayitHazirlanacak == 2)
        {
            StartCoroutine("StartAudio2");
        }
        else if (HangiKayitHazirlanacak == 3)
        {
            StartCoroutine("StartAudio3");
        }
        else if (HangiKayitHazirlanacak == 4)
        {
            StartCoroutine("StartAudio4");
        }
        else if (HangiKayitHazirlanacak == 5)
        {
            StartCoroutine("StartAudio5");
        }
        else if (HangiKayitHazirlanacak == 6)
        {
            StartCoroutine("StartAudio6");
        }
        else if (HangiKayitHazirlanacak == 7)
        {
            StartCoroutine("StartAudio7");
        }
        else if (HangiKayitHazirlanacak == 8)
        {
            StartCoroutine("StartAudio8");
        }
        else if (HangiKayitHazirlanacak == 9)
        {
            StartCoroutine("StartAudio9");
        }
        else if (HangiKayitHazirlanacak == 10)
        {
            StartCoroutine("StartAudio10");
        }
        else if (HangiKayitHazirlanacak == 11)
        {
            StartCoroutine("StartAudio11");
        }
        else if (HangiKayitHazirlanacak == 12)
        {
            StartCoroutine("StartAudio12");
        }
        else if (HangiKayitHazirlanacak == 13)
        {
            StartCoroutine("StartAudio13");
        }
        else if (HangiKayitHazirlanacak == 14)
        {
            StartCoroutine("StartAudio14");
        }
        else if (HangiKayitHazirlanacak == 15)
        {
            StartCoroutine("StartAudio15");
        }
        else if (HangiKayitHazirlanacak == 16)
        {
            StartCoroutine("StartAudio16");
        }
        else if (HangiKayitHazirlanacak == 17)
        {
            StartCoroutine("StartAudio17");
        }
        else if (HangiKayitHazirlanacak == 18)
        {
            // Each branch starts one coroutine by the same name Start used, so the whole load
            // pattern runs again for that slot only.
            StartCoroutine("StartAudio18");
        }

    }


}
