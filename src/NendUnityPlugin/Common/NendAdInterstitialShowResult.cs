namespace NendUnityPlugin.Common
{
    //
    // サマリー:
    //     インタースティシャル広告の表示リクエスト結果。
    public enum NendAdInterstitialShowResult
    {
        //
        // 摘要:
        //     広告表示成功。
        AD_SHOW_SUCCESS = 0,
        //
        // 摘要:
        //     広告load未完了。
        AD_LOAD_INCOMPLETE = 1,
        //
        // 摘要:
        //     リクエスト未完了。
        AD_REQUEST_INCOMPLETE = 2,
        //
        // 摘要:
        //     広告ダウンロード未完了。
        AD_DOWNLOAD_INCOMPLETE = 3,
        //
        // 摘要:
        //     フリークエンシーコントロールにより広告の表示不可。
        AD_FREQUENCY_NOT_RECHABLE = 4,
        //
        // 摘要:
        //     広告表示済み。
        AD_SHOW_ALREADY = 5,
    }
}
