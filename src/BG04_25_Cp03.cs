/*
 * Gated by Button_0404.active0404: a push moves the "CP02" object cached in Start to the origin,
 * records CP042503, clears the button flag and moves "Red" to x -500. Start restores the origin
 * position when the flag is set.
 */
using UnityEngine;

public class BG04_25_Cp03 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject red;
    public static bool CP042503 = false;
    // Start is called before the first frame update
    void Start()
    {
        zero = GameObject.FindWithTag("CP02");
        if (CP042503)
        {
            zero.transform.localPosition = new Vector3(0, 0, 0);
        }
    }

    public void ButtonPush()
    {
        // CP042503 is not checked here, so only the cleared button flag blocks a repeated push.
        if(Button_0404.active0404)
        {
            zero.transform.localPosition = new Vector3(0, 0, 0);
            CP042503 = true;
            Button_0404.active0404 = false;
            red = GameObject.FindWithTag("Red");
            red.transform.localPosition = new Vector3(-500, 0, 0);
            SoundManager.Instance.PlaySE(22);
        }
    }
}
