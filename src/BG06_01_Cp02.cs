/*
 * On its first press, plays a sound, moves the Button01-tagged object to its parent's origin and
 * destroys itself. The static CP060102 flag makes later instances destroy themselves in Start.
 */
using UnityEngine;

public class BG06_01_Cp02 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two; 
    public GameObject parentObject;
    public static bool CP060102 = false;
    void Start()
    {
        if (CP060102)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {

        if (!CP060102)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button01");
            zero.transform.localPosition = new Vector3(0f, 0f, 0f);
            CP060102 = true;

            Destroy(gameObject);
        }
    }
}
