namespace NendUnityPlugin.Layout
{
    //
    // サマリー:
    //     dp:デバイスピクセル比設定値
    //     pixel:ピクセル設定値
    public enum ComplexUnit
    {
        //
        // 摘要:
        //     dp:デバイスピクセル比設定値
        DIP = 0,
        //
        // 摘要:
        //     pixel:ピクセル設定値
        PX = 1,
    }
}
