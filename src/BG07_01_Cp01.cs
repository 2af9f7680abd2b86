/*
 * A slot that first takes an item and then acts as a toggle. A press while Button_0701.active0701
 * is set shows CP01 here and sets CP070101. Later presses flip CP070102, swapping CP01 and CP02
 * between this position and x = -500. Start rebuilds whatever layout the flags describe, and
 * BG07_010_Cp01 reads both flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG07_01_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP070101 = false;
    public static bool CP070102;
    void Start()
    {
        // While CP070101 is unset, Start moves nothing, so CP01 and CP02 stay where the scene
        // placed them.
        if (CP070101 && CP070102)
        {
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = new Vector3(-500, 0, 0);
        }
        if (CP070101 && !CP070102)
        {
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = new Vector3(-500, 0, 0);
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = this.transform.localPosition;
        }
    }
    public void ButtonPush()
    {
        // This check comes first, so whenever active0701 is set a press places the item instead of
        // toggling.
        if (Button_0701.active0701)
        {
            SoundManager.Instance.PlaySE(45);
            zero = GameObject.FindWithTag("CP01");
            zero.transform.localPosition = this.transform.localPosition;
            one = GameObject.FindWithTag("Button01");
            CP070101 = true;
            Destroy(one);
            two = GameObject.FindWithTag("Red");
            two.transform.position = new Vector3(-500, 0, 0);
            // Clearing active0701 lets the next press reach the toggle branches.
            Button_0701.active0701 = false;
        }
        else if (CP070101 && !CP070102)
        {
            // In this branch CP01 is showing, so the press switches to CP02 and sets CP070102.
            SoundManager.Instance.PlaySE(47);
            CP070102 = true;
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = this.transform.localPosition;
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = new Vector3(-500, 0, 0);
        }
        else if (CP070101 && CP070102)
        {
            // In this branch CP02 is showing, so the press switches back to CP01 and clears
            // CP070102.
            SoundManager.Instance.PlaySE(47);
            CP070102 = false;
            zero = GameObject.FindWithTag("CP02");
            zero.transform.localPosition = new Vector3(-500, 0, 0);
            one = GameObject.FindWithTag("CP01");
            one.transform.localPosition = this.transform.localPosition;

            Debug.Log("test");
        }
    }
}
