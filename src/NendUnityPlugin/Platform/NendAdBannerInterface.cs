namespace NendUnityPlugin.Platform
{
    //
    // サマリー:
    //     バナー広告表示に必要なメソッドを定義する
    //
    // 説明:
    //     管理画面で作成した配信枠に対する広告の取得、表示、破棄、移動を行います。\n    初回表示時にアプリキー、スポットID、ログ出力の設定、ウィンドウ表示直前に広告配置の値を渡すことで、\n    広告の取得、表示を行います。
    internal interface NendAdBannerInterface
    {
        //
        // サマリー:
        //     管理画面で作成した配信枠に対する広告の取得、表示を行います。
        //
        // 説明:
        //     バナー広告を管理画面で作成した配信枠から取得し表示します。\n    各種イベントを検知するゲームオブジェクトもこのメソッドで返されます。\n    次の順番でプロセスが実施されます。\n    \n    1.バナー広告を管理画面で作成した配信枠から取得する\n    2.バナー広告の取得に成功した場合、バナー広告を表示する\n    3.バナー広告の取得に失敗した場合、失敗メッセージを表示する\n    \n    また、全てのプロセスに応じてイベントが検知され、それぞれのプロセスの結果は、\n    発生時、処理中でいずれも検知可能となっています。\n
        //
        // パラメーター:
        //   paramString:
        //     nendSDKの初期化に必要なパラメータ一覧を含んだ文字列
        void TryCreateBanner(string paramString);
        //
        // サマリー:
        //     引数のゲームオブジェクトのイベントを
        //     有効にします
        //
        // パラメーター:
        //   gameObject:
        //     イベントの有効化を行うゲームオブジェクト
        void ShowBanner(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのイベントを
        //     無効にします
        //
        // パラメーター:
        //   gameObject:
        //     イベントの無効化を行うゲームオブジェクト
        void HideBanner(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのバナー広告の再開を
        //     行います
        //
        // パラメーター:
        //   gameObject:
        //     バナー広告の再開を行うゲームオブジェクト
        void ResumeBanner(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのバナー広告の停止を
        //     行います
        //
        // パラメーター:
        //   gameObject:
        //     バナー広告の停止を行うゲームオブジェクト
        void PauseBanner(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのバナー広告・自動リロードを
        //     破棄します
        //
        // パラメーター:
        //   gameObject:
        //     バナー広告の破棄を行うゲームオブジェクト
        void DestroyBanner(string gameObject);
        //
        // サマリー:
        //     バナー広告を配置する場所を移動します
        //
        // パラメーター:
        //   gameObject:
        //     広告を配置するゲームオブジェクト
        //
        //   paramString:
        //     広告配置時に使用される値
        void LayoutBanner(string gameObject, string paramString);
    }
}
