/*
 * A one-time pickup: the first press plays a sound, moves the object tagged Button05 to the local
 * origin, sets the static flag and destroys this object, and Start destroys it whenever the flag
 * is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_01_Cp04 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP070104 = false;
    void Start()
    {
        if (CP070104)
        {
            Destroy(this.gameObject);
        }
    }
    public void ButtonPush()
    {
        if (!CP070104)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button05");
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP070104 = true;
            Destroy(this.gameObject);
        }
    }
}
