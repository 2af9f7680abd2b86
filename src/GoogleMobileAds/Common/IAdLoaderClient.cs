using System;
using GoogleMobileAds.Api;
namespace GoogleMobileAds.Common
{
    //
    // サマリー:
    //     Interface for an AdLoaderClient.
    internal interface IAdLoaderClient
    {
        //
        // サマリー:
        //     Raised when an ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        //
        // サマリー:
        //     Raised when a custom native template ad has loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        //
        // サマリー:
        //     Starts the native ad loader to request the configured ad types and returns immediately.
        //
        // パラメーター:
        //   request:
        //     Represents a request to load a banner or an interstitial ad.
        void LoadAd(AdRequest request);
    }
}
