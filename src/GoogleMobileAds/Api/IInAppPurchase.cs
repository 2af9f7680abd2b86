namespace GoogleMobileAds.Api
{
    //
    // サマリー:
    //     Represents a custom in-app purchase.
    public interface ICustomInAppPurchase
    {
        //
        // サマリー:
        //     Gets the product ID.
        //
        // 返し値:
        //     Product identifier.
        string ProductId { get; }

        //
        // サマリー:
        //     Records whether a purchase was a success or failure.
        //
        // パラメーター:
        //   resolution:
        //     Whether the purchase was a success or failure.
        void RecordResolution(PurchaseResolutionType resolution);
    }

    //
    // サマリー:
    //     Represents an object that can process an in-app purchase.
    public interface ICustomInAppPurchaseProcessor
    {
        //
        // サマリー:
        //     Processes an in-app purchase.
        //
        // パラメーター:
        //   purchase:
        //     In-app purchase to process.
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }

    //
    // サマリー:
    //     Represents an object that can process a default in-app purchase.
    public interface IDefaultInAppPurchaseProcessor
    {
        //
        // サマリー:
        //     If possible, processes the specified in-app purchase or adds it to the store
        //     controller to be processed later.
        //
        // パラメーター:
        //   result:
        //     The result of the product purchase.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        //
        // サマリー:
        //     Verifies the SKU in a platform-specific manner.
        //
        // 返し値:
        //     Whether the SKU is valid.
        //
        // パラメーター:
        //   sku:
        //     Identifies a specific product in the application's product list.
        bool IsValidPurchase(string sku);

        //
        // サマリー:
        //     Gets the RSA public key associated with the publisher's Android Market account.
        //
        // 返し値:
        //     The RSA public key.
        string AndroidPublicKey { get; }
    }

    //
    // サマリー:
    //     Represents the result of an in-app purchase.
    public interface IInAppPurchaseResult
    {
        //
        // サマリー:
        //     Gets the product ID.
        string ProductId { get; }
        //
        // サマリー:
        //     Finishes the purchase.
        void FinishPurchase();
    }
}
