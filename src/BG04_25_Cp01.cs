/*
 * One-time pickup for "Button05": the push moves it to the origin, sets CP042501 and destroys
 * "CP01". Start removes "CP01" whenever it runs with the flag already set.
 */
using UnityEngine;

public class BG04_25_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public static bool CP042501 = false;
    // Start is called before the first frame update
    void Start()
    {
        zero = GameObject.FindWithTag("CP01");
        if (!CP042501)
        {
            CP042501 = false;
        }
        else
        {
            Destroy(zero);
        }
    }

    public void ButtonPush()
    {
        two = GameObject.FindWithTag("Button05");
        SoundManager.Instance.PlaySE(2);
        two.transform.localPosition = new Vector3(0, 0, 0);
        CP042501 = true;
        // Uses the reference cached in Start, so it depends on Start having found a "CP01" object.
        Destroy(zero);
    }
}
