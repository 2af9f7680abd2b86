/*
 * One-time pickup: the push plays a sound, sets CP050802, moves "Button05" to the origin and
 * destroys this object. Start destroys it at once whenever the flag is already set.
 */
using UnityEngine;

public class BG05_08_Cp02 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject parentObject;

    public static bool CP050802 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP050802)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        SoundManager.Instance.PlaySE(2);
        // Set before Destroy so the static flag records the pickup for later Start calls.
        CP050802 = true;
        zero = GameObject.FindWithTag("Button05");
        zero.transform.localPosition = new Vector3(0, 0, 0);
        Destroy(gameObject);
    }
}
