/*
 * One-time pickup: the push moves "Button04" to the origin, sets the static flag and destroys
 * "CP01". Whenever this component starts again with the flag set, Start destroys "CP01" at once.
 */
using UnityEngine;

public class BG04_20_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public static bool CP042001 = false;
    // Start is called before the first frame update
    void Start()
    {
        zero = GameObject.FindWithTag("CP01");
        if (!CP042001)
        {
            CP042001 = false;
        }
        else
        {
            Destroy(zero);
        }
    }

    public void ButtonPush()
    {
        // Looked up again here rather than relying on the reference found in Start.
        zero = GameObject.FindWithTag("CP01");
        one = GameObject.FindWithTag("Button04");
        SoundManager.Instance.PlaySE(2);
        one.transform.localPosition = new Vector3(0, 0, 0);
        CP042001 = true;
        Destroy(zero);
    }
}
