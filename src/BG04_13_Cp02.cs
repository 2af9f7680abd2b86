/*
 * Works like BG04_13_Cp01 for the second control. Lowering is refused while BG04_13_Cp03.CP041303
 * is set, and raising it also lifts the "CP01" control if that flag says CP01 is down.
 */
using UnityEngine;

public class BG04_13_Cp02 : MonoBehaviour
{
    public static bool CP041302 = false;

    public GameObject zero;
    // Start is called before the first frame update
    void Start()
    {
        if (CP041302)
        {
            transform.localPosition += new Vector3(0, -37, 0);
        }
    }

    public void ButtonPush()
    {
        if (!CP041302)
        {
            // While CP03 is engaged, pressing a raised CP02 does nothing, not even the sound.
            if (!BG04_13_Cp03.CP041303)
            {
                transform.localPosition += new Vector3(0, -37, 0);
                CP041302 = true;
                SoundManager.Instance.PlaySE(19);
            }
        }
        else
        {
            transform.localPosition += new Vector3(0, 37, 0);
            CP041302 = false;
            SoundManager.Instance.PlaySE(19);
            // The decision uses the static flag rather than the object's position, and clearing
            // the flag keeps the two in step.
            if (BG04_13_Cp01.CP041301)
            {
                zero = GameObject.FindWithTag("CP01");
                zero.transform.localPosition += new Vector3(0, 37, 0);
                BG04_13_Cp01.CP041301 = false;
            }
        }

    }
}
