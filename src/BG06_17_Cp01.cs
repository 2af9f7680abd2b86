/*
 * One-shot button: the first press plays a sound, moves the object tagged "Button08" to its
 * parent's origin, sets CP061701, and destroys this object. Start destroys the object at once if
 * the flag is already set.
 */
using UnityEngine;

public class BG06_17_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP061701 = false;

    void Start()
    {
        if (CP061701)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        if (CP061701 == false)
        {
            SoundManager.Instance.PlaySE(2);
            zero = GameObject.FindWithTag("Button08");
            zero.transform.localPosition = new Vector3(0f, 0f, 0f);
            CP061701 = true;
            Destroy(gameObject);
        }
    }
}
