/*
 * A press counts only while Button_0607.active0607 is set: it sets the static flag CP062912, plays
 * a sound and destroys this object, which Start also destroys on later loads once the flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_29_Cp12 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;

    public GameObject Move;

    private Image image;

    public static bool CP062912 = false;
    void Start()
    {
        if (CP062912)
        {
            Destroy(this.gameObject);
        }
    }
    public void ButtonPush()
    {
        if (Button_0607.active0607)
        {
            CP062912 = true;
            SoundManager.Instance.PlaySE(44);
            Destroy(this.gameObject);

            // Whichever of the six CP14 switches is pressed last sees all six flags set and
            // removes CP14.
            if (BG06_29_Cp07.CP062907 && BG06_29_Cp08.CP062908 && BG06_29_Cp09.CP062909 && BG06_29_Cp10.CP062910 && BG06_29_Cp11.CP062911 && CP062912)
            {
                zero = GameObject.FindWithTag("CP14");
                Destroy(zero);
            }
        }
    }
}
