/*
 * Single-use button. On its first press it plays sound effect 2 and moves the object tagged
 * Button03 to its local origin; the static CP060501 flag makes Start remove the button on later
 * loads.
 */
using UnityEngine;

public class BG06_05_Cp01 : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject parentObject;

    public static bool CP060501 = false;

    void Start()
    {
        if (CP060501)
        {
            Destroy(gameObject);
        }
    }

    public void ButtonPush()
    {
        if (!CP060501)
        {
            SoundManager.Instance.PlaySE(2);

            zero = GameObject.FindWithTag("Button03");
            zero.transform.localPosition = new Vector3(0, 0, 0);

            CP060501 = true;

            Destroy(gameObject);
        }
    }
}
