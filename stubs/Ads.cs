// Stand-ins for the ad services and the splash plug-in: Google Mobile Ads (no ad ever loads
// here), MobFox and MegaSplash. Each prints what it was asked to do.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public enum PurchaseResolutionType
    {
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<EventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            Engine.Print("AdMob interstitial requested");
            OnAdFailedToLoad?.Invoke(this, EventArgs.Empty);
        }

        public bool IsLoaded() => false;

        public void Show()
        {
            Engine.Print("AdMob interstitial shown");
        }
    }
}

public class MobFox : MonoBehaviour
{
    public void CreateAndShowMobFoxInterstitial()
    {
        Engine.Print("MobFox interstitial requested");
    }
}

public static class MegaSplash
{
    public static void HideSplash()
    {
        Engine.Print("splash hidden");
    }
}
