namespace NendUnityPlugin.Layout
{
    //
    // サマリー:
    //     広告フレームを配置する際に使用する値を生成するインターフェースです。
    public interface NendAdLayoutBuilder
    {
        //
        // サマリー:
        //     広告フレームを配置する際に使用する値を生成するメソッドです。
        //
        // 戻り値:
        //     広告配置時に使用される値
        string Build();
    }
}
