/*
 * Runs once, and only when Window_0609_CP01.W0609CP01 and Button_0609.active0609 are both set. It
 * clears active0609, destroys the object tagged Button09, moves the object tagged Red and then
 * destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class BG06_04_Cp11 : MonoBehaviour
{
    public GameObject zero;

    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP060411 = false;

    // Use this for initialization
    void Start()
    {
        if (CP060411)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        if (!CP060411 && Window_0609_CP01.W0609CP01 && Button_0609.active0609)
        {
            CP060411 = true;
            Button_0609.active0609 = false;

            zero = GameObject.FindWithTag("Red");
            one = GameObject.FindWithTag("Button09");

            Destroy(one);

            // Sets world position, not local, so Red lands at x = -500 in world units whatever its
            // parent.
            zero.transform.position = new Vector3(-500, 0, 0);

            Destroy(gameObject);
        }
    }

}
