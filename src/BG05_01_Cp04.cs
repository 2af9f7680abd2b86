/*
 * Single-use pickup guarded by CP050104: the push plays a sound, moves "Button06" to the origin,
 * sets the flag and destroys this object. Start destroys the object whenever it runs with the flag
 * set.
 */
using UnityEngine;

public class BG05_01_Cp04 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP050104 = false;
    // Start is called before the first frame update
    void Start()
    {
        if (CP050104)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        // Destroy only takes effect at the end of the frame, so this check stops a second push in
        // the same frame from repeating the pickup.
        if (CP050104 == false)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button06");
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP050104 = true;
            Destroy(gameObject);
        }
    }
}
