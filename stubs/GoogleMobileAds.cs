// Stand-in for the Google Mobile Ads (AdMob) Unity plug-in, GoogleMobileAds.Api: no network and no
// ads; it prints (Debug.Log, "[ads] ") what the game asks of the ad service. Every load succeeds,
// and a shown interstitial is closed at once (OnAdClosed). Only what the scripts call.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId)
        {
            Debug.Log("[ads] initialize, app id " + appId);
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        private readonly int width, height;
        private AdSize(int width, int height) { this.width = width; this.height = height; }
        public override string ToString() { return width + "x" + height; }
    }

    public enum AdPosition { Bottom }

    /// <summary>An ad request; the stand-in has nothing in it to send.</summary>
    public class AdRequest
    {
        private AdRequest() { }

        public class Builder
        {
            public Builder AddTestDevice(string deviceId) { return this; }
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdSize size;
        private readonly AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.size = size;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Debug.Log("[ads] banner " + adUnitId + " loaded (" + size + ", " + position + ")");
        }

        public void Show() { Debug.Log("[ads] banner " + adUnitId + " shown"); }
        public void Hide() { Debug.Log("[ads] banner " + adUnitId + " hidden"); }
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;
        private bool destroyed;

        // Loads never fail and nobody leaves the app here, so only OnAdClosed is ever raised.
#pragma warning disable CS0067
        public event EventHandler<EventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdLeavingApplication;
#pragma warning restore CS0067
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request)
        {
            if (destroyed)
            {
                Debug.Log("[ads] interstitial " + adUnitId + " is destroyed, not loaded");
                return;
            }
            loaded = true;
            Debug.Log("[ads] interstitial " + adUnitId + " loaded");
        }

        public bool IsLoaded() { return loaded && !destroyed; }

        public void Show()
        {
            if (!IsLoaded())
            {
                Debug.Log("[ads] interstitial " + adUnitId + " not loaded, not shown");
                return;
            }
            loaded = false;
            Debug.Log("[ads] interstitial " + adUnitId + " shown, closed");
            if (OnAdClosed != null) OnAdClosed(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            destroyed = true;
            loaded = false;
            Debug.Log("[ads] interstitial " + adUnitId + " destroyed");
        }
    }
}
