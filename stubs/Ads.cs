/*
 * Stand-ins for the ad services (not their SDKs' code). The rewarded-video component shows
 * nothing: it records that a video was asked for, for the host to read. The GoogleMobileAds
 * types are the empty ones that src/GoogleMobileAds/Common names.
 */
using System;
using UnityEngine;

public class AdfurikunMovieRewardUtility : MonoBehaviour
{
    public void playMovieReward() => EngineStandIn.Host.AskForRewardedVideo();
}

namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdSize { }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
