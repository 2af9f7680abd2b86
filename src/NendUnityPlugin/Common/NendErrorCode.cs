namespace NendUnityPlugin.Common
{
    //
    // サマリー:
    //     nend広告のイベント結果。
    public enum NendErrorCode
    {
        //
        // 摘要:
        //     広告サイズが大きすぎる場合のエラー。
        AD_SIZE_TOO_LARGE = 0,
        //
        // 摘要:
        //     不正なレスポンスを受け取った場合のエラー。
        INVALID_RESPONSE_TYPE = 1,
        //
        // 摘要:
        //     広告のリクエストが失敗した場合のエラー。
        FAILED_AD_REQUEST = 2,
        //
        // 摘要:
        //     広告の読み込みが失敗した場合のエラー。
        FAILED_AD_DOWNLOAD = 3,
        //
        // 摘要:
        //     広告のサイズが違う場合のエラー。
        AD_SIZE_DIFFERENCES = 4,
    }
}
