/*
 * Keeps the sound-effect toggle and the static SE_check in step across scenes. Switching the
 * toggle off sets the effect volume to 0. Switching it back on sets the volume to 1, whatever the
 * slider shows.
 */
using UnityEngine;
using UnityEngine.UI;

public class SE_toggle : MonoBehaviour
{
    Toggle toggleSE;

    public GameObject zero;

    public static bool SE_check = true;

    // Use this for initialization
    void Start()
    {
        // トグルボタン取得
        toggleSE = GetComponent<Toggle>();
        // SE_check is static and survives scene loads, so a new toggle shows the last choice.
        if(SE_check == false)
        {
            toggleSE.isOn = false;
        }
    }

    public void ChangeToggle()
    {
        if (toggleSE.isOn == false)
        {
            SE_check = false;
            SoundManager.V_SE = 0;
        }
        else
        {
            SE_check = true;
            SoundManager.V_SE = 1;
        }
    }
}
