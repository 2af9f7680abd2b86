/*
 * A press while Button_0706.active0706 is set plays a sound, sets CP0701201 and moves CP02 to this
 * object's local position, and Start repeats that move once the flag is set. Nothing here clears
 * the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_012_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject Move;
    public GameObject parentObject;

    public static bool CP0701201 = false;
    void Start()
    {
        if (CP0701201)
        {
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
        }
    }
    public void ButtonPush()
    {
        if (Button_0706.active0706)
        {
            SoundManager.Instance.PlaySE(33);
            CP0701201 = true;
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
        }
    }

}
