/*
 * One-time pickup: a press moves the object tagged Button04 to its parent's origin, plays sound 2
 * and destroys itself. On later loads, Start destroys it once CP051601 is set.
 */
using UnityEngine;

public class BG05_16_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject red;

    public static bool CP051601 = false;

    // Start is called before the first frame update
    void Start()
    {
        if (CP051601 == true)
        {
            Destroy(this.gameObject);
        }

    }

    public void ButtonPush()
    {
        one = GameObject.FindWithTag("Button04");
        one.transform.localPosition = new Vector3(0, 0, 0);
        SoundManager.Instance.PlaySE(2);
        Destroy(this.gameObject);
        // Still runs after the Destroy call, because Unity defers object destruction to the end of
        // the current frame.
        CP051601 = true;
    }
}
