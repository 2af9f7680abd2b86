/*
 * One-shot action that requires Button_0608.active0608. A press clears that flag, destroys the
 * "Button08" object, moves the "Red" object to world x = -500, plays a sound, moves the "CP01"
 * object to its parent's origin, sets CP062302, and destroys itself.
 */
using UnityEngine;

public class BG06_23_CP02 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;

    public static bool CP062302 = false;

    void Start()
    {
        // When the action has already happened, Start re-applies only the CP01 placement and then
        // removes this button.
        if (CP062302)
        {
            zero = GameObject.FindWithTag("CP01");
            zero.transform.localPosition = new Vector3(0f, 0f, 0f);
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        if (Button_0608.active0608 == true && CP062302 == false)
        {
            Button_0608.active0608 = false;
            zero = GameObject.FindWithTag("Red");
            one = GameObject.FindWithTag("Button08");
            Destroy(one);
            zero.transform.position = new Vector3(-500f, 0f, 0f);

            SoundManager.Instance.PlaySE(9);

            zero = GameObject.FindWithTag("CP01");
            zero.transform.localPosition = new Vector3(0f, 0f, 0f);
            CP062302 = true;
            Destroy(gameObject);
        }
    }
}
