/*
 * A press while Button_0703.active0703 is set plays a sound, sets CP0701401 and moves CP02 to the
 * local origin, and Start repeats that move whenever the flag is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_014_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject Move;
    public GameObject parentObject;
    public static bool CP0701401 = false;
    void Start()
    {
        if (CP0701401)
        {
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = new Vector3(0, 0, 0);
        }
    }
    public void ButtonPush()
    {
        if (Button_0703.active0703)
        {
            SoundManager.Instance.PlaySE(12);
            CP0701401 = true;
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = new Vector3(0, 0, 0);
        }
    }

}
