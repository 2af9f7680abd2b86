/*
 * A one-time pickup: the first press plays a sound, moves the object tagged Button06 to the local
 * origin, sets the static flag and destroys this object, and Start destroys it whenever the flag
 * is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_25_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP062501 = false;
    void Start()
    {
        if (CP062501)
        {
            Destroy(this.gameObject);
        }
    }
    public void ButtonPush()
    {
        if (!CP062501)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button06");
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP062501 = true;
            Destroy(this.gameObject);
        }
    }
}
