namespace NendUnityPlugin.Common
{
    //
    // サマリー:
    //     広告取得のリクエスト結果。
    public enum NendAdInterstitialStatusCode
    {
        //
        // 摘要:
        //     広告取得成功。
        SUCCESS = 0,
        //
        // 摘要:
        //     不正なレスポンス。
        INVALID_RESPONSE_TYPE = 1,
        //
        // 摘要:
        //     リクエスト失敗。
        FAILED_AD_REQUEST = 2,
        //
        // 摘要:
        //     ダウンロード失敗。
        FAILED_AD_DOWNLOAD = 3,
    }
}
