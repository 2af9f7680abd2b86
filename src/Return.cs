/*
 * Returns from play to another scene after wiping all in-memory puzzle progress. OnClick sets the
 * stage back to 0 and restores dozens of static flags, counters and angles in the puzzle classes
 * to their starting values. It then plays a sound, makes sure a FadeManager exists, and starts a
 * fade into NextSceneName. Update runs separately: after a one-second delay, a key or button press
 * sets pushEnable.
 */
using UnityEngine;

public class Return : MonoBehaviour
{
    public string NextSceneName = string.Empty;
    public string ButtonText = string.Empty;

    /// <summary>
    /// Set by Update after the delay and a key press. Once it is true, Update stops checking input.
    /// </summary>
    private bool pushEnable;

    /// <summary>
    /// Set at the end of OnClick. Once it is true, Update does nothing more.
    /// </summary>
    private bool nextScened;
    /// <summary>
    /// Seconds left before Update starts reading input. It counts down only while neither flag is
    /// set.
    /// </summary>
    private float timer;

    public GameObject fadeManager; // フェードマネージャのプレハブ

    /// <summary>
    /// Static, so it outlives this object and the scene change. OnClick sets it true, and nothing
    /// in this class sets it back to false.
    /// </summary>
    public static bool Return_ad = false;

    private void Awake()
    {
    }

    private void Start()
    {
        pushEnable = false;

        nextScened = false;
        // One second of delay before input can set pushEnable.
        timer = 1.0f;
    }

    private void Update()
    {
        // Either flag ends all further work in Update, so the timer freezes wherever it was.
        if (nextScened || pushEnable) return;
        timer -= Time.deltaTime;
        // For example, at 60 frames per second about 60 frames pass before input is read.
        if (timer > 0) return;

        // Space, or any press on the Fire1 or Jump inputs, counts once the delay has passed.
        if (Input.GetKeyDown(KeyCode.Space) || Input.GetButtonDown("Fire1") || Input.GetButtonDown("Jump"))
        {
            // ボタンを押せるようにする
            pushEnable = true;
        }
    }

    // 押されたとき
    public void OnClick()
    {
        // Static fields keep their values across scene loads, so every piece of progress has to be
        // cleared by hand here. A puzzle field missing from this list carries its old value into
        // the next play.
        MoveManager.Stage = 0;
        Button_0105.active0105 = false;
        Button_0205.active0205 = false;
        BG01_02_Cp01.CP010201 = false;
        BG01_03_Cp03.CP010303 = false;
        BG01_05_Cp01.CP010501 = false;
        BG01_06_Cp01.CP010601 = false;
        BG01_08_Cp01.CP010801 = false;
        BG01_09_Cp01.CP010901 = false;
        BG01_012_Cp01.CP011201 = false;
        BG01_012_Cp02.CP011202 = false;
        BG01_012_Cp03.CP011203 = false;

        BG02_02_Cp01.CP020201 = false;
        BG02_02_Cp02.CP020202 = false;
        BG02_04_Cp01.CP020401 = false;
        BG02_05_Cp01.CP020501 = false;
        BG02_05_Cp02.CP020502 = false;
        BG02_07_Cp01.CP020701 = false;

        BG03_02_Cp01_part.CP030201 = false;
        BG03_08_Cp01_part.CP030801 = false;
        // The rotating pieces go back to fixed start angles, not 0. If that puzzle's starting
        // layout changes, these values must change with it.
        BG03_02_Rote.rot_n01 = -180;
        BG03_02_Rote.rot_n02 = -90;
        BG03_02_Rote.rot_n03 = -270;
        BG03_02_Rote.rot_n04 = -180;
        BG03_02_Rote.rot_n05 = -90;
        BG03_02_Rote.rot_n06 = 0;
        BG03_02_Rote.rot_n07 = 0;
        BG03_02_Rote.rot_n08 = -90;
        BG03_02_Rote.rot_n09 = -270;
        BG03_02_Rote.rot_n10 = -270;
        BG03_02_Rote.rot_n11 = -180;
        BG03_02_Rote.rot_n12 = -90;
        BG03_02_Scop.CP030202 = false;
        BG03_03_Cp01.CP030301 = false;
        BG03_04_Cp01.CP030401 = false;
        BG03_04_Cp02.CP030402 = false;
        BG03_06_Cp02.CP030602 = false;
        BG03_09_Cp02.CP030902 = false;
        // These three counters start from 0.
        BG03_10_Cp01.countCP3_01 = 0;
        BG03_10_Cp02.countCP3_02 = 0;
        BG03_10_Cp03.countCP3_03 = 0;
        BG03_13_CP02_sub.CP031302 = false;
        BG03_13_CP03_Rote.rot01 = 0;
        BG03_13_CP03_Rote.rot02 = 0;
        BG03_13_CP03_Rote.rot03 = 0;
        BG03_13_CP03_Rote.n_r_01 = 0;
        // The success flag is cleared together with the angles and counter, so the puzzle cannot
        // begin already solved.
        BG03_13_CP03_Rote.Success = false;
        BG03_13_CP04_Rote.rot04 = 0;

        BG04_03_Cp02.CP040302 = false;
        BG04_05_Cp01.countCP01 = 0;
        BG04_05_Cp02.countCP02 = 0;
        BG04_05_Cp03.countCP03 = 0;
        BG04_05_Cp04.countCP04 = 0;
        BG04_05_Cp05.countCP05 = 0;
        BG04_06_Cp01.CP040601 = false;
        // The colour grid goes back to a fixed pattern of true and false cells, not to all false.
        BG04_09_Color.c_01 = true;
        BG04_09_Color.c_02 = false;
        BG04_09_Color.c_03 = true;
        BG04_09_Color.c_04 = false;
        BG04_09_Color.c_05 = false;
        BG04_09_Color.c_06 = true;
        BG04_09_Color.c_07 = false;
        BG04_09_Color.c_08 = true;
        BG04_09_Color.c_09 = true;
        BG04_09_Color.c_10 = false;
        BG04_09_Color.c_11 = true;
        BG04_09_Color.c_12 = false;
        BG04_09_Color.c_13 = false;
        BG04_09_Color.c_14 = true;
        BG04_09_Color.c_15 = false;
        BG04_09_Color.c_16 = true;
        BG04_09_Enter.Enter = false;
        BG04_13_Cp01.CP041301 = false;
        BG04_13_Cp02.CP041302 = false;
        BG04_13_Cp03.CP041303 = false;
        BG04_20_Cp01.CP042001 = false;
        BG04_25_Cp01.CP042501 = false;
        BG04_25_Cp03.CP042503 = false;

        BG05_01_Cp03.CP050103 = false;
        BG05_01_Cp04.CP050104 = false;
        BG05_04_Cp01.CP050401 = false;
        BG05_05_Cp01.CP050501 = false;
        BG05_08_Cp01.CP050801 = false;
        BG05_08_Cp02.CP050802 = false;
        BG05_11_Cp01.CP051101 = false;
        // One class holds many flags. Each is cleared on its own line, so a newly added flag needs
        // a new line here.
        BG05_11_Cp01.CP051102 = false;
        BG05_11_Cp01.CP051103 = false;
        BG05_11_Cp01.CP051104 = false;
        BG05_11_Cp01.CP051105 = false;
        BG05_11_Cp01.CP051106 = false;
        BG05_11_Cp01.CP051107 = false;
        BG05_11_Cp01.CP051108 = false;
        BG05_11_Cp01.CP051109 = false;
        BG05_11_Cp01.CP051110 = false;
        BG05_11_Cp01.CP051111 = false;
        BG05_11_Cp01.CP051112 = false;
        BG05_11_Cp01.CP051113 = false;
        BG05_11_Cp01.CP051114 = false;
        BG05_11_Cp01.CP051115 = false;
        BG05_11_Cp01.CP051116 = false;
        BG05_11_Cp01.CP051301 = false;
        BG05_14_Cp01.CP051401 = false;
        BG05_15_Cp04.CP051501 = false;
        BG05_15_Cp04.CP051502 = false;
        BG05_15_Cp04.CP051503 = false;
        BG05_15_Cp04.CP051504 = false;
        BG05_15_Cp04.CP051504_item = false;
        BG05_15_Cp13.CP051513 = false;
        BG05_16_Cp01.CP051601 = false;
        BG05_018_CP01.CP051801 = false;
        BG05_24_CP01.CP052401 = false;
        BG05_27_Cp01.CP052701 = false;
        BG05_30_Cp01.countCP5_30_01 = 0;
        BG05_30_Cp02.countCP5_30_02 = 0;
        BG05_30_Cp03.countCP5_30_03 = 0;
        BG05_30_Cp04.countCP5_30_04 = 0;

        Button_0101.active0101 = false;
        Button_0102.active0102 = false;
        Button_0103.active0103 = false;
        Button_0104.active0104 = false;
        Button_0105.active0105 = false;

        Button_0201.active0201 = false;
        Button_0202.active0202 = false;
        Button_0203.active0203 = false;
        Button_0204.active0204 = false;
        Button_0205.active0205 = false;
        Button_0206.active0206 = false;

        Button_0301.active0301 = false;
        Button_0302.active0302 = false;
        Button_0303.active0303 = false;
        Button_0304.active0304 = false;

        Button_0401.active0401 = false;

        Button_0403.active0403 = false;
        Button_0404.active0404 = false;

        Button_0501.active0501 = false;
        Button_0502.active0502 = false;
        Button_0503.active0503 = false;
        Button_0504.active0504 = false;
        Button_0505.active0505 = false;
        Button_0506.active0506 = false;
        Button_0507.active0507 = false;

        Button_0601.active0601 = false;
        Button_0602.active0602 = false;
        Button_0603.active0603 = false;
        Button_0604.active0604 = false;
        Button_0606.active0606 = false;
        Button_0607.active0607 = false;
        Button_0608.active0608 = false;
        Button_0609.active0609 = false;

        Button_0701.active0701 = false;
        Button_0702.active0702 = false;
        Button_0703.active0703 = false;
        Button_0704.active0704 = false;
        Button_0705.active0705 = false;
        Button_0706.active0706 = false;

        BG06_01_Cp01.CP060101 = false;
        BG06_01_Cp02.CP060102 = false;
        BG06_02_Cp02.CP060202 = false;
        BG06_02_Cp03.CP060203 = false;
        BG06_02_Cp04.CP060204 = false;
        // These four counters start at 5, not at 0.
        BG06_04_Cp01.countCP6_04_01 = 5;
        BG06_04_Cp02.countCP6_04_02 = 5;
        BG06_04_Cp03.countCP6_04_03 = 5;
        BG06_04_Cp04.countCP6_04_04 = 5;
        BG06_04_Cp06.CP060406 = false;
        BG06_04_Cp07.CP060407 = false;
        BG06_04_Cp08.CP060408 = false;
        BG06_04_Cp09.CP060409 = false;
        BG06_04_Cp10.CP060410 = false;
        BG06_04_Cp11.CP060411 = false;
        BG06_05_Cp01.CP060501 = false;
        BG06_06_sphere.CP060603 = false;
        BG06_08_Cp01.countCP6_08_01 = 0;
        BG06_08_Cp02.countCP6_08_02 = 0;
        BG06_08_Cp03.countCP6_08_03 = 0;
        BG06_08_Cp06.CP060806 = false;
        BG06_10_Cp01.CP061001 = false;
        BG06_13_Cp01.CP0601301 = false;
        BG06_15_Cp01.countCP6_15_01 = 0;
        BG06_15_Cp02.countCP6_15_02 = 0;
        BG06_15_Cp03.countCP6_15_03 = 0;
        BG06_15_Cp04.countCP6_15_04 = 0;
        BG06_15_Cp05.countCP6_15_05 = 0;
        BG06_15_Cp06.countCP6_15_06 = 0;
        BG06_15_Cp07.countCP6_15_07 = 0;
        BG06_15_Cp08.countCP6_15_08 = 0;
        BG06_15_Cp09.countCP6_15_09 = 0;
        BG06_15_Cp10.CP6_15_10 = false;
        BG06_17_Cp01.CP061701 = false;
        BG06_23_CP02.CP062302 = false;
        // Both rotation puzzles on BG06_23 have their angle, counter and success flag cleared as a
        // set.
        BG06_23_CP03_Rote1.rot01_6_23 = 0;
        BG06_23_CP03_Rote1.n_r_01_6_23 = 0;
        BG06_23_CP03_Rote1.Success06_23 = false;
        BG06_23_CP03_Rote2.rot01_6_24 = 0;
        BG06_23_CP03_Rote2.n_r_01_6_24 = 0;
        BG06_23_CP03_Rote2.Success06_24 = false;
        BG06_25_Cp01.CP062501 = false;
        BG06_29_Cp01.CP062901 = false;
        BG06_29_Cp02.CP062902 = false;
        BG06_29_Cp03.CP062903 = false;
        BG06_29_Cp04.CP062904 = false;
        BG06_29_Cp05.CP062905 = false;
        BG06_29_Cp06.CP062906 = false;
        BG06_29_Cp07.CP062907 = false;
        BG06_29_Cp08.CP062908 = false;
        BG06_29_Cp09.CP062909 = false;
        BG06_29_Cp10.CP062910 = false;
        BG06_29_Cp11.CP062911 = false;
        BG06_29_Cp12.CP062912 = false;
        BG06_30_Cp01.CP063001 = false;

        BG07_01_Cp01.CP070101 = false;
        BG07_01_Cp01.CP070102 = false;
        BG07_01_Cp03.CP070103 = false;
        BG07_01_Cp04.CP070104 = false;
        BG07_010_Cp06.CP07010061 = false;
        BG07_010_Cp06.CP07010062 = false;
        BG07_010_key.CP0701001 = false;
        BG07_011_Cp01.CP0701101 = false;
        BG07_012_Cp01.CP0701201 = false;
        BG07_014_Cp01.CP0701401 = false;
        BG07_021_Cp01.CP0702101 = false;
        // These counters go back to their own start values (5, 6, 2, 7 and 3), not to zero.
        BG07_022_Cp05.countCP7_022_05 = 5;
        BG07_022_Cp06.countCP7_022_06 = 6;
        BG07_022_Cp07.countCP7_022_07 = 2;
        BG07_022_Cp08.countCP7_022_08 = 7;
        BG07_022_Cp09.countCP7_022_09 = 3;
        BG07_028_Cp03.CP0702803 = false;
        BG07_029_Cp01.CP0702901 = false;
        BG07_029_Cp02.CP0702902 = false;
        BG07_07_CP_count.CP0707_count = false;

        // The skin id resets to 1, not 0.
        GameManager.skinId = 1;
        Tile.CP060606 = false;
        Tile.CP060606_st = false;
        Window_0609_CP01.W0609CP01 = false;

        // The sound starts before the fade is requested, so it begins while this scene is still
        // showing.
        SoundManager.Instance.PlaySE(1);

        Debug.Log("Button2 click!");
        // Reading Instance when no FadeManager exists makes the getter log an error and return
        // null. A copy of the prefab is then made so that the next Instance read can find it.
        if (SingletonMonoBehaviour<FadeManager>.Instance == null)
        {
            Instantiate(fadeManager);
        }
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel(NextSceneName, 1.0f); // １秒でフェードアウト

        // 次のシーンに移動済みにする
        nextScened = true;

        // Set after the fade is requested. Being static, it is still true after the scene change.
        Return_ad = true;
    }
}
