using System.Collections.Generic;
namespace GoogleMobileAds.Common
{
    //
    // サマリー:
    //     Interface for CustomNativeTemplateClient.
    //
    // 説明:
    //     Google Play services handles the native ad content, which provides access to:
    // - template ID - assets - click handling
    //
    //     Client-side error handling for unrecognized template IDs or native ad content
    //     assets should be handled via AdLoader's AdFailedToLoad() callback. Please see
    //     ICustomNativeClient for details.
    internal interface ICustomNativeTemplateClient
    {
        //
        // サマリー:
        //     Gets the ID of the template for this native ad as defined in the DFP UI.
        //
        // 返し値:
        //     A native template ID.
        string GetTemplateId();

        //
        // サマリー:
        //     Gets an image resource for the native ad as a PNG file represented by a byte
        //     array.
        //
        // パラメーター:
        //   key:
        //     The asset key for the image.
        //
        // 返し値:
        //     The raw bytes for the asset.
        byte[] GetImageByteArray(string key);

        //
        // サマリー:
        //     Gets the list of available asset keys.
        //
        // 返し値:
        //     The list of available assets.
        List<string> GetAvailableAssetNames();

        //
        // サマリー:
        //     Gets text for an asset as a string.
        //
        // パラメーター:
        //   key:
        //     The asset key.
        //
        // 返し値:
        //     The string for the asset.
        string GetText(string key);

        //
        // サマリー:
        //     Performs a click with the specified asset name.
        //
        // パラメーター:
        //   assetName:
        //     The asset name.
        void PerformClick(string assetName);

        //
        // サマリー:
        //     Records an impression.
        void RecordImpression();
    }
}
