namespace GoogleMobileAds.Api
{
    //
    // サマリー:
    //     The status of an in-app purchase.
    public enum PurchaseResolutionType
    {
        //
        // 摘要:
        //     The product failed to process.
        Failure = 0,
        //
        // 摘要:
        //     The product was processed.
        Success = 1,
        //
        // 摘要:
        //     The purchase was cancelled.
        Cancelled = 2,
        //
        // 摘要:
        //     The product wasn't valid.
        InvalidProduct = 3,
    }
}
