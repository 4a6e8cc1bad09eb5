/*
 * Lets the player pick one of 48 samples in the custom panel, audition it and assign it to one of
 * 12 pads. Each sample's two buttons go through ChooseSample. ChooseSample records ChoosenSample,
 * loads its clip into WhichClip and moves the selection lamp. The clip is a built-in pack clip for
 * 1-36 and a file from MyPath2 for 37-48. An assign button then hands whatever is in WhichClip to
 * AssignSoundSample, so a pad gets the clip chosen last.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Samples 1-12 are pack 1's clips, 13-24 pack 2's and 25-36 pack 3's; 37-48 are the player's
    /// own, which egerSamplelar36danbuyukse gives.
    /// </summary>
    private AudioClip HarbidenHangiClip()
    {
        // For example, sample 14 gives pack (13 / 12) + 1 = 2 and pad 13 % 12 + 1 = 2, and sample
        // 36 gives pack 3, pad 12. Above 36 the result is null.
        return ChoosenSample <= 36 ? PackClip((ChoosenSample - 1) / 12 + 1, (ChoosenSample - 1) % 12 + 1) : null;
    }

    private void egerSamplelar36danbuyukse()
    {
        if (ChoosenSample > 36)
        {
            // Sample 37 takes the first file of the listing, 38 the second, and so on. When the
            // folder has fewer files than that number needs, WhichClip becomes null.
            MusicFolder = new DirectoryInfo(MyPath2);
            FileInfo[] files = MusicFolder.GetFiles();
            WhichClip = ChoosenSample - 36 <= files.Length ? new WWW("file:///" + files[ChoosenSample - 37].FullName).GetAudioClip(true, false) : null;
        }
    }

    private void installCustomSectionElements()
    {
        for (int i = 1; i <= 48; i++)
        {
            // Copied so that each listener captures its own number. The for-loop variable is
            // shared by every lambda and would read 49 after the loop.
            int sample = i;
            SoundObject[sample] = GameObject.Find("SoundObject" + sample);
            SoundObjectA[sample] = GameObject.Find("SoundObject" + sample + "A").GetComponent<Button>();
            SoundObjectB[sample] = GameObject.Find("SoundObject" + sample + "B").GetComponent<Button>();
            SoundObjectImage[sample] = SoundObjectA[sample].image;
            SoundObjectBimage[sample] = SoundObjectB[sample].image;
            // The B image is the selection lamp. All lamps start hidden, and ChooseSample lights
            // one of them.
            SoundObjectBimage[sample].enabled = false;
            SoundObjectA[sample].onClick.AddListener(() => { ChooseSample(sample); PlayCustomSample(); });
            SoundObjectB[sample].onClick.AddListener(() => { ChooseSample(sample); SetPanelOpen(GameObject.Find("AssignmentMenu"), true); });
        }
        for (int i = 1; i <= 12; i++)
        {
            int pad = i;
            AssignButtons[pad] = GameObject.Find("AssignButton" + pad).GetComponent<Button>();
            // Index 1 skips the button's own Image, which comes first in GetComponentsInChildren's
            // results, and takes the mark shown once the pad is assigned.
            AssignButtonimages[pad] = AssignButtons[pad].GetComponentsInChildren<Image>()[1];
            AssignButtonimages[pad].enabled = false;
            AssignButtons[pad].onClick.AddListener(() =>
            {
                AssignSoundSample(pad, WhichClip);
                AssignButtonimages[pad].enabled = true;
                // The sample chosen last turns green in the list.
                SoundObjectImage[ChoosenSample].sprite = Green;
            });
        }
        CustomPlayButton = GameObject.Find("CustomPlayButton").GetComponent<Button>();
        CustomStopButton = GameObject.Find("CustomStopButton").GetComponent<Button>();
        CustomResetButton = GameObject.Find("CustomResetButton").GetComponent<Button>();
        CustomPlayer = GameObject.Find("CustomPlayer").GetComponent<AudioSource>();
        CustomPlayButton.onClick.AddListener(() => { PlayCustomSample(); });
        CustomStopButton.onClick.AddListener(() => { StopCustomPlayer(); });
        CustomResetButton.onClick.AddListener(() => { ResetCustomPlayer(); });
    }

    private void ChooseSample(int sample)
    {
        ChoosenSample = sample;
        // Order matters here. The pack lookup sets WhichClip to null above 36, and
        // egerSamplelar36danbuyukse then replaces it with the file's clip.
        WhichClip = HarbidenHangiClip();
        egerSamplelar36danbuyukse();
        // A PreviousLamp of 0 means no sample has been chosen yet, because samples are numbered
        // from 1.
        if (PreviousLamp != 0)
        {
            SoundObjectBimage[PreviousLamp].enabled = false;
        }
        SoundObjectBimage[sample].enabled = true;
        PreviousLamp = sample;
    }

    private void MenuCustomFunction()
    {
        SetPanelOpen(GameObject.Find("CustomPanel"), true);
        EnteringCustomSection();
        // Pack 4 is stored as the current sound pack while the custom panel is in use.
        PlayerPrefs.SetInt("SoundPack", 4);
    }

    private void MenuCustomBackFunction()
    {
        SetPanelOpen(GameObject.Find("CustomPanel"), false);
    }

    private void MenuAssignmentBackFunction()
    {
        SetPanelOpen(GameObject.Find("AssignmentMenu"), false);
    }
}
