/*
 * A two-state toggle. The static flag CP0701101 picks which of CP02 and CP01 sits at this object's
 * local position while the other goes to x = -500, and each press flips the flag and swaps them
 * with a sound. BG07_010_Cp01 and BG07_010_Cp02 read the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_011_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP0701101 = false;
    void Start()
    {
        // Start lays out the current state, so the toggle shows the same layout whenever this
        // object loads.
        if (CP0701101)
        {
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = new Vector3(-500, 0, 0);
        }
        else
        {
            // When the flag is unset, CP01 is shown here and CP02 is moved off.
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = new Vector3(-500, 0, 0);
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = this.transform.localPosition;
        }
    }
    public void ButtonPush()
    {
        // The two conditions are exact opposites, so each press takes exactly one branch.
        if (!CP0701101)
        {
            SoundManager.Instance.PlaySE(47);
            CP0701101 = true;
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = new Vector3(-500, 0, 0);
        }
        else if (CP0701101)
        {
            SoundManager.Instance.PlaySE(47);
            CP0701101 = false;
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = new Vector3(-500, 0, 0);
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = this.transform.localPosition;
        }
    }

}
