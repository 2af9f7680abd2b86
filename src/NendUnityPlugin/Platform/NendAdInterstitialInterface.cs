namespace NendUnityPlugin.Platform
{
    //
    // サマリー:
    //     インタースティシャル広告の表示に必要なメソッドを定義する
    //
    // 説明:
    //     管理画面で作成した配信枠に対する広告の取得、表示、破棄を行います。\n    それぞれ露出したいタイミングでメソッドコールを行うことで広告が表示されます。
    internal interface NendAdInterstitialInterface
    {
        //
        // サマリー:
        //     管理画面で作成した配信枠に対する広告の取得を行います。
        //
        // 説明:
        //     インタースティシャル広告を管理画面で作成した配信枠から取得します。
        //
        // パラメーター:
        //   apiKey:
        //     nend管理画面より駆働したメディアごとのAPIキー
        //
        //   spotId:
        //     nend管理画面より追加した配信枠に割り当てられたスポットID
        //
        //   isOutputLog:
        //     ログ出力を行うか
        void LoadInterstitialAd(string apiKey, string spotId, bool isOutputLog);
        //
        // サマリー:
        //     管理画面で作成した配信枠に対する広告の表示を行います。
        //
        // 説明:
        //     管理画面で作成した配信枠に対しての広告表示を行います。
        //
        // パラメーター:
        //   spotId:
        //     広告表示に必要なSpotID
        void ShowInterstitialAd(string spotId);
        //
        // サマリー:
        //     管理画面で作成した配信枠に対する広告の表示を行います。(広告掲載面が閉じ終わったタイミングで表示リクエストのリロードを行います)
        //
        // 説明:
        //     管理画面で作成した配信枠に対しての広告表示を行います。(広告掲載面が閉じ終わったタイミングで表示リクエストのリロードを行います)
        //
        // パラメーター:
        //   spotId:
        //     広告表示に必要なSpotID
        void ShowFinishInterstitialAd(string spotId);
        //
        // サマリー:
        //     インタースティシャル広告を破棄します
        //
        // 説明:
        //     Destroyメッセージ実行後にインタースティシャル広告の破棄を行います。
        //     なお、明示的にDismissInterstitialAdを行わなくとも、Destroy実行後にこのメソッドは
        //     発火されるため、インタースティシャル広告が不要になったタイミングでDestoyを実行してください。
        void DismissInterstitialAd();
    }
}
