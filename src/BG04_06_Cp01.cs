/*
 * Pressing removes the object tagged CP02, moves the object tagged Button03 to its parent's local
 * origin and plays sound 2. A static flag records this, so Start removes CP02 again whenever the
 * object is rebuilt.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG04_06_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;


    public static bool CP040601 = false;

    void Start()
    {
        if (CP040601)
        {
            zero = GameObject.FindWithTag("CP02");
            Destroy(zero);
        }
    }

    public void ButtonPush()
    {

        zero = GameObject.FindWithTag("CP02");
        one = GameObject.FindWithTag("Button03");
        one.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

        Destroy(zero);
        SoundManager.Instance.PlaySE(2);
        CP040601 = true;

    }

}
