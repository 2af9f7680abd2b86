/*
 * Checks a sixteen-flag combination read from BG04_09_Color when the button is pushed. On an exact
 * match it destroys the object tagged "huta" and raises the static Enter flag, which other code
 * can read.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG04_09_Enter : MonoBehaviour
{
    private GameObject huta;
    /// <summary>
    /// Static, so the value outlives this component and any reload of the scene; this class only
    /// ever sets it to true.
    /// </summary>
    public static bool Enter = false;
    public void ButtonPush()
    {
        Resources.UnloadUnusedAssets();
        SoundManager.Instance.PlaySE(8);

        // Flags 2-4, 7-9 and 12-14 must be true and flags 1, 5, 6, 10, 11, 15 and 16 must be
        // false; a single mismatch leaves everything unchanged.
        if (!BG04_09_Color.c_01 && BG04_09_Color.c_02 && BG04_09_Color.c_03 && BG04_09_Color.c_04 && !BG04_09_Color.c_05 && 
            !BG04_09_Color.c_06 && BG04_09_Color.c_07 && BG04_09_Color.c_08 && BG04_09_Color.c_09 && !BG04_09_Color.c_10 && 
            !BG04_09_Color.c_11 && BG04_09_Color.c_12 && BG04_09_Color.c_13 && BG04_09_Color.c_14 && !BG04_09_Color.c_15 &&
            !BG04_09_Color.c_16)
        {
            huta = GameObject.FindWithTag("huta");
            Destroy(huta);
            Enter = true;
            Debug.Log("Success");
        }
    }
}
