/*
 * On start, shows a Chartboost interstitial and loads an AdMob smart banner at the bottom of the
 * screen, using the banner id kept in GlobalValues.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;

public class AdsManager : MonoBehaviour
{
    void Start()
    {
        show_chartboost_interstitial();
        show_admob_banner();
    }

    void show_chartboost_interstitial()
    {
        // The interstitial is cached and then shown right away at the default location.
        Chartboost.cacheInterstitial(CBLocation.Default);
        Chartboost.showInterstitial(CBLocation.Default);
    }

    void show_rewarded_video()
    {
        // Caches and then shows a rewarded video at the same default location.
        Chartboost.cacheRewardedVideo(CBLocation.Default);
        Chartboost.showRewardedVideo(CBLocation.Default);
    }

    void show_admob_banner()
    {
        BannerView bottom_banner = new BannerView(GlobalValues.google_ads_banner_id, AdSize.SmartBanner, AdPosition.Bottom);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request
        bottom_banner.LoadAd(request);
    }
}
