/*
 * A one-time pickup: the first press plays a sound, moves the object tagged Button04 to the local
 * origin, sets the static flag and destroys this object, and Start destroys it whenever the flag
 * is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_30_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP063001 = false;
    void Start()
    {
        if (CP063001)
        {
            Destroy(this.gameObject);
        }
    }
    public void ButtonPush()
    {
        if (!CP063001)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button04");
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP063001 = true;
            Destroy(this.gameObject);
        }
    }
}
