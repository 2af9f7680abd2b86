/*
 * A press counts only while Button_0607.active0607 is set: it sets the static flag CP062905, plays
 * a sound and destroys this object, which Start also destroys on later loads once the flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_29_Cp05 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;

    public GameObject Move;

    private Image image;

    public static bool CP062905 = false;
    void Start()
    {
        if (CP062905)
        {
            Destroy(this.gameObject);
        }
    }
    public void ButtonPush()
    {
        if (Button_0607.active0607)
        {
            CP062905 = true;
            SoundManager.Instance.PlaySE(44);
            Destroy(this.gameObject);

            // Whichever of the six CP13 switches is pressed last sees all six flags set and
            // removes CP13.
            if (BG06_29_Cp01.CP062901 && BG06_29_Cp02.CP062902 && BG06_29_Cp03.CP062903 && BG06_29_Cp04.CP062904 && CP062905 && BG06_29_Cp06.CP062906)
            {
                zero = GameObject.FindWithTag("CP13");
                Destroy(zero);
            }
        }
    }
}
