/*
 * A two-step slot driven by two static flags. A press while Button_0704.active0704 is set shows
 * CP01 here, spends that button and sets CP07010061. A later press while Button_0705.active0705 is
 * set shows CP02 here, moves CP01 to x = -500 and sets CP07010062, which BG07_010_Cp05 reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_010_Cp06 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP07010062;
    public static bool CP07010061 = false;
    void Start()
    {
        // The later step is restored first, so CP02 is placed when both flags are set.
        if (CP07010062)
        {
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
        }
        else if (CP07010061)
        {
            zero = GameObject.FindWithTag("CP01");
            zero.transform.localPosition = this.transform.localPosition;
            CP07010061 = true;
        }
    }
    public void ButtonPush()
    {
        if (Button_0704.active0704)
        {
            SoundManager.Instance.PlaySE(45);
            zero = GameObject.FindWithTag("CP01");
            zero.transform.localPosition = this.transform.localPosition;
            one = GameObject.FindWithTag("Button04");
            CP07010061 = true;
            Destroy(one);
            two = GameObject.FindWithTag("Red");
            two.transform.position = new Vector3(-500, 0, 0);
            // Clearing active0704 lets the next press fall through to the second branch.
            Button_0704.active0704 = false;
        }
        else if (CP07010061 && Button_0705.active0705)
        {
            SoundManager.Instance.PlaySE(49);
            CP07010062 = true;
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = new Vector3(-500, 0, 0);
        }
    }
}
