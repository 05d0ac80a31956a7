// Stand-in for the part of Google Mobile Ads' Unity plug-in (GoogleMobileAds.Api) that the game
// uses and does not hold itself. There is no ad network here: nothing ever loads, and Show and
// Hide only log which ad was asked for. Not Google's code.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class BannerView
    {
        readonly string adUnitId;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
        }

        public void Show()
        {
            Debug.Log("ad: show banner " + adUnitId);
        }

        public void Hide()
        {
            Debug.Log("ad: hide banner " + adUnitId);
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
        }

        public bool IsLoaded()
        {
            return false;
        }

        public void Show()
        {
            Debug.Log("ad: show interstitial " + adUnitId);
        }

        /// <summary>No ad is ever loaded here, so there is nothing to release.</summary>
        public void Destroy()
        {
        }
    }
}
