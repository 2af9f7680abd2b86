/*
 * A one-time pickup: the first press plays a sound, moves the object tagged Button01 to the local
 * origin, sets the static flag and destroys this object, and Start destroys it whenever the flag
 * is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_01_Cp03 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP070103 = false;
    void Start()
    {
        if (CP070103)
        {
            Destroy(this.gameObject);
        }
    }
    public void ButtonPush()
    {
        if (!CP070103)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button01");
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP070103 = true;
            Destroy(this.gameObject);
        }
    }
}
