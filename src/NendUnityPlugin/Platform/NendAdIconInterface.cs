namespace NendUnityPlugin.Platform
{
    //
    // サマリー:
    //     アイコン広告表示に必要なメソッドを定義する
    //
    // 説明:
    //     管理画面で作成した配信枠に対する広告の取得、表示、破棄、移動を行います。\n    初回表示時にアプリキー、スポットID、アイコン数、ログ出力の設定、ウィンドウ表示直前に広告配置の値を渡すことで、\n    広告の取得、表示を行います。
    internal interface NendAdIconInterface
    {
        //
        // サマリー:
        //     管理画面で作成した配信枠に対する広告の複数を表示します。
        //
        // 説明:
        //     アイコン広告を管理画面で作成した配信枠から複数を取得し、複数のイベントが配置された場合にイベントを処理します。
        //
        // パラメーター:
        //   paramString:
        //     nendSDKの初期化に必要なパラメータ一覧を含んだ文字列
        void TryCreateIcons(string paramString);
        //
        // サマリー:
        //     引数のゲームオブジェクトのイベントを
        //     有効にします
        //
        // パラメーター:
        //   gameObject:
        //     イベントの有効化を行うゲームオブジェクト
        void ShowIcons(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのイベントを
        //     無効にします
        //
        // パラメーター:
        //   gameObject:
        //     イベントの無効化を行うゲームオブジェクト
        void HideIcons(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのアイコン広告の再開を
        //     行います
        //
        // パラメーター:
        //   gameObject:
        //     アイコン広告の再開を行うゲームオブジェクト
        void ResumeIcons(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのアイコン広告の停止を
        //     行います
        //
        // パラメーター:
        //   gameObject:
        //     アイコン広告の停止を行うゲームオブジェクト
        void PauseIcons(string gameObject);
        //
        // サマリー:
        //     引数のゲームオブジェクトのアイコン広告・自動リロードを
        //     破棄します
        //
        // パラメーター:
        //   gameObject:
        //     アイコン広告の破棄を行うゲームオブジェクト
        void DestroyIcons(string gameObject);
        //
        // サマリー:
        //     アイコン広告を配置する場所を移動します
        //
        // パラメーター:
        //   gameObject:
        //     広告を配置するゲームオブジェクト
        //
        //   paramString:
        //     広告配置時に使用される値
        void LayoutIcons(string gameObject, string paramString);
    }
}
