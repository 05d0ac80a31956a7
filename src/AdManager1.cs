/*
 * Manages one bottom banner and two interstitial ads through the Google Mobile Ads Unity plugin,
 * reached by other code through the static Instance that Start assigns. Start creates and loads
 * the banner, hides it, and loads the image interstitial. The video interstitial is first loaded
 * only when ShowInterstitialAdVideo finds no ready video ad. Closing either interstitial reloads
 * it, and closing the video one also shows the image one.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdManager1 : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so it stays null until this component's Start has run.
    /// </summary>
    public static AdManager1 Instance { set; get; }
    #region ******************************************* Variables
    private AdRequest adRequestBanner;
    private BannerView bannerViewBanner;

    /////////
    private AdRequest adRequestInterstitialImage;
    private InterstitialAd interstitialAdImage;
    /////////
    private AdRequest adRequestInterstitialVideo;
    private InterstitialAd interstitialAdVideo;

    public string banner = "ca-app-pub-0000000000000000/0000000000";
    public string inter_image = "ca-app-pub-0000000000000000/0000000001";
    public string inter_video = "ca-app-pub-0000000000000000/0000000002";
    public string reward_video = "ca-app-pub-0000000000000000/0000000003";

    #endregion
    #region ******************************************* Methods

    void Start()
    {
        Debug.Log("********** AdManager1: Start **********");



        Instance = this;

        adRequestBanner = new AdRequest.Builder().Build();
        bannerViewBanner = new BannerView(banner, AdSize.Banner, AdPosition.Bottom);
        bannerViewBanner.LoadAd(adRequestBanner);
        // The banner is hidden right after its load request, so it stays off screen until
        // ShowBannerAd is called.
        bannerViewBanner.Hide();
        LoadInterstitialAdImage();
    }

    private void InterstitialAdImage_OnAdClosed(object sender, EventArgs e)
    {
        // Reloading on close keeps a fresh image ad queued for the next ShowInterstitialAdImage
        // call.
        LoadInterstitialAdImage();
    }
    private void LoadInterstitialAdImage()
    {
        adRequestInterstitialImage = new AdRequest.Builder().Build();
        // Each load builds a new InterstitialAd with its own close handler instead of reusing the
        // previous object, which is destroyed first.
        if (interstitialAdImage != null)
        {
            interstitialAdImage.Destroy();
        }
        interstitialAdImage = new InterstitialAd(inter_image);
        interstitialAdImage.OnAdClosed += InterstitialAdImage_OnAdClosed;
        interstitialAdImage.LoadAd(adRequestInterstitialImage);


    }
    public void ShowInterstitialAdImage()
    {
        interstitialAdImage.Show();
    }


    private void InterstitialAdVideo_OnAdClosed(object sender, EventArgs e)
    {

        // Closing a video ad chains straight into the image interstitial before the next video
        // load is requested.
        ShowInterstitialAdImage();
        LoadInterstitialAdVideo();
    }
    private void LoadInterstitialAdVideo()
    {
        adRequestInterstitialVideo = new AdRequest.Builder().Build();
        if (interstitialAdVideo != null)
        {
            interstitialAdVideo.Destroy();
        }
        interstitialAdVideo = new InterstitialAd(inter_video);
        interstitialAdVideo.OnAdClosed += InterstitialAdVideo_OnAdClosed;
        interstitialAdVideo.LoadAd(adRequestInterstitialVideo);
    }
    public void ShowInterstitialAdVideo()
    {
        // If no video ad is ready, including the first call when none was ever requested, the
        // image interstitial is shown instead and a video load is started for a later call.
        if (interstitialAdVideo != null && interstitialAdVideo.IsLoaded())
        {
            interstitialAdVideo.Show();
        }
        else {
            ShowInterstitialAdImage();
            LoadInterstitialAdVideo();
        }
    }





    public void ShowBannerAd()
    {
        bannerViewBanner.Show();
    }
    public void HideBannerAd()
    {
        bannerViewBanner.Hide();
    }




    #endregion
}
