namespace NendUnityPlugin.Common
{
    //
    // サマリー:
    //     広告枠の広告レイアウト(縦型/横型)を指定する値。
    public enum Orientation
    {
        //
        // 摘要:
        //     横型。
        HORIZONTAL = 0,
        //
        // 摘要:
        //     縦型。
        VERTICAL = 1,
        //
        // 摘要:
        //     縦型横型指定無し.
        UNSPECIFIED = 2,
    }
}
