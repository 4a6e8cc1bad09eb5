/*
 * Switches the twelve pads between sound packs. A pack button stores its number in PlayerPrefs
 * "SoundPack", shows ScreenLock and calls LOADSAMPLES. LoadPack fills the pads from Resources for
 * packs 1-3. StartLoad5 loads the player's own files from MyPath2, one coroutine per pad.
 * SetPadSample sets a pad's SoundSample field and its AudioSource clip together, so the two stay
 * alike.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    private void installSounPackPanelElements()
    {
        SoundPack1 = GameObject.Find("SoundPack1").GetComponent<Button>();
        SoundPack2 = GameObject.Find("SoundPack2").GetComponent<Button>();
        SoundPack3 = GameObject.Find("SoundPack3").GetComponent<Button>();
        SoundPack5 = GameObject.Find("SoundPack5").GetComponent<Button>();
        ScreenLock = GameObject.Find("ScreenLock");
        // ScreenLock is hidden at start. ChooseSoundPack shows it, and LoadingScreenOFF hides it
        // again.
        ScreenLock.SetActive(false);

        SoundPack1.onClick.AddListener(() => { ChooseSoundPack(1); });
        SoundPack2.onClick.AddListener(() => { ChooseSoundPack(2); });
        SoundPack3.onClick.AddListener(() => { ChooseSoundPack(3); });
        SoundPack5.onClick.AddListener(() => { ChooseSoundPack(5); });
    }

    private void ChooseSoundPack(int pack)
    {
        // The choice is stored before LOADSAMPLES runs, and PlayerPrefs keeps it across sessions.
        PlayerPrefs.SetInt("SoundPack", pack);
        ScreenLock.SetActive(true);
        LOADSAMPLES();
        ShowSoundPackinfo();
        BacktoTheMainScreen();
    }

    private void MenuSoundPackFunction()
    {
        SetPanelOpen(GameObject.Find("SoundPackPanel"), true);
    }

    private void SoundPackBackFunction()
    {
        SetPanelOpen(GameObject.Find("SoundPackPanel"), false);
    }

    /// <summary>
    /// The built-in clip of a pack (1 to 3) for a pad (1 to 12).
    /// </summary>
    private AudioClip PackClip(int pack, int pad)
    {
        // For example, pack 2, pad 5 loads "SoundPack2/Pack2Pad5" from a Resources folder.
        // Resources.Load returns null when no such clip exists.
        return Resources.Load<AudioClip>("SoundPack" + pack + "/Pack" + pack + "Pad" + pad);
    }

    private void StartLoad1()
    {
        LoadPack(1);
    }

    private void StartLoad2()
    {
        LoadPack(2);
    }

    private void StartLoad3()
    {
        LoadPack(3);
    }

    private void LoadPack(int pack)
    {
        for (int pad = 1; pad <= 12; pad++)
        {
            SetPadSample(pad, PackClip(pack, pad));
        }
    }

    private void SetPadSample(int pad, AudioClip clip)
    {
        // A pad number outside 1 to 12 matches no case and changes nothing.
        switch (pad)
        {
            case 1: SoundSample1 = clip; AudioSource1.clip = clip; break;
            case 2: SoundSample2 = clip; AudioSource2.clip = clip; break;
            case 3: SoundSample3 = clip; AudioSource3.clip = clip; break;
            case 4: SoundSample4 = clip; AudioSource4.clip = clip; break;
            case 5: SoundSample5 = clip; AudioSource5.clip = clip; break;
            case 6: SoundSample6 = clip; AudioSource6.clip = clip; break;
            case 7: SoundSample7 = clip; AudioSource7.clip = clip; break;
            case 8: SoundSample8 = clip; AudioSource8.clip = clip; break;
            case 9: SoundSample9 = clip; AudioSource9.clip = clip; break;
            case 10: SoundSample10 = clip; AudioSource10.clip = clip; break;
            case 11: SoundSample11 = clip; AudioSource11.clip = clip; break;
            case 12: SoundSample12 = clip; AudioSource12.clip = clip; break;
        }
    }

    /// <summary>
    /// The player's own samples: the files of MyPath2 in listing order, one a pad, at most twelve.
    /// </summary>
    private void StartLoad5()
    {
        MusicFolder = new DirectoryInfo(MyPath2);
        HowManyFiles = MusicFolder.GetFiles().Length;
        for (int pad = 1; pad <= 12; pad++)
        {
            // Every pad is cleared first. With five files, pads 6 to 12 end up with a null clip
            // instead of keeping the previous pack.
            SetPadSample(pad, null);
            if (pad <= HowManyFiles)
            {
                // The loads run as coroutines, so the pads fill in over later frames rather than
                // before StartLoad5 returns.
                StartCoroutine(LoadOwnSample(pad));
            }
        }
    }

    IEnumerator LoadOwnSample(int pad)
    {
        // The folder is listed again here, and pad n takes the file at index n - 1 of that
        // listing.
        WWW loader = new WWW("file:///" + MusicFolder.GetFiles()[pad - 1].FullName);
        // Polls once a frame until the read completes.
        while (!loader.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(loader.error))
        {
            // On an error the pad keeps the null clip that StartLoad5 gave it.
            yield break;
        }
        SetPadSample(pad, loader.GetAudioClip(true, false));
    }
}
