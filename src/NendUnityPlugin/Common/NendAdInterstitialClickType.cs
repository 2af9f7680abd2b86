namespace NendUnityPlugin.Common
{
    //
    // サマリー:
    //     広告クリックの結果を返します。
    public enum NendAdInterstitialClickType
    {
        //
        // 摘要:
        //     ダウンロード
        DOWNLOAD = 0,
        //
        // 摘要:
        //     クローズ
        CLOSE = 1,
        //
        // 摘要:
        //     離脱
        EXIT = 2,
    }
}
