/*
 * A one-time pickup: the first press plays a sound, moves the object tagged Button02 to the local
 * origin, sets the static flag and destroys this object, and Start destroys it whenever the flag
 * is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_010_key : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP0701001 = false;
    void Start()
    {
        if (CP0701001)
        {
            Destroy(this.gameObject);
        }
    }
    public void ButtonPush()
    {
        if (!CP0701001)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button02");
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP0701001 = true;
            Destroy(this.gameObject);
        }
    }
}
