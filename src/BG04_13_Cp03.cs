/*
 * One-way switch: with Button_0401.active0401 set and CP02 raised, a push moves the "CP03" object
 * to the origin and records this statically. It also clears the button flag and moves "Red" and
 * "Button01" to x -500.
 */
using UnityEngine;

public class BG04_13_Cp03 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject red;

    public static bool CP041303 = false;
    // Start is called before the first frame update
    void Start()
    {
        // The lookup is cached here, and ButtonPush uses this reference without searching again.
        zero = GameObject.FindWithTag("CP03");
        if (CP041303)
        {
            zero.transform.localPosition = new Vector3(0, 0, 0);
        }
    }

    public void ButtonPush()
    {
        // All three conditions must hold, and once CP041303 is true this class has no path that
        // clears it.
        if(!CP041303&&Button_0401.active0401&& !BG04_13_Cp02.CP041302)
        {
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP041303 = true;
            Button_0401.active0401 = false;
            red = GameObject.FindWithTag("Red");
            one = GameObject.FindWithTag("Button01");
            red.transform.localPosition = new Vector3(-500, 0, 0);
            one.transform.localPosition = new Vector3(-500, 0, 0);
            SoundManager.Instance.PlaySE(17);
        }
    }
}
