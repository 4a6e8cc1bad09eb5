/*
 * Handles the main screen: the no-ads purchase check, the folders for recordings and own samples,
 * and the back key. Panels open and close by setting the bool "Open" on each panel's Animator.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;

public partial class SequencerEngineScript : MonoBehaviour
{
    private void CheckPurchase()
    {
        // PURCHASE records whether the store holds a receipt for "noads"; BackPress reads it.
        PURCHASE = Store.HasReceipt("noads");
    }

    /// <summary>
    /// The recordings folder, which RecordPlayer lists, and the folder of the player's own samples
    /// for sound pack 5.
    /// </summary>
    private void CreateDirectory()
    {
        // Both paths are relative and end in '/', so file names are appended to them directly.
        // Directory.CreateDirectory does nothing when the folder already exists.
        MyPath = "sdcard/RecordedSounds/";
        MyPath2 = "sdcard/MySamples/";
        Directory.CreateDirectory(MyPath);
        Directory.CreateDirectory(MyPath2);
    }

    private void BackPress()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape first offers the rating panel until RateOfferisDone is 1. After that it shows
            // an ad while no purchase is recorded, and only after a purchase does it open the quit
            // panel.
            if (RateOfferisDone != 1)
            {
                RatePanel.SetActive(true);
            }
            else if (!PURCHASE)
            {
                ShowAdmobAd();
            }
            else
            {
                QuitPanel.SetActive(true);
            }
        }
    }

    private void MixerButtonFunction()
    {
        // Each call flips the state from whatever it was, so infoText alternates between shown and
        // hidden.
        MixerButtonBoolValue = !MixerButtonBoolValue;
        infoText.SetActive(MixerButtonBoolValue);
    }

    private void ParticleEffect()
    {
        rhythmParticleSystem.Play();
    }

    private void SetPanelOpen(GameObject panel, bool open)
    {
        panel.GetComponent<Animator>().SetBool("Open", open);
    }

    private void MenuFunction()
    {
        MenuPanelAnimator.SetBool("Open", true);
    }

    private void MenuBackFunction()
    {
        MenuPanelAnimator.SetBool("Open", false);
    }

    private void MenuSettingsFunction()
    {
        SetPanelOpen(GameObject.Find("SettingsPanel"), true);
    }

    private void MenuSettingsBackFunction()
    {
        SetPanelOpen(GameObject.Find("SettingsPanel"), false);
    }

    private void PurchaseMenuFunction()
    {
        SetPanelOpen(GameObject.Find("PurchasePanel"), true);
    }

    private void PurchaseMenuBackFunction()
    {
        SetPanelOpen(GameObject.Find("PurchasePanel"), false);
    }

    private void LoadingScreenOFF()
    {
        ScreenLock.SetActive(false);
    }
}
