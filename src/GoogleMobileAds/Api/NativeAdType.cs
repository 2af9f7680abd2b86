namespace GoogleMobileAds.Api
{
    //
    // サマリー:
    //     Native ad asset types.
    public enum NativeAdType
    {
        //
        // 摘要:
        //     Custom native template ad type.
        CustomTemplate = 0,
    }
}
