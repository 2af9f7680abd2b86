using System;
using GoogleMobileAds.Api;
namespace GoogleMobileAds.Common
{
    //
    // サマリー:
    //     Interface for the BannerClient.
    internal interface IBannerClient
    {
        //
        // サマリー:
        //     Raised when an ad is loaded.
        event EventHandler<EventArgs> OnAdLoaded;
        //
        // サマリー:
        //     Raised when an ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        //
        // サマリー:
        //     Raised when an ad opened an overlay that covers the screen.
        event EventHandler<EventArgs> OnAdOpening;
        //
        // サマリー:
        //     Raised when an ad which opened an overlay returns to the application.
        event EventHandler<EventArgs> OnAdClosed;
        //
        // サマリー:
        //     Raised when the ad click caused the user to leave the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        //
        // サマリー:
        //     Initializes an instance of the BannerClient.
        //
        // パラメーター:
        //   adUnitId:
        //     The Ad Unit ID.
        //
        //   adSize:
        //     The ad size.
        //
        //   position:
        //     The ad position.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        //
        // サマリー:
        //     Loads an ad for the banner.
        //
        // パラメーター:
        //   request:
        //     The ad request.
        void LoadAd(AdRequest request);

        //
        // サマリー:
        //     Show the BannerView on screen.
        void ShowBannerView();

        //
        // サマリー:
        //     Hide the BannerView on screen.
        void HideBannerView();

        //
        // サマリー:
        //     Destroys the banner view.
        void DestroyBannerView();
    }
}
