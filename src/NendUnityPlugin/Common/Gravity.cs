namespace NendUnityPlugin.Common
{
    //
    // サマリー:
    //     広告の配置位置を指定する値。
    public enum Gravity
    {
        //
        // 摘要:
        //     左寄せ。
        LEFT = 1,
        //
        // 摘要:
        //     上寄せ。
        TOP = 2,
        //
        // 摘要:
        //     右寄せ。
        RIGHT = 4,
        //
        // 摘要:
        //     下寄せ。
        BOTTOM = 8,
        //
        // 摘要:
        //     垂直方向の中央。
        CENTER_VERTICAL = 16,
        //
        // 摘要:
        //     水平方向の中央。
        CENTER_HORIZONTAL = 32,
    }
}
